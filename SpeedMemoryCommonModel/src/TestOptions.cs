/*
 * Base for test options with no members of its own; KnownType lets the Digits, ColorShapes and
 * Matrix subclasses serialize wherever TestOptions is declared.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    [KnownType(typeof(TestOptions_Digits))]
    [KnownType(typeof(TestOptions_ColorShapes))]
    [KnownType(typeof(TestOptions_Matrix))]
    public class TestOptions
    {
        public TestOptions()
        {
        }
    }
}
