/*
 * Builds a verbose Serilog logger that writes through the IikoSink with German culture, then logs
 * one information, one warning and one error event.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose()
    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger();
logger.Information("Order {Total} paid", 12.5m);
logger.Warning("Printer is slow");
logger.Error(new InvalidOperationException("Till closed"), "Order failed");
