/*
 * Data contract describing a competitor by identifier, name, title and seat, each marked
 * DataMember so the serializer writes it.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class CompetitorData
    {
        [DataMember]
        public Guid IdCompetitor { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Seat { get; set; }
    }
}
