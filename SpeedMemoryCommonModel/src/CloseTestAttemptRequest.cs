/*
 * Request naming a championship, a test type, an attempt count and that test's options.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class CloseTestAttemptRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
        public TestType TestType { get; set; }
        public int AttemptCount { get; set; }
        public TestOptions Options { get; set; }
    }
}
