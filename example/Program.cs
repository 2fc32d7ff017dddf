/*
 * Routes Serilog output through the IikoSink, logs a start message, a warning and two errors, then
 * flushes.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Low disk space");
Log.Error("Order not saved");
Log.Error(new InvalidOperationException("Terminal offline"), "Payment failed");
Log.CloseAndFlush();
