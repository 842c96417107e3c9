/*
 * Colour-shapes options holding a decimal visible time, set to -1 in the constructor to tell an
 * unassigned value from a real zero.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class TestOptions_ColorShapes : TestOptions
    {
        [DataMember]
        public decimal VisibleTime { get; set; }

        public TestOptions_ColorShapes()
        {
            VisibleTime = -1;
        }
    }
}
