/*
 * Exception subclass adding no members; details passed in are exposed through the inherited
 * ExceptionDetails.
 */
namespace SpeedMemory.Common.Model
{
    public class CompetitionInProgressException : BaseException
    {
        public CompetitionInProgressException()
        {
        }

        public CompetitionInProgressException(string details)
            : base(details)
        {
        }
    }
}
