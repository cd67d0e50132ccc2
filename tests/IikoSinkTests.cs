/*
 * Captures standard output while logging one event per Serilog level, then checks each line's
 * level word and text.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    [Fact]
    public void EachLevelReachesTheTerminalLogByItsRule()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var error = new InvalidOperationException("boom");
        // The comma decimal separator shows that property values are rendered with the supplied
        // format provider, so 1.5 becomes 1,5.
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                   .WriteTo.IikoSink(new NumberFormatInfo { NumberDecimalSeparator = "," }).CreateLogger())
        {
            logger.Error(error, "failed {Value}", 1.5);
            logger.Error("failed");
            logger.Information("info");
            logger.Fatal(error, "fatal");
            logger.Warning(error, "warning");
            logger.Debug(error, "debug");
            logger.Verbose(error, "verbose");
        }

        var lines = output.ToString().Split(Environment.NewLine);
        Assert.StartsWith("ERROR failed 1,5 System.InvalidOperationException: boom", lines[0]);
        // Only the error with an exception gets it appended. Fatal, warning, debug and verbose all
        // map to WARN without it, and the final newline leaves an empty last element.
        Assert.Equal(new[] { "ERROR failed", "INFO info", "WARN fatal", "WARN warning", "WARN debug", "WARN verbose", "" },
                     lines[1..]);
    }
}
