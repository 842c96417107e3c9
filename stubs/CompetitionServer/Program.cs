// Stand-in for the competition server: starts the HTTP service and the socket listener.
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Communication;

namespace CompetitionServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Usage: CompetitionServer.exe <port> [competitors file]");
                Environment.Exit(1);
                return;
            }
            var file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "competitors.txt");

            new HttpHost(new CompetitionService(file)).Start(port);
            Console.WriteLine("Competition server on http://127.0.0.1:" + port + "/SMService.svc/ with " + file);

            var listener = new ListenerCommunicator();
            listener.AcceptCompleted += OnAccepted;
            listener.Start();
            listener.AcceptAsync();
            Console.WriteLine("Listening for the simulator on port 4392. Ctrl+C stops.");

            Thread.Sleep(Timeout.Infinite);
        }

        static void OnAccepted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Console.WriteLine("Socket: " + e.Error.Message);
                return;
            }
            var client = (ClientCommunicator)e.UserState;
            client.ReceiveCompleted += OnReceived;
            client.ReceiveAsync();
            ((ListenerCommunicator)sender).AcceptAsync();
        }

        static void OnReceived(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
                Console.WriteLine("Socket: " + e.Error.Message);
            else
                Console.WriteLine("Socket: " + Describe(e.UserState));
            ((ClientCommunicator)sender).Close();
        }

        static string Describe(object data)
        {
            var joined = data as Model.Communication.ChampionshipCompetitorCD;
            if (joined != null)
                return "competitor password[" + joined.ChampionshipPassword + "] " + Describe(joined.ChampionshipCompetitor);
            var attempt = data as Model.Communication.AttemptCD;
            if (attempt != null)
                return "attempt password[" + attempt.ChampionshipPassword + "] " + Describe(attempt.Attempt);
            var competitor = data as Model.ChampionshipCompetitor;
            if (competitor != null)
                return "name[" + competitor.CompetitorName + "] seat[" + competitor.Seat + "] title[" + competitor.Title + "]";
            var shapes = data as Model.ColorShapesAttempt;
            if (shapes != null)
                return "color shapes name[" + shapes.CompetitorName + "] attempt[" + shapes.AttemptCount + "] corrects[" + shapes.Corrects + "] points[" + shapes.Points + "]";
            var matrix = data as Model.MatrixAttempt;
            if (matrix != null)
                return "matrix name[" + matrix.CompetitorName + "] attempt[" + matrix.AttemptCount + "] rows[" + matrix.Rows + "] columns[" + matrix.Columns
                    + "] corrects[" + matrix.Corrects + "] points[" + matrix.Points + "]";
            return data == null ? "(nothing)" : data.ToString();
        }
    }
}
