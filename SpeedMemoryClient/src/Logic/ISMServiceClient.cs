/*
 * Contract for the three service operations. Joining and user creation block the caller, while
 * sending a test result returns a task.
 */
namespace SpeedMemory.Client.Logic
{
    using System.Threading.Tasks;
    using SpeedMemory.Client.Model;

    public interface ISMServiceClient
    {
        JoinCompetitionResponse JoinCompetition(JoinCompetitionRequest request);
        Task<SendTestResultResponse> SendTestResultAsync(SendTestResultRequest request);
        CreateUserResponse CreateUser(CreateUserRequest request);
    }
}
