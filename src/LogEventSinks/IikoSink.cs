/*
 * Forwards Serilog events to the iiko front plugin log. Each Serilog level is mapped onto the
 * host's Error, Info or Warn call, and any attached exception is passed along.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api.PluginContext;

namespace Plugin.Extension.LogEventSinks {
    public class IikoSink : ILogEventSink {
        private readonly IFormatProvider _formatProvider;
        public IikoSink(IFormatProvider formatProvider) {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent) {
            // A null provider falls back to the current culture when rendering property values.
            var message = logEvent.RenderMessage(_formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);
            // Error and Fatal both pass this check; for example, a Fatal event with an exception
            // goes to Log.Error together with that exception.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null) {
                Log.Error(message, logEvent.Exception);
                return;
            }
            if (logEvent.Level >= LogEventLevel.Error) {
                Log.Error(message);
                return;
            }
            // Only Information maps to Info, so Verbose, Debug and Warning all fall through to the
            // Warn calls below.
            if (logEvent.Level == LogEventLevel.Information) {
                Log.Info(message);
                return;
            }
            // Every other level ends up in the warning log.
            if (logEvent.Exception != null) {
                Log.Warn(message, logEvent.Exception);
                return;
            }
            Log.Warn(message);
        }
    }
}
