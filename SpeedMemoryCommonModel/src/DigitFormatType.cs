/*
 * Serializable enum choosing between decimal and binary digit formats.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public enum DigitFormatType
    {
        [EnumMember]
        Decimal,
        [EnumMember]
        Binary,
    }
}
