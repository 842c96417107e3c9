/*
 * Digit test result adding PunctuableDigits, which starts at -1 like the base counts.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class TestResult_Digits : TestResult
    {
        [DataMember]
        public decimal PunctuableDigits { get; set; }

        public TestResult_Digits()
        {
            PunctuableDigits = -1;
        }
    }
}
