/*
 * Holds one competitor's identity (id, name, title and seat) in a single process-wide instance
 * that is filled from a CompetitorData and read back through getter-only properties. Callers reach
 * it through GetInstance, which creates the instance on first use. Until SetCompetitorState runs,
 * the id is Guid.Empty and the three strings are empty.
 */
namespace SpeedMemory.Client.Logic
{
    using System;
    using SpeedMemory.Client.Model;

    public class CompetitorStateManager : ICompetitorStateManager
    {
        static ICompetitorStateManager _me;
        Guid _id;
        String _name;
        String _title;
        String _seat;

        #region Construct and get instance

        private CompetitorStateManager()
        {
            _id = Guid.Empty;
            _name = String.Empty;
            _title = String.Empty;
            _seat = String.Empty;
        }
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// so all callers share one state.
        /// </summary>
        public static ICompetitorStateManager GetInstance()
        {
            if (_me == null)
            {
                _me = new CompetitorStateManager();
            }
            return _me;
        }
        #endregion

        #region ICompetitorStateManager implementation

        /// <summary>
        /// Replaces all four values together from the given data. A null argument throws and leaves
        /// the previous values unchanged.
        /// </summary>
        public void SetCompetitorState(CompetitorData state)
        {
            if (state != null)
            {
                _id = state.IdCompetitor;
                _name = state.Name;
                _title = state.Title;
                _seat = state.Seat;
            }
            else
                throw new Exception("State is null");
        }

        public Guid IdCompetitor
        {
            get { return _id; }
        }

        public String Name
        {
            get { return _name; }
        }

        public String Title
        {
            get { return _title; }
        }

        public String Seat
        {
            get { return _seat; }
        }

        #endregion
    }
}
