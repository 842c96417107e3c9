/*
 * Exception type with no extra behaviour; the string constructor hands details to BaseException
 * for ExceptionDetails.
 */
namespace SpeedMemory.Common.Model
{
    public class AuthenticationErrorException : BaseException
    {
        public AuthenticationErrorException()
        {
        }

        public AuthenticationErrorException(string details)
            : base(details)
        {
        }
    }
}
