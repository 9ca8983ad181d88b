// Stand-in for the terminal host's plug-in API, which the host supplies at run time.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
