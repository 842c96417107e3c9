/*
 * Response returning a user identifier along with the inherited status.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class CreateUserResponse : BaseResponse
    {
        [DataMember]
        public Guid IdUser { get; set; }
    }
}
