/*
 * Lets Serilog setup add this sink via WriteTo.IikoSink(), with an optional format provider;
 * leaving it null makes rendering use the current culture.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension {
    public static class LoggerSinkConfigurationExtensions {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null
        ) {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
