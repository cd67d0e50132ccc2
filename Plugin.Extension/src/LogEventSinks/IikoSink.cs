/*
 * Serilog sink that passes each rendered event to the host front API log: Error goes to Error,
 * with the exception when one is attached, Information goes to Info, and every other level goes to
 * Warn.
 */
using System;
using Serilog.Core;
using Serilog.Events;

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
            // The rendered text leaves out the exception, so an attached exception is passed
            // separately below.
            var message = logEvent.RenderMessage(_formatProvider);

            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            
            if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }
            
            // Verbose, Debug, Warning and Fatal all reach this line, so Fatal events are logged as
            // warnings.
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
