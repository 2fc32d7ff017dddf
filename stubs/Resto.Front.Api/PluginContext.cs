// Stand-in for the host's plugin API: the host supplies the real one in use.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");

        public void Error(string message) => Console.WriteLine($"ERROR {message}");

        public void Info(string message) => Console.WriteLine($"INFO {message}");

        public void Warn(string message) => Console.WriteLine($"WARN {message}");
    }
}
