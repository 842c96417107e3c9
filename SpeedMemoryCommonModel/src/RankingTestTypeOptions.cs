/*
 * Data contract holding a digit format and a whole number of seconds as ranking options.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class RankingTestTypeOptions
    {
        [DataMember]
        public DigitFormatType DigitFormatType { get; set; }
        [DataMember]
        public int Seconds { get; set; }
    }
}
