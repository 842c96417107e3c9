/*
 * Exception with no own state; the details overload stores text in BaseException's
 * ExceptionDetails.
 */
namespace SpeedMemory.Common.Model
{
    public class NoActiveChampionshipException : BaseException
    {
        public NoActiveChampionshipException()
        {
        }

        public NoActiveChampionshipException(string details)
            : base(details)
        {
        }
    }
}
