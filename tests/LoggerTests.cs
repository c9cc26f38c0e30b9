/*
 * Checks, by capturing standard output, which console level each Logger method reaches, with
 * LogInfo printing as a warning, and how format strings and their arguments are handled.
 */
using System;
using System.IO;
using Xunit;

public class LoggerTests
{
    private static string Capture(Action log)
    {
        var output = new StringWriter();
        var previous = Console.Out;
        // The finally restores the previous writer even if log throws, so later output doesn't
        // land in this buffer.
        Console.SetOut(output);
        try
        {
            log();
        }
        finally
        {
            Console.SetOut(previous);
        }
        // Windows line endings become "\n", so one expected string fits every platform.
        return output.ToString().Replace("\r\n", "\n");
    }

    [Fact]
    public void PlainFormsReachTheirConsoleLevels()
    {
        Assert.Equal("Log: 1\nWarning: 2\nWarning: 3\nError: 4\n", Capture(() =>
        {
            Logger.Log(1);
            Logger.LogInfo(2);
            Logger.LogWarning(3);
            Logger.LogError(4);
        }));
    }

    [Fact]
    public void FormattedFormsReachTheirConsoleLevels()
    {
        Assert.Equal("Log: a 1\nWarning: b 2\nWarning: c 3\nError: d 4\n", Capture(() =>
        {
            Logger.Log("a {0}", 1);
            Logger.LogInfo("b {0}", 2);
            Logger.LogWarning("c {0}", 3);
            Logger.LogError("d {0}", 4);
        }));
    }

    [Fact]
    public void FormatRules()
    {
        // Without arguments the braces print unchanged, a null format prints an empty message, and
        // a null argument array leaves "a" as is.
        Assert.Equal("Log: {0} {x}\nLog: \nLog: a\n", Capture(() =>
        {
            Logger.Log("{0} {x}");
            Logger.Log(null, 1);
            Logger.Log("a", null);
        }));
        // An index past the supplied arguments throws instead of printing.
        Assert.Throws<FormatException>(() => Capture(() => Logger.Log("{1}", 1)));
    }
}
