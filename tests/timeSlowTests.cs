/*
 * Runs Program with space-separated arguments and checks the printed timeline of timeScale,
 * cooldown text and sound.
 */
using System;
using System.IO;
using Xunit;

public class timeSlowTests
{
    static string Run(string args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        return output.ToString();
    }

    [Fact]
    public void LockedButtonIgnoresClicksAndFirstClickAfterUnlockSlowsTime()
    {
        // The button is still locked at second 1, so the cooldown text is empty and no sound plays
        // before that line.
        Assert.Equal("1 s: timeScale 1, cooldown \nfreezeTime plays\n2 s: timeScale 0.5, cooldown 9\n", Run("0.5 10 3 2"));
    }

    [Fact]
    public void SlowEndsAfterSlowTimeAndButtonTakesNextClickAfterCooldown()
    {
        Assert.Contains("3 s: timeScale 0.7, cooldown 2\n4 s: timeScale 1, cooldown 1\n5 s: timeScale 1, cooldown 0\nfreezeTime plays\n6 s: timeScale 0.7, cooldown 3\n7 s: timeScale 0.7, cooldown 2\n", Run("0.3 4 2.5 9"));
        // FindObjectOfType below returns the last timeSlow created, which is this run's, because
        // the stub keeps every object.
        Run("0.5 2 4 2");
        // Calls FixedUpdate with no frame loop, then expects timeScale back at 1.
        for (int step = 0; step < 100; step++)
            timeSlow.FindObjectOfType<timeSlow>().gameObject.SendMessage("FixedUpdate");
        Assert.Equal(1, UnityEngine.Time.timeScale);
    }
}
