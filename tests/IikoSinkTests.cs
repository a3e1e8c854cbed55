/*
 * Checks the plugin Serilog sink by capturing standard output and comparing it with the lines the
 * plugin log prints: one line per event, made of the level, the message and any exception text.
 * Capture builds a Verbose logger on the sink with an optional format provider, runs the given
 * writes, restores the console even if a write throws, and returns everything printed in between.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests {
    public class IikoSinkTests {
        [Fact]
        public void WriteToIikoSinkWritesEventsIntoPluginLog() {
            var output = Capture(null, log => {
                log.Information("Started");
                log.Error(new Exception("bad"), "Failed");
            });
            // Splitting on newlines with empty entries removed drops the empty piece after the
            // last newline, so exactly these two lines must appear.
            Assert.Equal(
                new[] { "INFO Started", "ERROR Failed System.Exception: bad" },
                output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
            );
        }

        [Fact]
        public void RendersWithGivenProviderElseCurrentCulture() {
            var culture = CultureInfo.CurrentCulture;
            // German culture writes 3.75 as 3,75, so the two asserts tell the given provider apart
            // from the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try {
                Assert.Equal("INFO 3.75", Capture(CultureInfo.InvariantCulture, log => log.Information("{V}", 3.75)).TrimEnd());
                Assert.Equal("INFO 3,75", Capture(null, log => log.Information("{V}", 3.75)).TrimEnd());
            } finally {
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Fatal is expected to print as ERROR, since the plugin log offers only Info, Warn and
        /// Error.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Fatal, "ERROR Failed")]
        [InlineData(LogEventLevel.Warning, "WARN Failed")]
        public void MapsLevelKeepingException(LogEventLevel level, string expected) {
            Assert.Equal(expected, Capture(null, log => log.Write(level, "Failed")).TrimEnd());
            Assert.Equal(expected + " System.Exception: bad", Capture(null, log => log.Write(level, new Exception("bad"), "Failed")).TrimEnd());
        }

        private static string Capture(IFormatProvider formatProvider, Action<ILogger> write) {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            } finally {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
