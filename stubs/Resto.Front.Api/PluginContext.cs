// Stand-in for the host program's plugin API, which no registry serves: only the plugin log that
// this library calls, writing each entry as one line to standard output. The real assembly of
// the same name takes its place in the host.
using System;

namespace Resto.Front.Api
{
  public static class PluginContext
  {
    public static PluginLog Log { get; } = new PluginLog();
  }

  public class PluginLog
  {
    public void Info(string message) => Console.WriteLine("Info: " + message);

    public void Warn(string message) => Console.WriteLine("Warn: " + message);

    public void Error(string message) => Console.WriteLine("Error: " + message);

    public void Error(string message, Exception exception) => Console.WriteLine($"Error: {message} {exception.Message}");
  }
}
