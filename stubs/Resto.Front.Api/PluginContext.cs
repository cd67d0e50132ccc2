// Stand-in for the POS terminal's API, which the terminal hands to the plug-in; no package of it
// is served. Its log writes one line a call to standard output: the level, then the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        public void Error(string message) => Write("ERROR", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
