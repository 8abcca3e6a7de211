/*
 * Each test runs the Example assembly's entry point with a set of arguments and checks what it
 * printed. Run swaps the console output for a StringWriter, so every Console.WriteLine in the
 * program lands in the string it returns.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class Tests
{
    private static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // DoNotWrapExceptions lets an exception from the program reach Assert.Throws as itself,
        // not inside a TargetInvocationException.
        Assembly.Load("Example").EntryPoint.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { args }, null);
        return output.ToString();
    }

    [Fact]
    public void AvatarShowsTheAliasAsGivenAndTheColour()
    {
        Assert.Contains("\nName tag  Ann , 1,0.5,0\n", Run("Plaza", "ann", " Ann ", "1,0.5,0"));
    }

    [Fact]
    public void PagesStartHiddenAndEachTabLogsItsOwnPage()
    {
        Assert.Contains("\nPages shown: \n######### Home\n######### Worlds\nPanels", Run("Plaza", "ann", "Ann", "1,0,0", "Home", "Worlds"));
    }

    [Fact]
    public void TwoPagesOfOneNameThrow()
    {
        Assert.Throws<ArgumentException>(() => Run("Plaza", "ann", "Ann", "1,0,0", "Home", "Home"));
    }

    [Fact]
    public void PanelsStartHiddenThenFollowTheirCalls()
    {
        Assert.EndsWith("\nPanels shown: \nPanels shown: create edit texture\nPanels shown: edit\n", Run("Plaza", "ann", "Ann", "1,0,0"));
    }
}
