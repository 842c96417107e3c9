/*
 * Digit test options with format, digit count and seconds and no constructor defaults, so unset
 * numbers read 0 and Format reads Decimal, the enum's first member.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class TestOptions_Digits : TestOptions
    {
        [DataMember]
        public DigitFormatType Format { get; set; }
        [DataMember]
        public decimal Digits { get; set; }
        [DataMember]
        public decimal Seconds { get; set; }
    }
}
