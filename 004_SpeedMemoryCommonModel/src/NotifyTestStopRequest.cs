using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    /// <summary>
    /// Reports the stop time of an attempt.
    /// </summary>
    [DataContract]
    public class NotifyTestStopRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
        public int Attempt { get; set; }
        public DateTime StopTime { get; set; }
    }
}
