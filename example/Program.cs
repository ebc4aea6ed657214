// The start: plays the host's part for the scripts in src/. It builds each scene as its Inspector
// would, and turns typed commands into the player's clicks and taps:
//   click NAME, tap, wait SECONDS, show, quit
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public const float FrameTime = 1f / 60;

    private static readonly string[] texts = { "starscollectedtxt", "percenttxt", "stagelevel", "percenttobeatxt", "bestrecord" };
    private static readonly string[] sprites = { "ringobj", "wheelobj", "bg", "innerwheel" };

    public static void Main()
    {
        Setup();
        Engine.Load(0);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Run(line);
        }
    }

    /// <summary>The scenes by build index, each script on its own object.</summary>
    public static void Setup()
    {
        Engine.Scenes.Clear();
        AddScene("splash", typeof(splashscript));
        AddScene("mainmenu", typeof(mainmenuload), typeof(mainmenuscript), typeof(musicscript), typeof(GoogleMobileAdsScript));
        AddScene("levelselect", typeof(levelSelectScript));
        AddScene("gamescene", typeof(spinthewheel));
    }

    private static void AddScene(string name, params Type[] scripts) => Engine.Scenes.Add((name, () =>
    {
        Console.WriteLine("scene: " + name);
        foreach (var type in scripts)
        {
            Place(type);
        }
    }));

    /// <summary>
    /// The script gets an AudioSource beside it, and each public GameObject, Button or Image field an
    /// object named after the field. The level select's stars start hidden: its script only turns them on.
    /// </summary>
    private static void Place(Type type)
    {
        var holder = new GameObject(type.Name);
        holder.AddComponent<AudioSource>();
        var script = holder.AddComponent(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType != typeof(GameObject) && field.FieldType != typeof(Button) && field.FieldType != typeof(Image))
            {
                continue;
            }
            var part = new GameObject(field.Name);
            field.SetValue(script, field.FieldType == typeof(GameObject) ? part : part.AddComponent(field.FieldType));
            if (texts.Contains(field.Name))
            {
                part.AddComponent<TextMeshProUGUI>();
            }
            if (sprites.Contains(field.Name) || Regex.IsMatch(field.Name, @"^s\d+$"))
            {
                part.AddComponent<SpriteRenderer>();
            }
            if (Regex.IsMatch(field.Name, @"^s\d+st\d$"))
            {
                part.SetActive(false);
            }
        }
    }

    public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

    public static void Run(string line)
    {
        var words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        var button = words.Length == 2 ? Find(words[1])?.GetComponent<Button>() : null;
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "click" when button != null && button.gameObject.activeSelf:
                button.onClick.Invoke();
                Engine.Frame(FrameTime);
                break;
            case "click" when words.Length == 2:
                Console.WriteLine("no active button " + words[1]);
                break;
            case "tap":
                Engine.Tap();
                Engine.Frame(FrameTime);
                break;
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds):
                for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
                {
                    Engine.Frame(FrameTime);
                }
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("commands: click NAME, tap, wait SECONDS, show, quit");
                break;
        }
    }

    /// <summary>A line per active object: its name, and its text, sprite and z angle where it has one.</summary>
    private static void Show()
    {
        Console.WriteLine("in " + SceneManager.GetActiveScene().name + ":");
        foreach (var o in Engine.Objects.Where(o => o.activeSelf))
        {
            var text = o.GetComponent<TextMeshProUGUI>();
            var sprite = o.GetComponent<SpriteRenderer>()?.sprite;
            var angle = o.transform.eulerAngles.z;
            Console.WriteLine("  " + o.name
                + (text != null ? " \"" + text.text + "\"" : "")
                + (sprite != null ? " sprite " + sprite.name : "")
                + (angle != 0 ? " z " + angle.ToString("F2", CultureInfo.InvariantCulture) : ""));
        }
    }
}
