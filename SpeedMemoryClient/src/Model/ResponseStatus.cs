/*
 * Outcome codes: zero means success and every failure is negative. FormatHelper maps service
 * statuses by name, so these numbers need not match the service's.
 */
namespace SpeedMemory.Client.Model
{
    public enum ResponseStatus
    {
        Success = 0,
        ValidationError = -1,
        AuthenticationError = -2,
        CompetitionInProgress = -3,
        UnknownError = -4,
        CompetitionFinished = -5,
        NoActiveChampionship = -6,
        CompetitorNotFound = -7,
        TestAlreadyPassed = -8
    }
}
