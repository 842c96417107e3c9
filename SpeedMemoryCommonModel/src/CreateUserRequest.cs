/*
 * Data contract request with a user's name, title and access code, each marked DataMember so it is
 * serialized.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class CreateUserRequest : BaseRequest
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string AccessCode { get; set; }
    }
}
