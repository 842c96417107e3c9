/*
 * Join input: SMServiceClient sends Seat as enrollment data and AccessToken as the credential.
 */
namespace SpeedMemory.Client.Model
{
    public class JoinCompetitionRequest : BaseRequest
    {
        public string Seat { get; set; }
        public string AccessToken { get; set; }
    }
}
