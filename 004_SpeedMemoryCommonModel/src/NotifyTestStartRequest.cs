using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    /// <summary>
    /// Reports the start time of an attempt.
    /// </summary>
    [DataContract]
    public class NotifyTestStartRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
        public int Attempt { get; set; }
        public DateTime StartTime { get; set; }
    }
}
