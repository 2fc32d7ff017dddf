using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            // Errors and fatal events without an exception still go to the host error log, only
            // without the exception details.
            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every level other than Error, Fatal and Information, including Debug and Verbose,
            // ends up here as a host warning.
            PluginContext.Log.Warn(message);
        }
    }
}
