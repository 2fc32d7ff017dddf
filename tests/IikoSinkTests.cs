/*
 * Captures console output while a Verbose-level logger writes through IikoSink, then checks the
 * text for each level, for exceptions and under a given culture.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    private static string Capture(IFormatProvider formatProvider, Action<ILogger> log)
    {
        var output = new StringWriter();
        var original = Console.Out;
        Console.SetOut(output);
        try
        {
            // Disposing the logger as the try block ends flushes it before Console.Out is
            // restored.
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
            log(logger);
        }
        finally
        {
            // Restoring in finally keeps a throwing callback from leaving Console redirected for
            // later tests.
            Console.SetOut(original);
        }
        return output.ToString();
    }

    [Fact]
    public void EachLevelReachesTheMatchingHostMethod()
    {
        var output = Capture(null, logger =>
        {
            logger.Information("info");
            logger.Error("error");
            logger.Warning("warning");
            logger.Debug("debug");
            logger.Fatal("fatal");
        });
        // Debug arrives as WARN and Fatal as ERROR, so five levels fold into three host calls.
        Assert.Equal(new[] { "INFO info", "ERROR error", "WARN warning", "WARN debug", "ERROR fatal" },
            output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ErrorAndFatalWithExceptionCarryItsText()
    {
        foreach (var level in new[] { LogEventLevel.Error, LogEventLevel.Fatal })
        {
            var output = Capture(null, logger => logger.Write(level, new InvalidOperationException("boom"), "failed"));
            Assert.StartsWith("ERROR failed ", output);
            Assert.Contains("boom", output);
        }
    }

    [Fact]
    public void GivenFormatProviderRendersTheMessage()
    {
        // German culture renders 1.5 as 1,5, which shows the provider reaches message rendering.
        var output = Capture(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5));
        Assert.Equal("INFO 1,5", output.Trim());
    }
}
