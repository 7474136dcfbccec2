using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

// The app as a user runs it: the player started afresh, one typed command at a time; after each, what the
// run said meanwhile, the scene's name and its screen, as the player prints them.
class App : IDisposable
{
    Process player;

    public string Said, Scene, Shown;

    public App(params string[] commands)
    {
        // A fresh process per App, so no test sees another's engine state. The UTF-8 input writes
        // no byte-order mark, which would otherwise lead the first command and leave it unknown.
        player = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Player.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
            StandardOutputEncoding = Encoding.UTF8,
        });
        // The start screen is read here, so Scene, Shown and Said hold the startup output even
        // with no commands.
        Said = Read();
        if (commands.Length > 0) Do(commands);
    }

    public string Do(params string[] commands)
    {
        var said = new StringBuilder();
        foreach (var command in commands)
        {
            player.StandardInput.WriteLine(command);
            said.Append(Read());
        }
        // Said holds the output of this call's commands together, not of earlier calls.
        Said = said.ToString();
        return Shown;
    }

    // Up to the next screen: the lines said, then "== scene ==", then the screen up to a blank line.
    string Read()
    {
        var said = new StringBuilder();
        // A null line means the player exited before its next screen; the exception shows what it
        // had said.
        string line;
        while (!(line = player.StandardOutput.ReadLine() ?? throw new Exception("The player ended after:\n" + said)).StartsWith("== ")) said.Append(line).Append('\n');
        Scene = line.Trim('=', ' ');
        var shown = new StringBuilder();
        while ((line = player.StandardOutput.ReadLine()) != "") shown.Append(line).Append('\n');
        Shown = shown.ToString();
        return said.ToString();
    }

    // The last sentence the speech engine was given, and how many it was given.
    public string Spoken => Regex.Matches(Said, "speaks \"(.*)\" at rate").Last().Groups[1].Value;

    /// <summary>
    /// Both read Said only, so they count one Do's output; Spoken throws when nothing was spoken.
    /// </summary>
    public int SpokenCount => Regex.Matches(Said, "speaks \"").Count;

    public string[] Buttons => Regex.Matches(Shown, "^button: (.*)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();

    public string Box => Regex.Match(Shown, "^box: (.*)$", RegexOptions.Multiline).Groups[1].Value;

    /// <summary>
    /// False if the player is still running after 10 s.
    /// </summary>
    public bool Ended => player.WaitForExit(10000);

    public void Dispose()
    {
        if (!player.HasExited) player.Kill();
        player.Dispose();
    }
}
