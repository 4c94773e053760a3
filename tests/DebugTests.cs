/*
 * Tests a static Debug logger that echoes messages to the console and appends them to a file. For
 * each test, the constructor redirects standard output and error into fresh StringWriters and
 * points Debug.filePath at a new temp file, so assertions compare exact captured text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class DebugTests
{
    readonly StringWriter output = new StringWriter(), errors = new StringWriter();

    string FileText => File.ReadAllText(Debug.filePath);

    public DebugTests()
    {
        Console.SetOut(output);
        Console.SetError(errors);
        // Both switches start on, so every call should reach console and file; single tests turn
        // one off.
        Debug.isDebug = Debug.isDebugFile = true;
        // GetTempFileName creates an empty file, so FileText reads "" before any write instead of
        // throwing.
        Debug.filePath = Path.GetTempFileName();
    }

    [Fact]
    public void ObjectMessageReachesConsoleAndFile()
    {
        Debug.Log(42);
        Debug.LogError(7);
        Assert.Equal("42\n", output.ToString());
        Assert.Equal("7\n", errors.ToString());
        Assert.Equal("42\n7\n", FileText);
    }

    [Fact]
    public void FormatStringIsFormattedAndBadPlaceholderWritesNothing()
    {
        // Placeholder {1} with one argument throws, and the following check shows nothing was
        // written first.
        Assert.Throws<FormatException>(() => Debug.LogError("{1}", 1));
        Assert.Equal("", FileText);
        Debug.LogWarning("{0} at {1}", "low fuel", 3);
        Assert.Equal("low fuel at 3\n", FileText);
        // With no arguments the text is not formatted, so its braces pass through unchanged.
        Debug.Log("{\"hp\":3}");
        Assert.EndsWith("{\"hp\":3}\n", FileText);
    }

    [Fact]
    public void OnErrorWritesMessageAndStackTrace()
    {
        Debug.OnError("msg", "stack", LogType.Error);
        Assert.Equal("msg stack\n", FileText);
    }

    [Fact]
    public void WithIsDebugOffConsoleIsSilentAndFileGetsEveryLevel()
    {
        Debug.isDebug = false;
        Debug.Log(1);
        Debug.LogWarning(new Exception("low fuel"));
        Debug.LogError(3);
        Assert.Equal("", output.ToString() + errors);
        Assert.Equal("1\nSystem.Exception: low fuel\n3\n", FileText);
    }

    [Fact]
    public void WithIsDebugFileOffFileStaysEmpty()
    {
        Debug.isDebugFile = false;
        Debug.Log(1);
        Debug.OnError("msg", "stack", LogType.Error);
        Assert.Equal("", FileText);
    }

    [Fact]
    public void NullMessageWritesEmptyLine()
    {
        // The cast selects the object overload rather than a format-string one.
        Debug.Log((object)null);
        Assert.Equal("\n", FileText);
    }
}
