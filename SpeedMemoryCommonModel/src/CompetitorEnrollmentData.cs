/*
 * Data contract holding only the seat a competitor enrolls with.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class CompetitorEnrollmentData
    {
        [DataMember]
        public string Seat { get; set; }
    }
}
