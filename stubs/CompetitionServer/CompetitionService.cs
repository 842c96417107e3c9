// Stand-in for the competition server: the service rules, kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SpeedMemory.Common.Model;

namespace CompetitionServer
{
    /// <summary>
    /// Competitors come from a file of token;name;title lines ('#' starts a comment line).
    /// </summary>
    public class CompetitionService
    {
        Dictionary<string, string[]> _tokens = new Dictionary<string, string[]>();
        Dictionary<string, CompetitorData> _joined = new Dictionary<string, CompetitorData>();
        List<SendTestResultRequest> _results = new List<SendTestResultRequest>();
        object _lock = new object();

        public CompetitionService(string competitorsFile)
        {
            foreach (var line in File.ReadAllLines(competitorsFile))
            {
                var fields = line.Split(';');
                if (!line.StartsWith("#") && fields.Length == 3 && fields[0].Trim() != "")
                    _tokens[fields[0].Trim()] = new[] { fields[1].Trim(), fields[2].Trim() };
            }
        }

        public JoinCompetitionResponse JoinCompetition(JoinCompetitionRequest request)
        {
            var response = new JoinCompetitionResponse();
            var token = request.Credential == null ? null : request.Credential.AccessToken;
            var seat = request.EnrollmentData == null ? null : request.EnrollmentData.Seat;
            lock (_lock)
            {
                if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(seat))
                    Fail(response, ResponseStatus.ValidationError, "Access token and seat are required");
                else if (!_tokens.ContainsKey(token))
                    Fail(response, ResponseStatus.AuthenticationError, "Unknown access token");
                else if (_joined.ContainsKey(token))
                {
                    response.CompetitorData = _joined[token];
                    Fail(response, ResponseStatus.CompetitionInProgress, "The competitor has already joined");
                }
                else
                {
                    response.CompetitorData = new CompetitorData
                    {
                        IdCompetitor = Guid.NewGuid(),
                        Name = _tokens[token][0],
                        Title = _tokens[token][1],
                        Seat = seat
                    };
                    _joined[token] = response.CompetitorData;
                }
            }
            Console.WriteLine("JoinCompetition token[" + token + "] seat[" + seat + "] -> " + response.Status
                + " id[" + response.CompetitorData.IdCompetitor + "] name[" + response.CompetitorData.Name + "]");
            return response;
        }

        public SendTestResultResponse SendTestResult(SendTestResultRequest request)
        {
            var response = new SendTestResultResponse();
            lock (_lock)
            {
                if (!_joined.Values.Any(c => c.IdCompetitor == request.IdCompetitor))
                    Fail(response, ResponseStatus.CompetitorNotFound, "Unknown competitor");
                else if (_results.Any(r => r.IdCompetitor == request.IdCompetitor && r.TestType == request.TestType && r.AttemptCount == request.AttemptCount))
                    Fail(response, ResponseStatus.TestAlreadyPassed, "This attempt has already been sent");
                else
                    _results.Add(request);
            }
            Console.WriteLine("SendTestResult id[" + request.IdCompetitor + "] test[" + request.TestType + "] attempt[" + request.AttemptCount + "] "
                + Describe(request.Options) + Describe(request.Result) + "-> " + response.Status);
            return response;
        }

        public CreateUserResponse CreateUser(CreateUserRequest request)
        {
            var response = new CreateUserResponse();
            lock (_lock)
            {
                if (string.IsNullOrEmpty(request.Name))
                    Fail(response, ResponseStatus.ValidationError, "Name is required");
                else
                {
                    response.IdUser = Guid.NewGuid();
                    if (!string.IsNullOrEmpty(request.AccessCode))
                        _tokens[request.AccessCode] = new[] { request.Name, request.Title };
                }
            }
            Console.WriteLine("CreateUser name[" + request.Name + "] title[" + request.Title + "] code[" + request.AccessCode + "] -> "
                + response.Status + " id[" + response.IdUser + "]");
            return response;
        }

        static void Fail(BaseResponse response, ResponseStatus status, string message)
        {
            response.Status = status;
            response.ErrorMessage = message;
        }

        static string Describe(object part)
        {
            if (part is TestOptions_Digits d)
                return "format[" + d.Format + "] digits[" + d.Digits + "] seconds[" + d.Seconds + "] ";
            if (part is TestOptions_ColorShapes c)
                return "visibleTime[" + c.VisibleTime + "] ";
            if (part is TestOptions_Matrix m)
                return "rows[" + m.Rows + "] columns[" + m.Columns + "] ";
            if (part is TestResult_Digits rd)
                return "corrects[" + rd.Corrects + "] punctuableDigits[" + rd.PunctuableDigits + "] points[" + rd.Points + "] ";
            if (part is TestResult r)
                return "corrects[" + r.Corrects + "] points[" + r.Points + "] ";
            return "";
        }
    }
}
