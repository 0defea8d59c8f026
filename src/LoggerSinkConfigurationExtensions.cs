/*
 * Adds an IikoSink method to Serilog's sink configuration, so setup code can write
 * WriteTo.IikoSink() to send events into the iiko log.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
