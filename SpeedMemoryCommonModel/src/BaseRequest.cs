/*
 * Empty data-contract base class that the request types derive from.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class BaseRequest
    {
    }
}
