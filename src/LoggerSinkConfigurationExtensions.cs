/*
 * Adds an IikoSink method to Serilog's WriteTo configuration so this sink registers like the
 * built-in ones.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
                  this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
                  IFormatProvider formatProvider = null)
        {
            // Each call creates a new sink, passing a null provider through unchanged.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
