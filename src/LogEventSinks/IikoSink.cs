using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink: ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;
        
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Error and Fatal are written as errors and Information as info; every other level, including
        /// Debug and Verbose, is written as a warning.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            var renderedMessage = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
            // An exception is passed on only for Error and Fatal events; at other levels it is dropped and
            // only the rendered message is logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(renderedMessage, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(renderedMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(renderedMessage);
            }
            else
            {
                PluginContext.Log.Warn(renderedMessage);
            }
        }
    }
}
