/*
 * Serializes the start and stop notification requests to JSON with DataContractJsonSerializer and
 * reads them back from memory. The championship id, attempt number and time must come out equal.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using SpeedMemory.Common.Model;
    using Xunit;

    public class DataContractTests
    {
        static T RoundTrip<T>(T request)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, request);
            // Writing leaves the stream at its end, where reading would find nothing, so the
            // stream is rewound first.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void TestStartAndStopNotificationsKeepTheirChampionshipAttemptAndTime()
        {
            var id = Guid.NewGuid();
            // A whole-second UTC time, so the millisecond precision of the JSON date format loses
            // nothing.
            var time = new DateTime(2026, 3, 14, 10, 30, 0, DateTimeKind.Utc);

            var start = RoundTrip(new NotifyTestStartRequest { IdChampionship = id, Attempt = 2, StartTime = time });
            var stop = RoundTrip(new NotifyTestStopRequest { IdChampionship = id, Attempt = 2, StopTime = time });

            Assert.Equal(new object[] { id, 2, time }, new object[] { start.IdChampionship, start.Attempt, start.StartTime });
            Assert.Equal(new object[] { id, 2, time }, new object[] { stop.IdChampionship, stop.Attempt, stop.StopTime });
        }
    }
}
