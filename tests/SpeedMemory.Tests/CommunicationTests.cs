namespace SpeedMemory.Tests
{
    using System.ComponentModel;
    using System.Threading.Tasks;
    using Communication;
    using Model;
    using Model.Communication;
    using Xunit;

    public class CommunicationTests
    {
        [Fact]
        public async Task ClientCommunicatorSendsAnAttemptToTheListener()
        {
            var port = Ports.Free();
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

            new ClientCommunicator("127.0.0.1", port).SendAsync(new AttemptCD
            {
                ChampionshipPassword = "clave",
                Attempt = new ColorShapesAttempt { Corrects = 12, AttemptCount = 2, Points = 140, CompetitorName = "Ana" }
            }, 0);

            Assert.Same(received.Task, await Task.WhenAny(received.Task, Task.Delay(10000)));
            var args = await received.Task;
            Assert.Null(args.Error);
            var data = Assert.IsType<AttemptCD>(args.UserState);
            Assert.Equal("clave", data.ChampionshipPassword);
            var attempt = Assert.IsType<ColorShapesAttempt>(data.Attempt);
            Assert.Equal(12, attempt.Corrects);
            Assert.Equal(2, attempt.AttemptCount);
            Assert.Equal(140, attempt.Points);
            Assert.Equal("Ana", attempt.CompetitorName);
        }
    }
}
