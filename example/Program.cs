/*
 * Builds a Serilog logger that passes every level to the IikoSink, then writes one information,
 * warning and error entry.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("No terminal group is set");
log.Error(new InvalidOperationException("the host did not answer"), "Order sync failed:");
