/*
 * Seeds saved game progress in PlayerPrefs once, the first time the scene holding this component
 * starts. Start reads the "gamefirstrun" string, which defaults to "true" when the key is absent,
 * and returns early only on an exact "false". Otherwise setnewval writes per-stage defaults for
 * stages 1 to 46, sets the flag to "false" and saves. playerprefinitialize reads and writes the
 * same flag, so whichever of the two starts first seeds the values, and the other then returns
 * without writing anything.
 */
using UnityEngine;

public class mainmenuload : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Any stored value other than exactly "false" counts as a first run, including an absent
        // key through the "true" default. In that case every value below is rewritten and earlier
        // progress is reset.
        if (PlayerPrefs.GetString("gamefirstrun", "true") == "false")
        {
            return;
        }
        setnewval();
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Each stage n gets keys named by appending n with no padding, such as wheelspeedn,
    /// stagenstars, bestn and stagenlock. Readers must build keys with the same spelling: stage 7
    /// reads "wheelspeed7" and "stage7lock". The Save call at the end flushes all of these writes
    /// to storage at once, rather than waiting for the application to quit.
    /// </summary>
    void setnewval()
    {
        PlayerPrefs.SetString("gamefirstrun", "false");
        PlayerPrefs.SetInt("starscollected", 0);
        // currentlevel is kept as a string, and mainmenuscript.playlvl parses it with int.Parse,
        // so it must stay a plain integer such as "1".
        PlayerPrefs.SetString("currentlevel", "1");
        // These three values are written once for the whole game, not per stage.
        PlayerPrefs.SetInt("tobeat", 80);
        PlayerPrefs.SetInt("star2", 90);
        PlayerPrefs.SetInt("star3", 98);

        // Wheel speed rises in tiers by stage number: 100 for stages 1 to 5, 125 for 6 to 10, 150
        // for 11 to 20, 200 for 21 to 24, 250 for 25 to 30, 350 for 31 to 35, 400 for 36 to 40 and
        // 500 for 41 to 46.
        PlayerPrefs.SetInt("wheelspeed1", 100);
        PlayerPrefs.SetInt("stage1stars", 0);
        // The best value is stored as a float and the star count as an int. Read them back with
        // GetFloat and GetInt respectively, because reading a key as a different type returns the
        // default instead of the stored value.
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

        PlayerPrefs.SetInt("wheelspeed6", 125);
        PlayerPrefs.SetInt("stage6stars", 0);
        PlayerPrefs.SetFloat("best6", 0);

        PlayerPrefs.SetInt("wheelspeed7", 125);
        PlayerPrefs.SetInt("stage7stars", 0);
        PlayerPrefs.SetFloat("best7", 0);

        PlayerPrefs.SetInt("wheelspeed8", 125);
        PlayerPrefs.SetInt("stage8stars", 0);
        PlayerPrefs.SetFloat("best8", 0);

        PlayerPrefs.SetInt("wheelspeed9", 125);
        PlayerPrefs.SetInt("stage9stars", 0);
        PlayerPrefs.SetFloat("best9", 0);

        PlayerPrefs.SetInt("wheelspeed10", 125);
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

        // From stage 31 on, an extra innerspeed key is written: 450 for stages 31 to 35 and 500
        // for stages 36 to 41. Stages 42 to 46 get no innerspeed key in this method.
        PlayerPrefs.SetInt("wheelspeed31", 350);
        PlayerPrefs.SetInt("innerspeed31", 450);
        PlayerPrefs.SetInt("stage31stars", 0);
        PlayerPrefs.SetFloat("best31", 0);

        PlayerPrefs.SetInt("wheelspeed32", 350);
        PlayerPrefs.SetInt("innerspeed32", 450);
        PlayerPrefs.SetInt("stage32stars", 0);
        PlayerPrefs.SetFloat("best32", 0);

        PlayerPrefs.SetInt("wheelspeed33", 350);
        PlayerPrefs.SetInt("innerspeed33", 450);
        PlayerPrefs.SetInt("stage33stars", 0);
        PlayerPrefs.SetFloat("best33", 0);

        PlayerPrefs.SetInt("wheelspeed34", 350);
        PlayerPrefs.SetInt("innerspeed34", 450);
        PlayerPrefs.SetInt("stage34stars", 0);
        PlayerPrefs.SetFloat("best34", 0);

        PlayerPrefs.SetInt("wheelspeed35", 350);
        PlayerPrefs.SetInt("innerspeed35", 450);
        PlayerPrefs.SetInt("stage35stars", 0);
        PlayerPrefs.SetFloat("best35", 0);

        PlayerPrefs.SetInt("wheelspeed36", 400);
        PlayerPrefs.SetInt("innerspeed36", 500);
        PlayerPrefs.SetInt("stage36stars", 0);
        PlayerPrefs.SetFloat("best36", 0);

        PlayerPrefs.SetInt("wheelspeed37", 400);
        PlayerPrefs.SetInt("innerspeed37", 500);
        PlayerPrefs.SetInt("stage37stars", 0);
        PlayerPrefs.SetFloat("best37", 0);

        PlayerPrefs.SetInt("wheelspeed38", 400);
        PlayerPrefs.SetInt("innerspeed38", 500);
        PlayerPrefs.SetInt("stage38stars", 0);
        PlayerPrefs.SetFloat("best38", 0);

        PlayerPrefs.SetInt("wheelspeed39", 400);
        PlayerPrefs.SetInt("innerspeed39", 500);
        PlayerPrefs.SetInt("stage39stars", 0);
        PlayerPrefs.SetFloat("best39", 0);

        PlayerPrefs.SetInt("wheelspeed40", 400);
        PlayerPrefs.SetInt("innerspeed40", 500);
        PlayerPrefs.SetInt("stage40stars", 0);
        PlayerPrefs.SetFloat("best40", 0);

        PlayerPrefs.SetInt("wheelspeed41", 500);
        PlayerPrefs.SetInt("innerspeed41", 500);
        PlayerPrefs.SetInt("stage41stars", 0);
        PlayerPrefs.SetFloat("best41", 0);

        PlayerPrefs.SetInt("wheelspeed41", 500);
        PlayerPrefs.SetInt("stage41stars", 0);
        PlayerPrefs.SetFloat("best41", 0);

        PlayerPrefs.SetInt("wheelspeed42", 500);
        PlayerPrefs.SetInt("stage42stars", 0);
        PlayerPrefs.SetFloat("best42", 0);

        PlayerPrefs.SetInt("wheelspeed43", 500);
        PlayerPrefs.SetInt("stage43stars", 0);
        PlayerPrefs.SetFloat("best43", 0);

        PlayerPrefs.SetInt("wheelspeed44", 500);
        PlayerPrefs.SetInt("stage44stars", 0);
        PlayerPrefs.SetFloat("best44", 0);

        PlayerPrefs.SetInt("wheelspeed45", 500);
        PlayerPrefs.SetInt("stage45stars", 0);
        PlayerPrefs.SetFloat("best45", 0);

        PlayerPrefs.SetInt("wheelspeed46", 500);
        PlayerPrefs.SetInt("stage46stars", 0);
        PlayerPrefs.SetFloat("best46", 0);

        // These five flags are stored as strings, in the same text form as gamefirstrun, so any
        // check must compare against the text "false" rather than an int.
        PlayerPrefs.SetString("clear10", "false");
        PlayerPrefs.SetString("clear20", "false");
        PlayerPrefs.SetString("clear30", "false");
        PlayerPrefs.SetString("clear40", "false");
        PlayerPrefs.SetString("clear50", "false");

        // Every stage from 1 to 46, stage 1 included, starts with lock value 1. That is the value
        // mainmenuscript.lockalllevels writes; unlockalllevels writes 0.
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
        PlayerPrefs.SetInt("stage32lock", 1);
        PlayerPrefs.SetInt("stage33lock", 1);
        PlayerPrefs.SetInt("stage34lock", 1);
        PlayerPrefs.SetInt("stage35lock", 1);
        PlayerPrefs.SetInt("stage36lock", 1);
        PlayerPrefs.SetInt("stage37lock", 1);
        PlayerPrefs.SetInt("stage38lock", 1);
        PlayerPrefs.SetInt("stage39lock", 1);
        PlayerPrefs.SetInt("stage40lock", 1);
        PlayerPrefs.SetInt("stage41lock", 1);
        PlayerPrefs.SetInt("stage42lock", 1);
        PlayerPrefs.SetInt("stage43lock", 1);
        PlayerPrefs.SetInt("stage44lock", 1);
        PlayerPrefs.SetInt("stage45lock", 1);
        PlayerPrefs.SetInt("stage46lock", 1);
        // Flushes every write above to storage at once, including the "false" flag. After a
        // successful save, later launches skip this setup.
        PlayerPrefs.Save();
    }
}
