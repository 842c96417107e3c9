/*
 * Exception type forwarding an optional details string to BaseException's ExceptionDetails
 * property.
 */
namespace SpeedMemory.Common.Model
{
    public class ValidationErrorException : BaseException
    {
        public ValidationErrorException()
        {
        }

        public ValidationErrorException(string details)
            : base(details)
        {
        }
    }
}
