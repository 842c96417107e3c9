/*
 * Status codes a response reports: 0 for Success and a distinct negative value for each failure
 * kind.
 */
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public enum ResponseStatus
    {
        [EnumMember]
        Success = 0,
        /// <summary>
        /// Every failure code is negative, from -1 down to -13, so a check of Status &lt; 0 catches
        /// any of them.
        /// </summary>
        [EnumMember]
        ValidationError = -1,
        [EnumMember]
        AuthenticationError = -2,
        [EnumMember]
        CompetitionInProgress = -3,
        [EnumMember]
        UnknownError = -4,
        [EnumMember]
        CompetitionFinished = -5,
        [EnumMember]
        NoActiveChampionship = -6,
        [EnumMember]
        CompetitorNotFound = -7,
        [EnumMember]
        TestAlreadyPassed = -8,
        [EnumMember]
        ChampionshipAlreadyExists = -9,
        [EnumMember]
        ChampionshipNotFound = -10,
        [EnumMember]
        CredentialAlreadyExists = -11,
        [EnumMember]
        AttemptNotFound = -12,
        [EnumMember]
        TestNotFound = -13
    }
}
