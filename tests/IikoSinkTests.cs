/*
 * Checks the IikoSink by sending console output to a buffer, logging through a fresh logger and
 * comparing the captured lines. The expected lines map Information to INFO, Warning to WARN, and
 * both Error and Fatal to ERROR, with any exception appended after the rendered message.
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
        private static string[] Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            // Removing empty entries drops the empty piece after the final newline, leaving one
            // element per logged line.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MapsLevels()
        {
            var lines = Log(null, log => { log.Information("a"); log.Error("b"); log.Warning("c"); });
            Assert.Equal(new[] { "INFO a", "ERROR b", "WARN c" }, lines);
        }

        [Fact]
        public void ErrorKeepsException()
        {
            var lines = Log(null, log =>
            {
                log.Error(new InvalidOperationException("boom"), "Order {Id} failed", 7);
                log.Fatal(new InvalidOperationException("crash"), "Stopped");
            });
            Assert.Equal(new[] { "ERROR Order 7 failed System.InvalidOperationException: boom", "ERROR Stopped System.InvalidOperationException: crash" }, lines);
        }

        [Fact]
        public void RendersWithFormatProvider()
        {
            // German culture uses a comma as the decimal separator, so 1.5m renders as 1,5.
            var lines = Log(new CultureInfo("de-DE"), log => log.Information("Sum {Sum}", 1.5m));
            Assert.Equal(new[] { "INFO Sum 1,5" }, lines);
        }
    }
}
