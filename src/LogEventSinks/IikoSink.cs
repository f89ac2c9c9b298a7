using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        /// <summary>
        /// Serilog has more levels than this mapping uses, so Verbose, Debug and Warning all land
        /// in Warn, and Fatal is sent as an error.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null provider renders with the current culture.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
            // The exception check comes first so an error that carries one keeps it, and only
            // errors pass their exception on.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
