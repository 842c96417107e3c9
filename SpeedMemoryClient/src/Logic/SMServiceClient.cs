/*
 * Sends the client's requests to the service as JSON over HTTP POST and turns the replies into
 * client responses. Each operation copies the client request into its service-model counterpart,
 * serializes it with DataContractJsonSerializer, and posts it to the URL from
 * ConfigurationManager. It then deserializes the reply and converts it through FormatHelper.
 * Failures inside an operation are logged and returned as an UnknownError response carrying the
 * exception text, rather than thrown. JoinCompetition keeps the returned competitor name in a
 * static field, which is later written into the audit line of every test result sent.
 */
namespace SpeedMemory.Client.Logic
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Runtime.Serialization.Json;
    using SpeedMemory.Client.Model;
    using SpeedMemory.Common.Logic;
    using s = SpeedMemory.Common.Model;
    using System.Threading.Tasks;

    public class SMServiceClient : ISMServiceClient
    {
        #region Members
        /// <summary>
        /// Receives every caught error text from the three operations.
        /// </summary>
        ILogManager _logger;
        //This logger controls the audit competitors tests
        ILogManager _sendResultsLogger;
        /// <summary>
        /// The shared configuration instance, so URLs follow the latest SetServerUrl call.
        /// </summary>
        IConfigurationManager _confManager;
        /// <summary>
        /// Static, so it is shared by every instance GetInstance creates. It is null until the
        /// first JoinCompetition reply converts, and each later join overwrites it, whatever the
        /// reply status. It is read only when building the audit line.
        /// </summary>
        static string _competitorName;
        #endregion

        #region Construct and get instance

        /// <summary>
        /// The audit file path is fixed when the instance is built: the temp folder, then "SM-",
        /// the date as yyyyMMdd, then ".txt". An instance kept past midnight keeps writing to the
        /// earlier day's file.
        /// </summary>
        private SMServiceClient()
        {
            _logger = LogManager.GetInstance();
            _sendResultsLogger = LogManager.GetInstance(Path.GetTempPath() + @"SM-" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            _confManager = ConfigurationManager.GetInstance();
        }
        /// <summary>
        /// Unlike the other managers, this returns a new client on every call, each with its own
        /// logger handles; only _competitorName is shared between them.
        /// </summary>
        public static ISMServiceClient GetInstance()
        {
            return new SMServiceClient();
        }
        #endregion

        #region ISMServiceClient implementation

        /// <summary>
        /// A null request returns ValidationError without any network call. Otherwise the method
        /// sends one POST, and any exception along the way, including a non-2xx HTTP reply, becomes
        /// an UnknownError response.
        /// </summary>
        public JoinCompetitionResponse JoinCompetition(JoinCompetitionRequest request)
        {
            var response = new JoinCompetitionResponse();

            try
            {
                if (request != null)
                {
                    var url = _confManager.GetServerUrlForJoinCompetition();

                    var json = new MemoryStream();

                    var serializer = new DataContractJsonSerializer(typeof(s.JoinCompetitionRequest));
                    var serviceRequest = new s.JoinCompetitionRequest();
                    serviceRequest.EnrollmentData.Seat = request.Seat;
                    serviceRequest.Credential.AccessToken = request.AccessToken;
                    serializer.WriteObject(json, serviceRequest);

                    // The serializer's UTF-8 bytes are decoded to a string, and the StreamWriter
                    // encodes them back as UTF-8 (its default), which matches the charset declared
                    // in ContentType.
                    string jsonString = Encoding.UTF8.GetString(json.ToArray());

                    HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                    webRequest.Method = @"POST";
                    webRequest.ContentType = @"application/json; charset=utf-8";

                    // Disposing the writer closes the request stream, ending the body before
                    // GetResponse is called.
                    using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        streamWriter.Write(jsonString);
                        streamWriter.Flush();
                    }

                    //Read the response from the syncronization service
                    var webResponse = webRequest.GetResponse();

                    s.JoinCompetitionResponse serviceResponse = null;
                    // The whole reply is read as text and wrapped in a new MemoryStream because
                    // ReadObject takes a stream. Disposing the reader closes the response stream.
                    using (var sr = new StreamReader(webResponse.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(result));
                        var serializerResponse = new DataContractJsonSerializer(typeof(s.JoinCompetitionResponse));
                        serviceResponse = (s.JoinCompetitionResponse)serializerResponse.ReadObject(memoryStream);
                    }

                    // A reply body that deserializes to null makes the converter throw, and the
                    // catch below turns that into UnknownError.
                    response = FormatHelper.ConvertJoinCompetitionResponse(serviceResponse);

                    // Saved even when the reply status is not Success, so the audit shows the
                    // latest join reply.
                    _competitorName = response.CompetitorName;
                }
                else
                {
                    // Null input is reported as a status, not an exception.
                    response.Status = ResponseStatus.ValidationError;
                    response.ErrorMessage = "Request is null";
                }
            }
            catch (Exception ex)
            {
                // A non-success HTTP status leaves its response open in the exception.
                (ex as WebException)?.Response?.Close();
                // ex.ToString() already contains the message and stack trace, and both are
                // appended again. The full text is returned to the caller and also logged.
                response.Status = ResponseStatus.UnknownError;
                response.ErrorMessage = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                _logger.ErrorLine(response.ErrorMessage);
            }

            return response;
        }

        /// <summary>
        /// The audit line is written synchronously on the caller's thread before the HTTP work
        /// starts on a background task. A null request is audited as an error, and inside the task
        /// the access to request.IdCompetitor throws, so the task returns UnknownError rather than
        /// faulting.
        /// </summary>
        public Task<SendTestResultResponse> SendTestResultAsync(SendTestResultRequest request)
        {
            try
            {
                auditSendTestResultRequest(request);
                // The lambda reads the request object when it runs, so changes the caller makes
                // after this method returns can appear in what is sent.
                return Task.Factory.StartNew<SendTestResultResponse>(() =>
                    {
                        var response = new SendTestResultResponse();

                        try
                        {
                            var url = _confManager.GetServerUrlForSendTestResult();

                            var json = new MemoryStream();

                            var serializer = new DataContractJsonSerializer(typeof(s.SendTestResultRequest));
                            var serviceRequest = new s.SendTestResultRequest();
                            serviceRequest.IdCompetitor = request.IdCompetitor;
                            serviceRequest.TestType = FormatHelper.ConvertTestType(request.TestType);
                            serviceRequest.AttemptCount = request.AttemptCount;
                            // Chooses the type-specific service Options and Result classes, so
                            // which request fields are sent depends on TestType. For example, a
                            // Matrix test sends Rows, Columns, Corrects and Points, and ignores
                            // Digits, Seconds, VisibleTime and PunctuableDigits.
                            if (request.TestType == TestType.Digits)
                            {
                                serviceRequest.Options = new s.TestOptions_Digits
                                {
                                    Format = FormatHelper.ConvertDigitFormatType(request.DigitFormatType),
                                    Digits = request.Digits,
                                    Seconds = request.Seconds
                                };
                                serviceRequest.Result = new s.TestResult_Digits
                                {
                                    Corrects = request.Corrects,
                                    PunctuableDigits = request.PunctuableDigits,
                                    Points = request.Points
                                };
                            }
                            else if (request.TestType == TestType.ColorShapes)
                            {
                                serviceRequest.Options = new s.TestOptions_ColorShapes
                                {
                                    VisibleTime = request.VisibleTime
                                };
                                serviceRequest.Result = new s.TestResult_ColorShapes
                                {
                                    Corrects = request.Corrects,
                                    Points = request.Points
                                };
                            }
                            else if (request.TestType == TestType.Matrix)
                            {
                                serviceRequest.Options = new s.TestOptions_Matrix
                                {
                                    Rows = request.Rows,
                                    Columns = request.Columns
                                };
                                serviceRequest.Result = new s.TestResult_Matrix
                                {
                                    Corrects = request.Corrects,
                                    Points = request.Points
                                };
                            }
                            else
                            {
                                throw new Exception("Unknown test type[" + request.TestType + "]");
                            }
                            serializer.WriteObject(json, serviceRequest);

                            string jsonString = Encoding.UTF8.GetString(json.ToArray());

                            HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                            webRequest.Method = @"POST";
                            webRequest.ContentType = @"application/json; charset=utf-8";

                            using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                            {
                                streamWriter.Write(jsonString);
                                streamWriter.Flush();
                            }

                            //Read the response from the syncronization service
                            var webResponse = webRequest.GetResponse();

                            s.SendTestResultResponse serviceResponse = null;
                            using (var sr = new StreamReader(webResponse.GetResponseStream()))
                            {
                                string result = sr.ReadToEnd();
                                var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(result));
                                var serializerResponse = new DataContractJsonSerializer(typeof(s.SendTestResultResponse));
                                serviceResponse = (s.SendTestResultResponse)serializerResponse.ReadObject(memoryStream);
                            }

                            // As with joining, a null reply body throws in the converter and ends
                            // up as UnknownError below.
                            response = FormatHelper.ConvertSendTestResultResponse(serviceResponse);
                        }
                        catch (Exception ex)
                        {
                            (ex as WebException)?.Response?.Close();
                            // Errors inside the task are returned in the response, so the task
                            // completes normally instead of faulting.
                            response.Status = ResponseStatus.UnknownError;
                            response.ErrorMessage = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                            _logger.ErrorLine(response.ErrorMessage);
                        }

                        return response;
                    });
            }
            catch (Exception ex)
            {
                // Reached only by exceptions raised before the task is handed back, because the
                // audit swallows its own errors. Unlike the in-task errors, this path throws
                // UnknownErrorException to the caller.
                var message = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;

                _logger.ErrorLine(message);

                throw new s.UnknownErrorException(message);
            }
        }
        /// <summary>
        /// Same shape as JoinCompetition: null input gives ValidationError, and any failure gives
        /// UnknownError. A converted reply carries the IdUser from the service.
        /// </summary>
        public CreateUserResponse CreateUser(CreateUserRequest request)
        {
            var response = new CreateUserResponse();

            try
            {
                if (request != null)
                {
                    var url = _confManager.GetServerUrlForCreateUser();

                    var json = new MemoryStream();

                    var serializer = new DataContractJsonSerializer(typeof(s.CreateUserRequest));
                    var serviceRequest = new s.CreateUserRequest();
                    serviceRequest.Name = request.Name;
                    serviceRequest.Title = request.Title;
                    serviceRequest.AccessCode = request.AccessCode;
                    serializer.WriteObject(json, serviceRequest);

                    string jsonString = Encoding.UTF8.GetString(json.ToArray());

                    HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                    webRequest.Method = @"POST";
                    webRequest.ContentType = @"application/json; charset=utf-8";

                    using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        streamWriter.Write(jsonString);
                        streamWriter.Flush();
                    }

                    //Read the response from the syncronization service
                    var webResponse = webRequest.GetResponse();

                    s.CreateUserResponse serviceResponse = null;
                    using (var sr = new StreamReader(webResponse.GetResponseStream()))
                    {
                        string result = sr.ReadToEnd();
                        var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(result));
                        var serializerResponse = new DataContractJsonSerializer(typeof(s.CreateUserResponse));
                        serviceResponse = (s.CreateUserResponse)serializerResponse.ReadObject(memoryStream);
                    }

                    response = FormatHelper.ConvertCreateUserResponse(serviceResponse);
                }
                else
                {
                    response.Status = ResponseStatus.ValidationError;
                    response.ErrorMessage = "Request is null";
                }
            }
            catch (Exception ex)
            {
                (ex as WebException)?.Response?.Close();
                response.Status = ResponseStatus.UnknownError;
                response.ErrorMessage = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                _logger.ErrorLine(response.ErrorMessage);
            }

            return response;
        }
        #endregion

        /// <summary>
        /// Builds one line for the daily audit file from the request's fields, choosing fields by
        /// TestType. For example, a ColorShapes request with attempt 2, 5 corrects and 10 points
        /// gives
        /// "REQUEST-SendTestResult|CometitorId[id];CompetitorName[name];Attempt[2];TestType[ColorShapes];Corrects[5];Points[10];".
        /// Enum fields print as their member names. Every exception is swallowed, so a logging
        /// failure never stops the result from being sent.
        /// </summary>
        private void auditSendTestResultRequest(SendTestResultRequest request)
        {
            try
            {
                var message = "REQUEST-SendTestResult";
                if (request != null)
                {
                    message += "|CometitorId[" + request.IdCompetitor + "];";
                    message += "CompetitorName[" + _competitorName + "];";
                    message += "Attempt[" + request.AttemptCount + "];";
                    message += "TestType[" + request.TestType + "];";
                    if (request.TestType == TestType.Digits)
                    {
                        message += "DigitFormatType[" + request.DigitFormatType + "];";
                        message += "Digits[" + request.Digits + "];";
                        message += "Seconds[" + request.Seconds + "];";
                        message += "Corrects[" + request.Corrects + "];";
                        message += "PunctuableDigits[" + request.PunctuableDigits + "];";
                        message += "Points[" + request.Points + "];";
                    }
                    else if (request.TestType == TestType.ColorShapes)
                    {
                        message += "Corrects[" + request.Corrects + "];";
                        message += "Points[" + request.Points + "];";
                    }
                    else if (request.TestType == TestType.Matrix)
                    {
                        message += "Rows[" + request.Rows + "];";
                        message += "Columns[" + request.Columns + "];";
                        message += "Corrects[" + request.Corrects + "];";
                        message += "Points[" + request.Points + "];";
                    }
                }
                else
                {
                    message += "|Error: The request is null";
                }
                _sendResultsLogger.DebugLine(message);
            }
            catch
            {
            }
        }
    }
}
