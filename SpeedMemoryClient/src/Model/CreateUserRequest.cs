/*
 * Input for user creation; SMServiceClient copies all three fields into the service request.
 */
namespace SpeedMemory.Client.Model
{
    public class CreateUserRequest : BaseRequest
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string AccessCode { get; set; }
    }
}
