/*
 * Contract for setting the service host and getting the full URL of each service operation.
 */
namespace SpeedMemory.Client.Logic
{
    public interface IConfigurationManager
    {
        void SetServerUrl(string serverUrl); 

        string GetServerUrlForJoinCompetition();
        string GetServerUrlForSendTestResult();
        string GetServerUrlForCreateUser();
    }
}
