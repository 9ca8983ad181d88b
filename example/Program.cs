/*
 * Sets Serilog's global logger to pass every level, from verbose up, to the IikoSink extension,
 * then logs a start line, each argument as a warning and one error carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            foreach (var argument in args)
            {
                Log.Warning("{Argument:l}", argument);
            }
            Log.Error(new InvalidOperationException("Example failure"), "Example error");
            // Disposes the global logger so pending events reach the sink before the process ends.
            Log.CloseAndFlush();
        }
    }
}
