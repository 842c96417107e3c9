/*
 * Reply to user creation, adding the IdUser value copied from the service reply.
 */
namespace SpeedMemory.Client.Model
{
    using System;

    public class CreateUserResponse : BaseResponse
    {
        public Guid IdUser { get; set; }
    }
}
