/*
 * Empty data-contract response; only Status and ErrorMessage travel back.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class NotifyTestStartResponse : BaseResponse
    {
    }
}
