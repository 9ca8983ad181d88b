/*
 * Checks the IikoSink by pointing Console output at a StringWriter and comparing the captured
 * text. Capture builds a fresh verbose logger for each test, so every event reaches the sink.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            // Replaces the process-wide console writer, so everything written during the log
            // callback lands in output.
            Console.SetOut(output);
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesItsLogCall()
        {
            var output = Capture(null, logger =>
            {
                logger.Information("info");
                logger.Error("error");
                logger.Debug("debug");
                logger.Fatal("fatal");
            });

            // Debug comes out as WARN and Fatal as ERROR, so this string pins down how the levels
            // map onto prefixes, in order.
            Assert.Equal("INFO info\nERROR error\nWARN debug\nERROR fatal\n", output);
        }

        [Theory]
        [InlineData(LogEventLevel.Error)]
        [InlineData(LogEventLevel.Fatal)]
        public void ErrorWithExceptionHandsTheExceptionOn(LogEventLevel level)
        {
            var output = Capture(null, logger => logger.Write(level, new InvalidOperationException("boom"), "failed"));

            // The message line comes first, then the exception's text, for both Error and Fatal.
            Assert.StartsWith("ERROR failed\nSystem.InvalidOperationException: boom", output);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            var output = Capture(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5));

            // The de-DE culture uses a comma as its decimal separator, so 1.5 renders as 1,5 only
            // if the provider reaches message rendering.
            Assert.Equal("INFO 1,5\n", output);
        }
    }
}
