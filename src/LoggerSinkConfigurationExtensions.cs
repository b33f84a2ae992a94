/*
 * Extends Serilog's sink configuration so that WriteTo.IikoSink() attaches a new IikoSink, which
 * renders each event and passes it to the front-end log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed on unchanged, and IikoSink then renders messages
            // with the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
