/*
 * Adds a Serilog WriteTo extension that attaches an IikoSink to a logger configuration.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;
namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through, and the sink then renders messages with the
            // current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
