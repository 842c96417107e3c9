/*
 * Data contract wrapping a single access token string.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class CompetitorCredential
    {
        [DataMember]
        public string AccessToken { get; set; }
    }
}
