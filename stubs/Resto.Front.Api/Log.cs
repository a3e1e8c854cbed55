// Stand-in for the POS front program's plugin log, which the host hands its plugins; a real
// deployment references the front program's own assembly instead.
using System;

namespace Resto.Front.Api.PluginContext {
    /// <summary>
    /// Writes each entry as one line to standard output: the level word, a space and the message.
    /// </summary>
    public static class Log {
        public static void Info(string message) {
            Console.WriteLine("INFO " + message);
        }

        public static void Warn(string message) {
            Console.WriteLine("WARN " + message);
        }

        public static void Error(string message) {
            Console.WriteLine("ERROR " + message);
        }

        public static void Error(string message, Exception exception) {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
