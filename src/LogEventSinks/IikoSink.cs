/*
 * Forwards Serilog events to the plugin host log, rendering each message with the stored format
 * provider and mapping Error to Error, Information to Info, and anything else to Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
  public class IikoSink : ILogEventSink
  {
    private readonly IFormatProvider _formatProvider;

    public IikoSink(IFormatProvider formatProvider) => this._formatProvider = formatProvider;

    public void Emit(LogEvent logEvent)
    {
      string message = logEvent.RenderMessage(this._formatProvider);
      // Fatal falls through to Warn, dropping its exception.
      if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
        PluginContext.Log.Error(message, logEvent.Exception);
      else if (logEvent.Level == LogEventLevel.Error)
        PluginContext.Log.Error(message);
      else if (logEvent.Level == LogEventLevel.Information)
        PluginContext.Log.Info(message);
      else
        PluginContext.Log.Warn(message);
    }
  }
}
