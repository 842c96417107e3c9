// Stand-in for the competition server: the HTTP side of SMService.svc on a loopback port.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using SpeedMemory.Common.Model;

namespace CompetitionServer
{
    /// <summary>
    /// Takes POST /SMService.svc/{JoinCompetition, SendTestResult, CreateUser} with JSON bodies
    /// and answers with the service's JSON response, on 127.0.0.1 and localhost.
    /// </summary>
    public class HttpHost
    {
        CompetitionService _service;
        HttpListener _listener;

        public HttpHost(CompetitionService service)
        {
            _service = service;
        }

        public void Start(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }
            _listener.BeginGetContext(OnContext, null);

            try
            {
                object response = null;
                if (context.Request.HttpMethod == "POST")
                {
                    switch (context.Request.Url.AbsolutePath)
                    {
                        case "/SMService.svc/JoinCompetition":
                            response = _service.JoinCompetition(Read<JoinCompetitionRequest>(context.Request));
                            break;
                        case "/SMService.svc/SendTestResult":
                            response = _service.SendTestResult(Read<SendTestResultRequest>(context.Request));
                            break;
                        case "/SMService.svc/CreateUser":
                            response = _service.CreateUser(Read<CreateUserRequest>(context.Request));
                            break;
                    }
                }
                if (response == null)
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    context.Response.ContentType = "application/json; charset=utf-8";
                    var json = new MemoryStream();
                    new DataContractJsonSerializer(response.GetType()).WriteObject(json, response);
                    context.Response.OutputStream.Write(json.ToArray(), 0, (int)json.Length);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(context.Request.Url.AbsolutePath + " failed: " + ex.Message);
                context.Response.StatusCode = 400;
            }
            context.Response.Close();
        }

        private static T Read<T>(HttpListenerRequest request)
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(request.InputStream);
        }
    }
}
