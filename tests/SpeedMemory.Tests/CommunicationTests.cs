/*
 * Socket round-trip tests for the Communication classes. Each test takes a free port and starts a
 * listener whose task completes with the arguments of the first receive. It then sends something
 * and checks those arguments within ten seconds. The cases are a whole attempt sent by
 * ClientCommunicator, a BinaryFormatter payload written in two pieces, an object of a type the
 * receiver refuses, and a payload that fails to serialise on the sending side.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Net.Sockets;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Threading;
    using System.Threading.Tasks;
    using Communication;
    using Model;
    using Model.Communication;
    using Xunit;

    public class CommunicationTests
    {
        /// <summary>
        /// A listener on the port; the task ends with what its first connection received.
        /// </summary>
        static Task<AsyncCompletedEventArgs> Listen(int port)
        {
            // TrySetResult keeps the first result, so a second receive or accept cannot fault the
            // task.
            var received = new TaskCompletionSource<AsyncCompletedEventArgs>();
            var listener = new ListenerCommunicator(port);
            listener.AcceptCompleted += (s, e) =>
            {
                var accepted = (ClientCommunicator)e.UserState;
                accepted.ReceiveCompleted += (s2, e2) => received.TrySetResult(e2);
                accepted.ReceiveAsync();
            };
            listener.Start();
            listener.AcceptAsync();
            return received.Task;
        }

        static async Task<AsyncCompletedEventArgs> Within(Task<AsyncCompletedEventArgs> task)
        {
            // WhenAny returns whichever task finishes first. If that is the delay, Assert.Same
            // fails after ten seconds instead of leaving the test hanging.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(10000)));
            return await task;
        }

        [Fact]
        public async Task ClientCommunicatorSendsAnAttemptToTheListener()
        {
            var port = Ports.Free();
            var received = Listen(port);

            // No SendCompleted handler is attached here; success is judged only from what the
            // listener received.
            new ClientCommunicator("127.0.0.1", port).SendAsync(new AttemptCD
            {
                ChampionshipPassword = "clave",
                Attempt = new ColorShapesAttempt { Corrects = 12, AttemptCount = 2, Points = 140, CompetitorName = "Ana" }
            }, 0);

            var args = await Within(received);
            Assert.Null(args.Error);
            var data = Assert.IsType<AttemptCD>(args.UserState);
            Assert.Equal("clave", data.ChampionshipPassword);
            var attempt = Assert.IsType<ColorShapesAttempt>(data.Attempt);
            Assert.Equal(12, attempt.Corrects);
            Assert.Equal(2, attempt.AttemptCount);
            Assert.Equal(140, attempt.Points);
            Assert.Equal("Ana", attempt.CompetitorName);
        }

        [Fact]
        public async Task AMessageThatArrivesInPiecesIsReadWhole()
        {
            var port = Ports.Free();
            var received = Listen(port);
            var stream = new MemoryStream();
            // The bytes are the bare BinaryFormatter serialisation with nothing added, and the
            // test expects the receiver to read them in this form.
            new BinaryFormatter().Serialize(stream, new ChampionshipCompetitor { CompetitorName = "Ana", Seat = "5", Title = "Maestra" });
            var bytes = stream.ToArray();

            using (var sender = new TcpClient("127.0.0.1", port))
            {
                // The first 40 bytes arrive alone and the rest 300 ms later, so a receiver that
                // deserialised after a single read would see a truncated stream. The payload must
                // be longer than 40 bytes for this split to work.
                sender.GetStream().Write(bytes, 0, 40);
                Thread.Sleep(300);
                sender.GetStream().Write(bytes, 40, bytes.Length - 40);
            }

            var args = await Within(received);
            Assert.Null(args.Error);
            Assert.Equal("Ana", Assert.IsType<ChampionshipCompetitor>(args.UserState).CompetitorName);
        }

        [Fact]
        public async Task AnObjectThatIsNoSocketMessageIsRefused()
        {
            var port = Ports.Free();
            var received = Listen(port);

            // Version is serialisable but is not one of the message types, and the test expects a
            // SerializationException with no UserState.
            new ClientCommunicator("127.0.0.1", port).SendAsync(new Version(1, 2), 0);

            var args = await Within(received);
            Assert.IsType<SerializationException>(args.Error);
            Assert.Null(args.UserState);
        }

        [Fact]
        public async Task AMessageThatCannotBeSerializedIsReportedAsNotSent()
        {
            var port = Ports.Free();
            // The listener only has to accept the connection; its task is discarded because the
            // failure is expected on the sending side.
            _ = Listen(port);
            var sent = new TaskCompletionSource<AsyncCompletedEventArgs>();
            var client = new ClientCommunicator("127.0.0.1", port);
            client.SendCompleted += (s, e) => sent.TrySetResult(e);

            // The test class is not marked serialisable, so placing it in Attempt makes
            // serialisation fail, and SendCompleted is expected to report a
            // SerializationException.
            client.SendAsync(new AttemptCD { Attempt = this }, 0);

            Assert.IsType<SerializationException>((await Within(sent.Task)).Error);
        }
    }
}
