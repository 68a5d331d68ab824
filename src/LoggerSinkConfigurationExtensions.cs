/*
 * Lets a Serilog configuration add IikoSink through WriteTo.IikoSink(), optionally passing a
 * format provider that is used to render messages.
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
      return loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
  }
}
