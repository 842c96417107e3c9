/*
 * Serializable test kinds; without explicit values they are 0, 1 and 2 in order.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public enum TestType
    {
        [EnumMember]
        Digits,
        [EnumMember]
        ColorShapes,
        [EnumMember]
        Matrix
    }
}
