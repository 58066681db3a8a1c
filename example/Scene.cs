using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The host's part of a scene: it builds the objects that the scene or prefab would hold, then
/// drives frames and reads commands, one a line: click NAME, type TEXT, wait SECONDS, show.
/// </summary>
public abstract class Scene
{
    /// <summary>Builds the scene's objects; Awake runs as they are made active.</summary>
    public abstract void Build();

    /// <summary>Prints what the screen shows.</summary>
    public abstract void Show(TextWriter output);

    /// <summary>A command of this scene's own; false when it has none of that name.</summary>
    public virtual bool Command(string command, string argument)
    {
        return false;
    }

    /// <summary>
    /// Clicks the active, enabled button of that name, or of that path's end where names repeat
    /// (such as Group_Item2/Button), as a touch would.
    /// </summary>
    public static bool Click(string name)
    {
        foreach (UIButton button in UnityEngine.Object.FindObjectsOfType<UIButton>())
        {
            string path = button.name;
            for (Transform p = button.transform.parent; p != null; p = p.parent) path = p.name + "/" + path;
            if ((path == name || path.EndsWith("/" + name)) && button.enabled)
            {
                EventDelegate.Execute(button.onClick);
                return true;
            }
        }
        return false;
    }

    /// <summary>Builds the scene, runs its first frame, then one command a line until the input ends.</summary>
    public void Run(TextReader input, TextWriter output)
    {
        Host.Reset();
        Build();
        Host.Frame();
        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0) continue;
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string argument = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
            switch (command)
            {
                case "click":
                    Host.Logged(() =>
                    {
                        if (!Click(argument)) output.WriteLine("no active button " + argument);
                    });
                    Host.Frame();
                    break;
                case "type":
                    GUI.typed = argument;
                    Host.Frame();
                    break;
                case "wait":
                    Host.Wait(float.Parse(argument, CultureInfo.InvariantCulture));
                    break;
                case "show":
                    Show(output);
                    break;
                default:
                    if (!Command(command, argument)) output.WriteLine("unknown command: " + line);
                    break;
            }
        }
    }
}
