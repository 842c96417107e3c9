/*
 * Colour-shapes result that adds nothing to the base TestResult fields.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class TestResult_ColorShapes : TestResult
    {
        public TestResult_ColorShapes()
        {
        }
    }
}
