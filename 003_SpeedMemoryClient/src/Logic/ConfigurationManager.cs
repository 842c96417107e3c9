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
            var url = "http://" + _serverUrl + @"/SMService.svc/JoinCompetition";

            return url;
        }
        public string GetServerUrlForSendTestResult()
        {
            var url = "http://" + _serverUrl + @"/SMService.svc/SendTestResult";

            return url;
        }
        public string GetServerUrlForCreateUser()
        {
            var url = "http://" + _serverUrl + @"/SMService.svc/CreateUser";

            return url;
        }
        #endregion
    }
}
