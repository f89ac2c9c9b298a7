/*
 * Tests the Serilog sink that forwards events to the host's plugin log by capturing what that log
 * prints to the console and comparing the lines. One test checks level mapping and exception text.
 * The other checks that numbers render with the given format provider, or with the current culture
 * when none is passed.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;
namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Replaces console output with a string writer so each line the host log prints can be
        /// read back, runs the writes against a verbose logger, and returns the non-empty lines.
        /// </summary>
        static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            write(new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventsReachTheHostLogAtTheirMappedLevel()
        {
            var lines = HostLog(null, logger =>
            {
                logger.Information("Order {Id} paid", 7);
                logger.Warning("Slow");
                logger.Debug("Detail");
                logger.Error("Failed");
                logger.Error(new InvalidOperationException("boom"), "Failed with");
                logger.Fatal(new InvalidOperationException("crash"), "Stopped");
            });
            // Debug comes out as WARN. The exceptions are never thrown, so their text has no stack
            // trace.
            Assert.Equal(new[]
            {
                "INFO Order 7 paid", "WARN Slow", "WARN Detail", "ERROR Failed",
                "ERROR Failed with System.InvalidOperationException: boom",
                "ERROR Stopped System.InvalidOperationException: crash"
            }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            var german = CultureInfo.GetCultureInfo("de-DE");
            Assert.Equal(new[] { "INFO 0,25" }, HostLog(german, logger => logger.Information("{Value}", 0.25m)));
            var current = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = german;
                Assert.Equal(new[] { "INFO 0,25" }, HostLog(null, logger => logger.Information("{Value}", 0.25m)));
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }
    }
}
