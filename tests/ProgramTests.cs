/*
 * Runs the example program with scripted console input and checks the printed output for the
 * confirm dialog, hearts, score logging and shutter animations.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    private static string Run(string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Invokes the assembly's entry point, the example's top-level statements, which returns
        // once the input runs out.
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    [Fact]
    public void ConfirmAnswersAndPausesPlayWhileOpen()
    {
        // The leading yes comes before any ask and changes nothing, and while a question is open
        // the time scale reads 0.
        Assert.Equal("time 1 shown False hearts ---\ntime 0 shown True hearts ---\nanswer: False\ntime 1 shown False hearts ---\n"
            + "time 0 shown True hearts ---\nanswer: True\ntime 1 shown False hearts ---\n", Run("yes\nask Quit?\nno\nask Restart?\nyes\n"));
    }

    [Fact]
    public void HeartsFollowHealth()
    {
        Assert.Equal("time 1 shown False hearts ##-\ntime 1 shown False hearts ---\n", Run("health 2\nhealth 0\n"));
    }

    [Fact]
    public void HudLogsScore()
    {
        Assert.Contains("score: 150\n", Run("score 150\n"));
    }

    [Fact]
    public void ShutterPlaysItsAnimations()
    {
        Assert.StartsWith("play ShutterCloseAnim\ntime 1 shown False hearts ---\nplay ShutterOpenAnim\n", Run("close\nopen\n"));
    }
}
