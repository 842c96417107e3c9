/*
 * Base test result with correct count, points and a world-record flag; KnownType registers the
 * three test-specific subclasses.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    [KnownType(typeof(TestResult_Digits))]
    [KnownType(typeof(TestResult_ColorShapes))]
    [KnownType(typeof(TestResult_Matrix))]
    public class TestResult
    {
        [DataMember]
        public decimal Corrects { get; set; }

        [DataMember]
        public decimal Points { get; set; }

        [DataMember]
        public bool IsWorldRecord { get; set; }

        /// <summary>
        /// The -1 starting values apply only to instances built in code; DataContractSerializer
        /// skips constructors, so a deserialized result missing these members reads 0.
        /// </summary>
        public TestResult()
        {
            Corrects = -1;
            Points = -1;
            IsWorldRecord = false;
        }
    }
}
