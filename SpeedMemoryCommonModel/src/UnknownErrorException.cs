/*
 * Exception subclass; the parameterless constructor leaves ExceptionDetails null, the other fills
 * it.
 */
namespace SpeedMemory.Common.Model
{
    public class UnknownErrorException : BaseException
    {
        public UnknownErrorException()
        {
        }

        public UnknownErrorException(string details)
            : base(details)
        {
        }
    }
}
