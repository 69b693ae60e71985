/*
 * Runs the built example as a separate process, feeds it commands on standard input and checks
 * what it writes. A baseline run with no commands captures the lines that Awake and Start print.
 * The first theory looks for expected fragments of that baseline. The second requires each command
 * run to begin with the same baseline and then print exactly the expected text.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Each test runs the start on a fresh level: commands in, what it prints out.
public class LevelTests
{
    static string Run(string commands)
    {
        // The example build sits next to the test assembly and is run with its standard input and
        // output piped.
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start);
        process.StandardInput.Write(commands);
        // Closing input makes ReadLine in the example return null, which ends its command loop and
        // lets the process exit.
        process.StandardInput.Close();
        // Output is read to the end before waiting, so the child cannot stall on a full output
        // pipe while the test waits for it to exit.
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    /// <summary>
    /// This runs once for the class; with no commands, the output is only what Awake and Start
    /// print.
    /// </summary>
    static readonly string Level = Run("");

    [Theory]
    [InlineData("frame rate 60\n")]
    [InlineData("Resim shown\ntime 0\n")]
    [InlineData("Direksion hidden\nGaz hidden\nFren hidden\nVites hidden\n")]
    [InlineData("banner loaded\nbanner shown at Top\n")]
    [InlineData("interstitial loaded\n")]
    public void AwakeAndStartDoTheirJobs(string expected)
    {
        Assert.Contains(expected, Level);
    }

    [Theory]
    [InlineData("press Fps.Baslat", "scene Day_Car loads\n")]
    [InlineData("press Fps.Dur", "Durdur shown\ntime 0\nvolume 0\n")]
    [InlineData("press Fps.Devamet", "Durdur hidden\ntime 1\nvolume 1\n")]
    [InlineData("press Fps.AnaMenu", "time 1\nvolume 1\nscene Garage loads\n")]
    [InlineData("press Fps.Dur\npress Fps.RestartLevel", "Durdur shown\ntime 0\nvolume 0\ntime 1\nvolume 1\nlevel 0 loads\n")]
    [InlineData("press Fps.More", "open https://play.google.com/store/apps/details?id=com.example.tankgame\n")]
    [InlineData("press CanvasResim.oyunubaslat", "time 1\n")]
    [InlineData("press CanvasResim.oyunubaslat\nwait 5", "time 1\nBenzinCanvas shown\n")]
    [InlineData("wait 5", "")]
    [InlineData("hit Carparsa Player", "sound Crash plays\nDireksion hidden\nDireksion2 hidden\nGaz hidden\nFren hidden\nVites hidden\nFailedMenu shown\nPlayer kinematic True\n")]
    [InlineData("hit Carparsa Rock", "")]
    [InlineData("pref LevelID 2\npref LevelNum 3\npress Finish.finish", "saved LevelID 2\nsaved LevelNum 3\nsound Finish plays\nsaved TotalPassed 1\nsaved LevelNum 4\nsaved PassedLevels 1\nSuccess shown\ntime 0\n")]
    [InlineData("pref LevelID 2\npref LevelNum 3\nhit Finish Player", "saved LevelID 2\nsaved LevelNum 3\nsound Finish plays\nsaved TotalPassed 1\nsaved LevelNum 4\nsaved PassedLevels 1\nSuccess shown\ntime 0\n")]
    [InlineData("pref LevelNum 3\npress Finish.finish", "saved LevelNum 3\nsound Finish plays\nsaved TotalPassed 1\nSuccess shown\ntime 0\n")]
    [InlineData("hit Finish Rock", "")]
    [InlineData("press AtesEdince.AtesEt", "animation AtesEtti plays\n")]
    [InlineData("press Mermi.MermiAtes", "animation mermiat plays\n")]
    [InlineData("press BannerAds.BannerKapat\npress BannerAds.BannerGoster", "banner hidden\nbanner shown at Top\n")]
    [InlineData("press Reklam.showInterstitialAd", "interstitial shown\n")]
    public void CommandsDoTheirJobs(string commands, string expected)
    {
        var output = Run(commands + "\n");
        // The baseline is checked and cut off so that the remainder holds exactly what the
        // commands printed; for hit Carparsa Rock that remainder must be empty.
        Assert.StartsWith(Level, output);
        Assert.Equal(expected, output.Substring(Level.Length));
    }
}
