/*
 * Adds an IikoSink method to Serilog's WriteTo, so a logger can send events to the host log; the
 * format provider goes straight to the sink.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
                                                   IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
