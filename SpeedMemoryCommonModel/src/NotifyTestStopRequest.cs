/*
 * Data contract request reporting the stop time of a given attempt within a championship, with all
 * three fields serialized.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class NotifyTestStopRequest : BaseRequest
    {
        [DataMember]
        public Guid IdChampionship { get; set; }
        [DataMember]
        public int Attempt { get; set; }
        [DataMember]
        public DateTime StopTime { get; set; }
    }
}
