/*
 * Logs an information entry, a warning and two errors, one carrying an exception, through a
 * Serilog logger routed to the plugin sink.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer is offline");
log.Error(new InvalidOperationException("Order not found"), "Payment failed");
log.Error("Receipt not printed");
