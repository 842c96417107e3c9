/*
 * Request selecting an attempt by championship identifier and attempt number.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class GetAttemptStatusRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
        public int Attempt { get; set; }

        public GetAttemptStatusRequest()
        {
        }
    }
}
