/*
 * Runs the example's top-level program in-process with console input and output swapped for
 * strings, passing rock (180 s) and jazz (12 s), and checks chosen printed lines. Each input line
 * is one frame with one status line, so an index names the frame unless something was logged.
 */
using System;
using System.IO;
using Xunit;

// Each test runs the example as a user does, with two tracks, and reads the lines that it prints.
public class JobTests
{
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        typeof(ElsanoMusicManager).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "rock:180", "jazz:12" } });
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void HoverCuesTrackAndShowsHint()
    {
        string[] lines = Run("hover rock\nleave\n");
        Assert.Equal("hover=rock hint=True clip=rock time=0 playing=False", lines[0]);
        Assert.Equal("hover=- hint=False clip=rock time=0 playing=False", lines[1]);
    }

    [Fact]
    public void GripPlaysTrackAloneFromStartAndPinchDoesNot()
    {
        // Jazz plays and goes to 5 s; hovering rock shows its clip still at 5 s and playing, the
        // pinch keeps that, and only the grip restarts rock from 0.
        string[] lines = Run("hover jazz\ngrip\nhover forward\ngrip\nhover rock\npinch\ngrip\n");
        Assert.Equal("hover=rock hint=True clip=rock time=5 playing=True", lines[5]);
        Assert.Equal("hover=rock hint=True clip=rock time=0 playing=True", lines[6]);
    }

    [Fact]
    public void PlaypauseGripPausesThenPlaysOn()
    {
        string[] lines = Run("hover rock\ngrip\nhover forward\ngrip\nhover playpause\ngrip\ngrip\n");
        Assert.Equal("hover=playpause hint=True clip=rock time=5 playing=False", lines[5]);
        Assert.Equal("hover=playpause hint=True clip=rock time=5 playing=True", lines[6]);
    }

    [Fact]
    public void ForwardGripMovesFiveSecondsUpToTheEnd()
    {
        // Three forward grips on the 12 s jazz give 5, 10, then min(15, 12) = 12.
        string[] lines = Run("hover jazz\ngrip\nhover forward\ngrip\ngrip\ngrip\n");
        Assert.Equal("hover=forward hint=True clip=jazz time=5 playing=True", lines[3]);
        Assert.Equal("hover=forward hint=True clip=jazz time=12 playing=True", lines[5]);
    }

    [Fact]
    public void BackwardGripMovesFiveSecondsDownToZero()
    {
        // Rock at 10 s goes back to 5, 0, then max(-5, 0) = 0.
        string[] lines = Run("hover rock\ngrip\nhover forward\ngrip\ngrip\nhover backward\ngrip\ngrip\ngrip\n");
        Assert.Equal("hover=backward hint=True clip=rock time=5 playing=True", lines[6]);
        Assert.Equal("hover=backward hint=True clip=rock time=0 playing=True", lines[8]);
    }

    [Fact]
    public void GrabOnTracksLogsTrackCount()
    {
        // Index 0 is the hover frame's status; the pinch frame's log, 2 tracks, prints before its
        // own status line.
        Assert.Equal("2", Run("hover tracks\npinch\n")[1]);
    }

    [Fact]
    public void ButtonsBeforeAnyTrackWasGrippedPlayNothing()
    {
        // With no track gripped the manager has no current clip, so the buttons neither play nor
        // move time.
        string[] lines = Run("hover rock\nhover playpause\ngrip\nhover forward\ngrip\nhover backward\ngrip\n");
        Assert.Equal("hover=backward hint=True clip=rock time=0 playing=False", lines[6]);
        Assert.DoesNotContain(lines, line => line.EndsWith("playing=True"));
    }
}
