/*
 * Empty base class for the client request types; it adds no fields.
 */
namespace SpeedMemory.Client.Model
{
    public class BaseRequest
    {
    }
}
