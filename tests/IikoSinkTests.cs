/*
 * Tests the sink by redirecting standard output, where the host log prints each entry as one
 * prefixed line, then comparing the captured lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
  private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> log)
  {
    var output = new StringWriter();
    var console = Console.Out;
    Console.SetOut(output);
    try
    {
      log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
    }
    finally
    {
      // Runs even if the log call throws, so Console.Out is not left pointing at this buffer.
      Console.SetOut(console);
    }
    return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
  }

  [Fact]
  public void RendersWithTheGivenFormatProvider()
  {
    // With an invariant current culture, the comma in 1,5 can only come from the de-DE provider.
    CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
    Assert.Equal(new[] { "Info: Paid 1,5" }, HostLog(new CultureInfo("de-DE"), log => log.Information("Paid {Sum}", 1.5)));
  }

  [Fact]
  public void EachLevelGoesToItsHostLogMethod()
  {
    var lines = HostLog(null, log =>
    {
      log.Information("information");
      log.Error(new InvalidOperationException("cause"), "error with");
      log.Error("error without");
      log.Verbose("verbose");
      log.Debug("debug");
      log.Warning("warning");
      log.Fatal(new InvalidOperationException("cause"), "fatal");
    });
    // Exception messages follow the Error text, and Verbose, Debug and Fatal reach the warning
    // method just like Warning.
    Assert.Equal(new[] { "Info: information", "Error: error with cause", "Error: error without", "Warn: verbose", "Warn: debug", "Warn: warning", "Warn: fatal" }, lines);
  }
}
