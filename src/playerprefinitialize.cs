/*
 * Seeds a smaller set of starting values, guarded by the same "gamefirstrun" flag as mainmenuload.
 * It covers stages 1 to 31 only. Once it sets the flag, mainmenuload.setnewval skips its setup. On
 * this path, the speed, star, best and lock keys for stages 32 to 46 and the clear flags are never
 * written, so readers of those keys receive PlayerPrefs defaults.
 */
using UnityEngine;

/// <summary>
/// Writes starting progress on Start, but only while "gamefirstrun" is not "false", so progress
/// is kept when its scene loads again.
/// </summary>
public class playerprefinitialize : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // This uses the same exact "false" comparison as mainmenuload, so an absent key counts as
        // a first run. Any change to the key name or its values must be made in both classes.
        if (PlayerPrefs.GetString("gamefirstrun", "true") == "false")
        {
            return;
        }
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetString("currentlevel", "1");
        // Zeroes the total that mainmenuscript shows in its star text and that its 999 button
        // overwrites.
        PlayerPrefs.SetInt("starscollected", 0);
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetString("currentlevel", "1");
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);

        // Speeds by stage on this path: 100 up to stage 10, 150 for 11 to 20, 200 for 21 to 24,
        // 250 for 25 to 30 and 350 for 31.
        PlayerPrefs.SetInt("wheelspeed1", 100);
        PlayerPrefs.SetInt("stage1stars", 0);
        // Best is stored as a float and the other values as ints, the same types mainmenuload
        // uses. Each key therefore keeps one type whichever setup wrote it.
        PlayerPrefs.SetFloat("best1", 0);

        PlayerPrefs.SetInt("wheelspeed2", 100);
        PlayerPrefs.SetInt("stage2stars", 0);
        PlayerPrefs.SetFloat("best2", 0);

        PlayerPrefs.SetInt("wheelspeed3", 100);
        PlayerPrefs.SetInt("stage3stars", 0);
        PlayerPrefs.SetFloat("best3", 0);

        PlayerPrefs.SetInt("wheelspeed4", 100);
        PlayerPrefs.SetInt("stage4stars", 0);
        PlayerPrefs.SetFloat("best4", 0);

        PlayerPrefs.SetInt("wheelspeed5", 100);
        PlayerPrefs.SetInt("stage5stars", 0);
        PlayerPrefs.SetFloat("best5", 0);

        // Unlike the main menu setup, stages 6 to 10 get speed 100 here, not 125; whichever runs
        // first decides the stored value.
        PlayerPrefs.SetInt("wheelspeed6", 100);
        PlayerPrefs.SetInt("stage6stars", 0);
        PlayerPrefs.SetFloat("best6", 0);

        PlayerPrefs.SetInt("wheelspeed7", 100);
        PlayerPrefs.SetInt("stage7stars", 0);
        PlayerPrefs.SetFloat("best7", 0);

        PlayerPrefs.SetInt("wheelspeed8", 100);
        PlayerPrefs.SetInt("stage8stars", 0);
        PlayerPrefs.SetFloat("best8", 0);

        PlayerPrefs.SetInt("wheelspeed9", 100);
        PlayerPrefs.SetInt("stage9stars", 0);
        PlayerPrefs.SetFloat("best9", 0);

        PlayerPrefs.SetInt("wheelspeed10", 100);
        PlayerPrefs.SetInt("stage10stars", 0);
        PlayerPrefs.SetFloat("best10", 0);

        PlayerPrefs.SetInt("wheelspeed11", 150);
        PlayerPrefs.SetInt("stage11stars", 0);
        PlayerPrefs.SetFloat("best11", 0);

        PlayerPrefs.SetInt("wheelspeed12", 150);
        PlayerPrefs.SetInt("stage12stars", 0);
        PlayerPrefs.SetFloat("best12", 0);

        PlayerPrefs.SetInt("wheelspeed13", 150);
        PlayerPrefs.SetInt("stage13stars", 0);
        PlayerPrefs.SetFloat("best13", 0);

        PlayerPrefs.SetInt("wheelspeed14", 150);
        PlayerPrefs.SetInt("stage14stars", 0);
        PlayerPrefs.SetFloat("best14", 0);

        PlayerPrefs.SetInt("wheelspeed15", 150);
        PlayerPrefs.SetInt("stage15stars", 0);
        PlayerPrefs.SetFloat("best15", 0);

        PlayerPrefs.SetInt("wheelspeed16", 150);
        PlayerPrefs.SetInt("stage16stars", 0);
        PlayerPrefs.SetFloat("best16", 0);

        PlayerPrefs.SetInt("wheelspeed17", 150);
        PlayerPrefs.SetInt("stage17stars", 0);
        PlayerPrefs.SetFloat("best17", 0);

        PlayerPrefs.SetInt("wheelspeed18", 150);
        PlayerPrefs.SetInt("stage18stars", 0);
        PlayerPrefs.SetFloat("best18", 0);

        PlayerPrefs.SetInt("wheelspeed19", 150);
        PlayerPrefs.SetInt("stage19stars", 0);
        PlayerPrefs.SetFloat("best19", 0);

        PlayerPrefs.SetInt("wheelspeed20", 150);
        PlayerPrefs.SetInt("stage20stars", 0);
        PlayerPrefs.SetFloat("best20", 0);

        PlayerPrefs.SetInt("wheelspeed21", 200);
        PlayerPrefs.SetInt("stage21stars", 0);
        PlayerPrefs.SetFloat("best21", 0);

        PlayerPrefs.SetInt("wheelspeed22", 200);
        PlayerPrefs.SetInt("stage22stars", 0);
        PlayerPrefs.SetFloat("best22", 0);

        PlayerPrefs.SetInt("wheelspeed23", 200);
        PlayerPrefs.SetInt("stage23stars", 0);
        PlayerPrefs.SetFloat("best23", 0);

        PlayerPrefs.SetInt("wheelspeed24", 200);
        PlayerPrefs.SetInt("stage24stars", 0);
        PlayerPrefs.SetFloat("best24", 0);

        PlayerPrefs.SetInt("wheelspeed25", 250);
        PlayerPrefs.SetInt("stage25stars", 0);
        PlayerPrefs.SetFloat("best25", 0);

        PlayerPrefs.SetInt("wheelspeed26", 250);
        PlayerPrefs.SetInt("stage26stars", 0);
        PlayerPrefs.SetFloat("best26", 0);

        PlayerPrefs.SetInt("wheelspeed27", 250);
        PlayerPrefs.SetInt("stage27stars", 0);
        PlayerPrefs.SetFloat("best27", 0);

        PlayerPrefs.SetInt("wheelspeed28", 250);
        PlayerPrefs.SetInt("stage28stars", 0);
        PlayerPrefs.SetFloat("best28", 0);

        PlayerPrefs.SetInt("wheelspeed29", 250);
        PlayerPrefs.SetInt("stage29stars", 0);
        PlayerPrefs.SetFloat("best29", 0);

        PlayerPrefs.SetInt("wheelspeed30", 250);
        PlayerPrefs.SetInt("stage30stars", 0);
        PlayerPrefs.SetFloat("best30", 0);

        PlayerPrefs.SetInt("wheelspeed31", 350);
        // innerspeed31 starts at 2500 on this path, compared with 450 in mainmenuload. Stage 31 is
        // the only stage given an innerspeed key here.
        PlayerPrefs.SetInt("innerspeed31", 2500);
        PlayerPrefs.SetInt("stage31stars", 0);
        PlayerPrefs.SetFloat("best31", 0);

        // Lock values of 1 are written for stages 1 to 31 only. mainmenuscript's lock and unlock
        // buttons loop over stages 1 to 46, so they also create keys 32 to 46, which this setup
        // leaves absent.
        PlayerPrefs.SetInt("stage1lock", 1);
        PlayerPrefs.SetInt("stage2lock", 1);
        PlayerPrefs.SetInt("stage3lock", 1);
        PlayerPrefs.SetInt("stage4lock", 1);
        PlayerPrefs.SetInt("stage5lock", 1);
        PlayerPrefs.SetInt("stage6lock", 1);
        PlayerPrefs.SetInt("stage7lock", 1);
        PlayerPrefs.SetInt("stage8lock", 1);
        PlayerPrefs.SetInt("stage9lock", 1);
        PlayerPrefs.SetInt("stage10lock", 1);
        PlayerPrefs.SetInt("stage11lock", 1);
        PlayerPrefs.SetInt("stage12lock", 1);
        PlayerPrefs.SetInt("stage13lock", 1);
        PlayerPrefs.SetInt("stage14lock", 1);
        PlayerPrefs.SetInt("stage15lock", 1);
        PlayerPrefs.SetInt("stage16lock", 1);
        PlayerPrefs.SetInt("stage17lock", 1);
        PlayerPrefs.SetInt("stage18lock", 1);
        PlayerPrefs.SetInt("stage19lock", 1);
        PlayerPrefs.SetInt("stage20lock", 1);
        PlayerPrefs.SetInt("stage21lock", 1);
        PlayerPrefs.SetInt("stage22lock", 1);
        PlayerPrefs.SetInt("stage23lock", 1);
        PlayerPrefs.SetInt("stage24lock", 1);
        PlayerPrefs.SetInt("stage25lock", 1);
        PlayerPrefs.SetInt("stage26lock", 1);
        PlayerPrefs.SetInt("stage27lock", 1);
        PlayerPrefs.SetInt("stage28lock", 1);
        PlayerPrefs.SetInt("stage29lock", 1);
        PlayerPrefs.SetInt("stage30lock", 1);
        PlayerPrefs.SetInt("stage31lock", 1);
        // Flushes the writes to storage at once. Because the flag is among them, either
        // initializer skips its setup on later starts.
        PlayerPrefs.Save();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
