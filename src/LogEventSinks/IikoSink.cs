/*
 * Routes Serilog events into the iiko Front plugin log. Emit renders each message with the
 * constructor's formatter, then picks one of three log methods by level, passing any exception
 * only for errors.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // This check comes before the plain error case so that Error and Fatal events keep
            // their exception; swapping the two would drop it.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every level other than Error, Fatal and Information ends up here, so Verbose, Debug
            // and Warning are all logged as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
