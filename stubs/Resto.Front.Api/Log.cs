// Stand-in for the POS front program's plugin log: writes each entry to standard output.
using System;

namespace Resto.Front.Api.PluginContext {
    public static class Log {
        public static void Info(string message) {
            Console.WriteLine("INFO " + message);
        }

        public static void Warn(string message) {
            Console.WriteLine("WARN " + message);
        }

        public static void Warn(string message, Exception exception) {
            Console.WriteLine("WARN " + message + " " + exception);
        }

        public static void Error(string message) {
            Console.WriteLine("ERROR " + message);
        }

        public static void Error(string message, Exception exception) {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
