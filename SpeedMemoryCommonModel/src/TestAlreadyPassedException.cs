/*
 * Exception type whose only data is the inherited ExceptionDetails, set through the string
 * constructor.
 */
namespace SpeedMemory.Common.Model
{
    public class TestAlreadyPassedException : BaseException
    {
        public TestAlreadyPassedException()
        {
        }

        public TestAlreadyPassedException(string details)
            : base(details)
        {
        }
    }
}
