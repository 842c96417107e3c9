/*
 * Status and error text shared by the client response types; the converters fill both.
 */
namespace SpeedMemory.Client.Model
{
    public class BaseResponse
    {
        public ResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }
}
