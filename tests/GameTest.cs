using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from no objects and empty prefs, with the example's scenes.</summary>
public abstract class GameTest
{
    protected const int Splash = 0, MainMenu = 1, LevelSelect = 2, GameScene = 3;

    protected GameTest()
    {
        foreach (var gameObject in Engine.Objects.ToList())
        {
            Object.Destroy(gameObject);
        }
        PlayerPrefs.DeleteAll();
        Program.Setup();
    }

    protected static GameObject Find(string name) => Program.Find(name);
    protected static bool Shown(string name) => Find(name).activeSelf;
    protected static string Text(string name) => Find(name).GetComponent<TextMeshProUGUI>().text;
    protected static string Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;

    /// <summary>Opens a level as the level select does, with the first-run thresholds 80, 90 and 98.</summary>
    protected static void Level(int level)
    {
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);
        PlayerPrefs.SetString("currentlevel", level.ToString());
        Engine.Load(GameScene);
    }

    /// <summary>Stops the wheel this many degrees off with a tap.</summary>
    protected static void TapAt(int level, float degreesOff)
    {
        PlayerPrefs.SetInt("wheelspeed" + level, 0);
        Find("spinwheel").transform.eulerAngles = new Vector3(0, 0, -degreesOff);
        Program.Run("tap");
    }
}
