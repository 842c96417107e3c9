/*
 * Response type that adds nothing to the inherited Status and ErrorMessage.
 */
namespace SpeedMemory.Common.Model
{
    public class CloseTestAttemptResponse : BaseResponse
    {
    }
}
