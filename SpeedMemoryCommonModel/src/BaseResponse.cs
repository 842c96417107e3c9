/*
 * Shared response fields; a fresh instance reports Success, because that enum member is 0, the
 * default value.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class BaseResponse
    {
        [DataMember]
        public ResponseStatus Status { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
