/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message with the
 * supplied format provider and choosing Error, Info or Warn by level.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Passed to RenderMessage for every event; it is null when the extension method's default
        /// is used.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var logMessage = logEvent.RenderMessage(_formatProvider);
            // Error and Fatal events with an exception pass it along; without one they fall to the
            // plain Error call below.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMessage, logEvent.Exception);
                return;
            }
            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMessage);
                return;
            }
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
                return;
            }

            // Every level other than Error, Fatal and Information, including Verbose and Debug,
            // lands here as a warning.
            PluginContext.Log.Warn(logMessage);
        }
    }
}
