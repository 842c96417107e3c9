/*
 * Data contract request bundling a competitor's credential and enrollment data.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class JoinCompetitionRequest : BaseRequest
    {
        [DataMember]
        public CompetitorCredential Credential { get; set; }
        [DataMember]
        public CompetitorEnrollmentData EnrollmentData { get; set; }

        /// <summary>
        /// Both parts are created here so AccessToken and Seat can be set without null checks;
        /// DataContractSerializer skips constructors, so deserialized instances depend on the
        /// payload instead.
        /// </summary>
        public JoinCompetitionRequest()
        {
            this.Credential = new CompetitorCredential();
            this.EnrollmentData = new CompetitorEnrollmentData();
        }
    }
}
