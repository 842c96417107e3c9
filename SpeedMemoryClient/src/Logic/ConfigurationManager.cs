namespace SpeedMemory.Client.Logic
{
    /// <summary>
    /// Process-wide singleton holding only the server host; every endpoint URL is built from it on
    /// each call.
    /// </summary>
    public class ConfigurationManager : IConfigurationManager
    {
        #region Members
        static IConfigurationManager _me;
        /// <summary>
        /// Host part only, which may carry a port; the scheme and service path are added by the
        /// getters.
        /// </summary>
        string _serverUrl = "localhost";
        #endregion

        #region Construct and get instance

        private ConfigurationManager()
        {
        }
        public static IConfigurationManager GetInstance()
        {
            if (_me == null)
            {
                _me = new ConfigurationManager();
            }
            return _me;
        }
        #endregion

        #region IConfigurationManager implementation

        public void SetServerUrl(string serverUrl)
        {
            _serverUrl = serverUrl;
        }
        public string GetServerUrlForJoinCompetition()
        {
            return "http://" + _serverUrl + @"/SMService.svc/JoinCompetition";
        }
        public string GetServerUrlForSendTestResult()
        {
            return "http://" + _serverUrl + @"/SMService.svc/SendTestResult";
        }
        public string GetServerUrlForCreateUser()
        {
            return "http://" + _serverUrl + @"/SMService.svc/CreateUser";
        }
        #endregion
    }
}
