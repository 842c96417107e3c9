/*
 * Writes one debug line and one error line to a temporary log file and reads the file back to
 * check their layout and time stamp.
 */
namespace SpeedMemory.Tests
{
    using System;
    using System.IO;
    using SpeedMemory.Common.Logic;
    using Xunit;

    public class LogManagerTests
    {
        [Fact]
        public void WritesTimestampedDebugAndErrorLines()
        {
            var path = Path.GetTempFileName();
            var log = LogManager.GetInstance(path);

            log.DebugLine("empieza");
            log.ErrorLine("falla");

            var lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.Equal(2, lines.Length);
            // The first 19 characters are the stamp in dd/MM/yyyy HH:mm:ss, as
            // 2+1+2+1+4+1+2+1+2+1+2 = 19. A dash, the level, a tab and the text follow.
            Assert.Equal("-DEBUG\tempieza", lines[0].Substring(19));
            Assert.Equal("-ERROR\tfalla", lines[1].Substring(19));
            var stamp = DateTime.ParseExact(lines[0].Substring(0, 19), "dd/MM/yyyy HH:mm:ss", null);
            // The stamp is local time and must lie within a minute of DateTime.Now.
            Assert.True(Math.Abs((DateTime.Now - stamp).TotalMinutes) < 1);
        }
    }
}
