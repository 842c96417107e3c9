/*
 * Response with nullable start and stop times, so either may be absent, plus a list of attempt
 * entries created empty in the constructor so callers can add to it directly.
 */
using System;
using System.Collections.Generic;

namespace SpeedMemory.Common.Model
{
    public class GetAttemptStatusResponse : BaseResponse
    {
        public DateTime? AttemptStartTime { get; set; }
        public DateTime? AttemptStopTime { get; set; }
        public IList<AttemptEntry> AttemptList { get; set; }

        public GetAttemptStatusResponse()
        {
            AttemptList = new List<AttemptEntry>();
        }
    }
}
