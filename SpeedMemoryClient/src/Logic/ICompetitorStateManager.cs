/*
 * Contract for holding the current competitor's identity: one setter taking CompetitorData, plus
 * four read-only values.
 */
namespace SpeedMemory.Client.Logic
{
    using SpeedMemory.Client.Model;
    using System;

    public interface ICompetitorStateManager
    {
        void SetCompetitorState(CompetitorData state);
        Guid IdCompetitor { get; }
        String Name { get; }
        String Title { get; }
        String Seat { get; }
    }
}
