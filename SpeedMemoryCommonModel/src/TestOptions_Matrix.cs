/*
 * Matrix test options with row and column counts, both -1 in a newly constructed instance until
 * set.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class TestOptions_Matrix : TestOptions
    {
        [DataMember]
        public int Rows { get; set; }
        [DataMember]
        public int Columns { get; set; }

        public TestOptions_Matrix()
        {
            Rows = -1;
            Columns = -1;
        }
    }
}
