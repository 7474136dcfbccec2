// The Unity player's part: the build's scenes, each with its script and an AudioSource, started at scene 0;
// then one typed command a line, each followed by the current scene's name and what its OnGUI drew.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Array order is the build index: Engine.Start loads index 0, and LoadLevel(int) counts from here,
/// so Base_Script.Scenes.Lesson (0) is Home_Screen and Menu (1) is Categories. Reordering these
/// entries changes where those calls lead.
/// </summary>
public static class Program
{
    public static (string, Type[])[] Scenes =
    {
        Scene("Home_Screen", typeof(shareFB)),
        Scene("Categories", typeof(Categories_Script)),
        Scene("Action", typeof(Action_Script)),
        Scene("Practice", typeof(Practice_Script)),
        Scene("Test", typeof(Test_Script)),
        Scene("HowToTalkIt", typeof(HowToTalkIt_Script)),
        Scene("Writing", typeof(Writing_Script)),
        Scene("Monetization", typeof(_Monetization_Script)),
        Scene("MM", typeof(MM_Script)),
        Scene("AdsBeforeQuit", typeof(StartAppBackPlugin)),
    };

    /// <summary>
    /// The script comes first because Engine names the scene's one GameObject after the first type,
    /// which is how names such as StartAppBackPlugin appear in the output. The AudioSource beside
    /// it is what GetComponent&lt;AudioSource&gt;() finds.
    /// </summary>
    static (string, Type[]) Scene(string name, Type script) => (name, new[] { script, typeof(AudioSource) });

    // The app's assets are in the Assets folder, found above wherever the player was built.
    public static void Start()
    {
        var root = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "Assets"))) root = Path.GetDirectoryName(Path.TrimEndingDirectorySeparator(root));
        Engine.Start(Scenes, Path.Combine(root, "Assets"));
    }

    public static void Do(string line)
    {
        var words = line.Trim().Split(' ', 2);
        var arg = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click": if (!Engine.Click(arg)) Engine.Log($"No \"{arg}\" on screen"); break;
            case "back": Engine.Back(); break;
            case "type": if (!Engine.Type(arg)) Engine.Log("No keyboard is open"); break;
            // Invariant culture keeps "0.5" at half a second on any locale; text that is not a
            // number throws and ends the player.
            case "wait": Engine.Wait(double.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "offline": Engine.SetOnline(false); break;
            case "online": Engine.SetOnline(true); break;
            case "drag": Engine.Drag(float.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "slide": Engine.Slide(float.Parse(arg, CultureInfo.InvariantCulture)); break;
            case "pause": Engine.Pause(true); break;
            case "resume": Engine.Pause(false); break;
            default: Engine.Log("Commands: click LABEL, back, type TEXT, wait SECONDS, offline, online, drag DY, slide VALUE, pause, resume"); break;
        }
    }

    public static void Main()
    {
        Start();
        Print();
        string line;
        // Stops once Application.Quit has set Engine.quit or standard input is closed.
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Do(line);
            Print();
        }
    }

    /// <summary>
    /// After TrimEnd, the added "\n" and WriteLine's own newline leave one blank line after the
    /// screen, which App.Read takes as its end.
    /// </summary>
    static void Print() => Console.WriteLine($"== {Engine.scene} ==\n{Engine.Shown}".TrimEnd('\n') + "\n");
}
