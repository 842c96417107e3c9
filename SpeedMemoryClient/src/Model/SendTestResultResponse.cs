/*
 * Reply to a result submission, carrying only the base status and message.
 */
namespace SpeedMemory.Client.Model
{
    public class SendTestResultResponse : BaseResponse
    {
    }
}
