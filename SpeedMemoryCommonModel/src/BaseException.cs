/*
 * Base exception holding an optional details string, exposed read-only through ExceptionDetails
 * and null when the parameterless constructor is used.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class BaseException : Exception
    {
        private string _details;

        public string ExceptionDetails
        {
            get { return _details; }
        }

        public BaseException()
        {
        }

        /// <summary>
        /// details is not passed to Exception, so Message keeps the framework's default text.
        /// </summary>
        public BaseException(string details)
        {
            _details = details;
        }
    }
}
