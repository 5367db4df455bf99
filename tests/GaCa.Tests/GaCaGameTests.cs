/*
 * Runs the built game as a separate process, drives it with xdotool key presses, and then reads
 * its console output to check that a held R regenerates once and Escape quits; this needs a
 * visible X display with xdotool installed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GaCa
{
    public class GaCaGameTests
    {
        static string Xdotool(string args)
        {
            // Running under timeout ends each xdotool call after 60 seconds, so a window that
            // never appears can't hang the test.
            ProcessStartInfo start = new ProcessStartInfo("timeout", "60 xdotool " + args);
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void HeldRGivesOneNewStateAndEscapeQuits()
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "GaCa.dll");
            start.WorkingDirectory = AppContext.BaseDirectory;
            start.RedirectStandardOutput = true;
            using (Process game = Process.Start(start))
            {
                // The --sync option waits until the game's window is visible, and the first output
                // line is its window id.
                string window = Xdotool("search --sync --onlyvisible --pid " + game.Id).Split('\n')[0];
                Xdotool("windowfocus --sync " + window);
                Xdotool("keydown r sleep 0.5 keyup r sleep 0.5 keydown Escape sleep 0.3 keyup Escape");

                bool exited = game.WaitForExit(60000);
                // Kill a game that is still running so it doesn't outlive the failed test.
                if (!exited)
                    game.Kill();
                Assert.True(exited);

                string[] lines = game.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[] { "Size: 64", "StatesPerCell: 2", "Neighborhood: 3", "Boundary: Periodic",
                    "Interpretation: Number", "DevelopmentType: Steps" }, lines.Take(6));
                // One state comes from Initialize and exactly one from R, even though R is held
                // for half a second.
                Assert.Equal(2, lines.Skip(6).Count(l => Regex.IsMatch(l, "^[01]{64}$")));
                Assert.Equal(8, lines.Length);
            }
        }
    }
}
