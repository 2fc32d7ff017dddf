/*
 * Adds an IikoSink extension to Serilog's sink configuration, so a logger setup can send its
 * events to the host log through the IikoSink class.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
                  this LoggerSinkConfiguration loggerConfiguration,
                  IFormatProvider formatProvider = null)
        {
            // The format provider, null by default, is passed to the sink as is.
            return loggerConfiguration.Sink(
                new IikoSink(formatProvider));
        }
    }
}
