/*
 * Marker exception; its optional details string is kept by BaseException and read via
 * ExceptionDetails.
 */
namespace SpeedMemory.Common.Model
{
    public class CompetitionFinishedException : BaseException
    {
        public CompetitionFinishedException()
        {
        }

        public CompetitionFinishedException(string details)
            : base(details)
        {
        }
    }
}
