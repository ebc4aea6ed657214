/*
 * Runs one level of a timing game: a wheel spins until the first tap, and on levels 31 to 41 an
 * inner wheel also spins. The wheel's angle at that tap becomes an accuracy percentage. Start
 * reads the level number from the "currentlevel" PlayerPrefs string, loads that level's sprites,
 * shows the start canvas and gives the wheel a random angle. Update spins the wheel each frame,
 * and on the first tap it scores the angle, awards stars, records bests and unlocks stages, all
 * through PlayerPrefs. The three buttons then retry the block, advance one level or go back to
 * level selection.
 */
using System.Net.NetworkInformation;
using System.Text;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using System;
using TMPro;
using GoogleMobileAds.Api;

/// <summary>
/// The scene has to reload before scoring can run again, because clicked is only reset in Start.
/// </summary>
public class spinthewheel : MonoBehaviour
{
    /// <summary>
    /// Degrees per second for the outer wheel. Update overwrites it every frame from PlayerPrefs,
    /// so a value set in the inspector does not last.
    /// </summary>
    public float spinspeed = 100f;

    private string spriteNames = "";

    private RewardBasedVideoAd rewardBasedVideo;


    // objects
    private SpriteRenderer spriteRing;
    private SpriteRenderer spriteWheel;
    private SpriteRenderer spritebg;
    private SpriteRenderer spriteinner;


    /// <summary>
    /// Running star total across all levels, loaded from and saved to the "starscollected" key when
    /// the player taps. nextlvl compares it with the unlock thresholds, so until the player taps it
    /// holds whatever value the field started with.
    /// </summary>
    public int starsorig;
    /// <summary>
    /// Stars newly earned by this tap: only stars above the stage's stored best count, so replaying
    /// a level never adds the same star twice.
    /// </summary>
    public int starscollected;

    public Button tryagainbtn;
    public Button nextlevelbtn;
    public Button mainmenubtn;

    public GameObject buttons;
    public GameObject particles;

    private Sprite spritesring;
    private Sprite spriteswheel;
    private Sprite spritesbg;
    private Sprite spritesinner;


    public GameObject ringobj;
    public GameObject wheelobj;

    public GameObject bg;
    public GameObject spinwheel;
    public GameObject innerwheel;


    public GameObject percenttxt;
    public GameObject startcanvas;
    public GameObject endcanvas;

    public GameObject percenttobeatxt;
    public GameObject stagelevel;

    public GameObject percentclick;


    /// <summary>
    /// spinning drives the rotation in Update. clicked limits scoring to one tap per scene load.
    /// </summary>
    public bool spinning;
    public bool clicked;


    public GameObject bestrecord;

    public GameObject stars;
    public GameObject star1obj;
    public GameObject star2obj;
    public GameObject star3obj;
    private AudioSource _audioSource;


    //for unlocking
    public GameObject unlockstage;
    /// <summary>
    /// Popups for opening the next block of ten levels. All of them are hidden in Start and shown
    /// by Update when a threshold is first reached.
    /// </summary>
    public GameObject unlock10;
    public GameObject unlock20;
    public GameObject unlock30;
    public GameObject unlock40;



    void Awake()
    {
    }

    void Start()
    {
        // Initializes the mobile ads SDK before the rewarded-video singleton is fetched.
        MobileAds.Initialize("YOUR_ADMOB_APP_ID");

        // for the rewards needed them to be rechangeable
        rewardBasedVideo = RewardBasedVideoAd.Instance;

        // The level number is stored as a string. Every method here parses it with int.Parse,
        // which throws unless the key holds a plain integer.
        string stage = PlayerPrefs.GetString("currentlevel");


        unlockstage.SetActive(false);
        unlock10.SetActive(false);
        unlock20.SetActive(false);
        unlock30.SetActive(false);
        unlock40.SetActive(false);

        int stages = int.Parse(stage);

        // Levels 31 to 41 add an inner wheel. randspin and Update test the same range.
        if (stages >= 31 && stages <= 41)
        {
            innerwheel.SetActive(true);
        }
        else
        {
            innerwheel.SetActive(false);
        }

        // Each handler plays the click sound first, then saves or changes the level and loads a
        // scene.
        tryagainbtn.onClick.AddListener(tryagain);
        nextlevelbtn.onClick.AddListener(nextlvl);
        mainmenubtn.onClick.AddListener(mainmenu);


        particles.SetActive(false);

        _audioSource = GetComponent<AudioSource>();

        clicked = false;
        // These cached renderers receive the per-level sprites below. GetComponent also works on
        // innerwheel after it has been deactivated.
        spriteRing = ringobj.GetComponent<SpriteRenderer>();
        spriteWheel = wheelobj.GetComponent<SpriteRenderer>();
        spritebg = bg.GetComponent<SpriteRenderer>();
        spriteinner = innerwheel.GetComponent<SpriteRenderer>();
        // stars hide at the start canvas
        stars.SetActive(false);
        star1obj.SetActive(false);
        star2obj.SetActive(false);
        star3obj.SetActive(false);
        buttons.SetActive(false);

        // aka the level
        int stage_ = int.Parse(stage);

        // to save for these for the numbers to be tracked.
        int star2 = PlayerPrefs.GetInt("star2" + stage);
        int star3 = PlayerPrefs.GetInt("star3" + stage);
        int best = PlayerPrefs.GetInt("best" + stage);
        int ring = PlayerPrefs.GetInt("ring" + stage);
        int wheel = PlayerPrefs.GetInt("wheel" + stage);


        // Sprites are loaded from Resources/Sprites by kind plus level number, so level 7 loads
        // "Sprites/ring7". Resources.Load returns null for a missing asset, which leaves that
        // renderer without a sprite.
        string ringstage = "Sprites/ring" + stage;
        string wheelstage = "Sprites/wheel" + stage;
        string innerstage = "Sprites/inner" + stage;

        spritesring = Resources.Load<Sprite>(ringstage);
        spriteswheel = Resources.Load<Sprite>(wheelstage);
        spritesinner = Resources.Load<Sprite>(innerstage);

        spriteRing.sprite = spritesring;
        spriteWheel.sprite = spriteswheel;
        spriteinner.sprite = spritesinner;

        spritesbg = Resources.Load<Sprite>("Sprites/bg4");
        spritebg.sprite = spritesbg;


        // The start canvas is set up before randspin sets spinning, so the first Update starts
        // turning an already-positioned wheel.
        stageinit();
        randspin();


    }


    /// <summary>
    /// Restarts from the first level of the current block of ten: 17 becomes 11 and 40 becomes 31.
    /// Levels above 50 match no branch and stay unchanged. Reloading the active scene then runs
    /// Start again with that level.
    /// </summary>
    private void tryagain(){
        _audioSource.Play();

		// this bit is only related when they restart the stages, it would be from their current stage.
		// so no unlockings would be from here. 
		int currnt_level = int.Parse(PlayerPrefs.GetString("currentlevel"));
		
		if(currnt_level <= 10){
			PlayerPrefs.SetString("currentlevel","1");
		}else if(currnt_level <= 20){
			PlayerPrefs.SetString("currentlevel","11");
		}
        else if (currnt_level <= 30)
        {
            PlayerPrefs.SetString("currentlevel", "21");
        }
        else if (currnt_level <= 40)
        {
            PlayerPrefs.SetString("currentlevel", "31");
        }
        else if (currnt_level <= 50)
        {
            PlayerPrefs.SetString("currentlevel", "41");
        }

		UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex);
	}



    /// <summary>
    /// Advances one level and loads "gamescene". At levels 10, 20, 30 and 40 it only moves on when
    /// that block's clear flag is "true" and the star total reaches 16, 40, 75 or 110; otherwise it
    /// does nothing. For example, level 20 with clear20 set and starsorig at 38 stays put. From
    /// level 41 upward it saves and goes to level selection.
    /// </summary>
    private void nextlvl()
    {
        _audioSource.Play();

        // similar with try again.
        int currnt_level = int.Parse(PlayerPrefs.GetString("currentlevel"));
        string clear10 = PlayerPrefs.GetString("clear10");
        string clear20 = PlayerPrefs.GetString("clear20");
        string clear30 = PlayerPrefs.GetString("clear30");
        string clear40 = PlayerPrefs.GetString("clear40");

        // this is the prep for the new levels.
        if (currnt_level == 10)
        {
            if (clear10 == "true" && starsorig >= 16)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (currnt_level == 20)
        {
            if (clear20 == "true" && starsorig >= 40)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (currnt_level == 30)
        {
            if (clear30 == "true" && starsorig >= 75)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (currnt_level == 40)
        {
            if (clear40 == "true" && starsorig >= 110)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else
        {
            // for now. until it is created the remainings stage.
            if (currnt_level < 10)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (currnt_level < 20)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (currnt_level < 30)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (currnt_level < 40)
            {
                currnt_level += 1;
                PlayerPrefs.SetString("currentlevel", currnt_level.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (currnt_level == 40)
            {
                // done level. goes back to main()
                PlayerPrefs.Save();
                SceneManager.LoadScene("levelselect");
            }
            else
            {
                // when they go past 40
                PlayerPrefs.Save();
                SceneManager.LoadScene("levelselect");
            }


        }

    }

    /// <summary>
    /// Saves pending PlayerPrefs writes before leaving for level selection.
    /// </summary>
    private void mainmenu()
    {
        _audioSource.Play();

        PlayerPrefs.Save();
        SceneManager.LoadScene("levelselect");
    }

    /// <summary>
    /// Shows the start canvas, hides the end canvas and fills in the start texts.
    /// </summary>
    private void stageinit()
    {
        startcanvas.SetActive(true);
        endcanvas.SetActive(false);

        startcanvasinit();
    }

    /// <summary>
    /// Shows the level label and the instructions and hides the percentage text, which Update
    /// reveals after the tap.
    /// </summary>
    private void startcanvasinit()
    {
        string stage = PlayerPrefs.GetString("currentlevel");
        int tobeat = PlayerPrefs.GetInt("tobeat");

        stagelevel.GetComponent<TextMeshProUGUI>().text = "Level " + stage;
        percenttobeatxt.GetComponent<TextMeshProUGUI>().text = "Tap to match the colors. Wheel & Ring.";

        percenttxt.SetActive(false);
        stagelevel.SetActive(true);
        percenttobeatxt.SetActive(true);
    }

    /// <summary>
    /// Gives the wheel a random whole-degree angle from -180 to 179, since the integer form of
    /// Random.Range excludes its upper bound. On levels 31 to 41 the inner wheel gets its own
    /// independent angle.
    /// </summary>
    private void randspin()
    {
        int randomangle = UnityEngine.Random.Range(-180, 180);
        spinwheel.transform.eulerAngles = new Vector3(0, 0, randomangle);
        spinning = true;

        int stageindex = int.Parse(PlayerPrefs.GetString("currentlevel"));

        if (stageindex >= 31 && stageindex <= 41)
        {
            randomangle = UnityEngine.Random.Range(-180, 180);
            innerwheel.transform.eulerAngles = new Vector3(0, 0, randomangle);
        }

    }

    /// <summary>
    /// Every frame this re-reads the speeds, rotates while spinning, and on the first mouse-button
    /// press stops the wheel and scores its angle.
    /// </summary>
    void Update()
    {
        string stage = PlayerPrefs.GetString("currentlevel");
        string wheelspeedkey = "wheelspeed" + stage;
        float innerspeed = 0;

        int stageindex = int.Parse(stage);

        if (stageindex >= 31 && stageindex <= 41)
        {
            // Inner speed per stage, 550 when no key is stored. Outside levels 31 to 41 it stays
            // 0.
            innerspeed = PlayerPrefs.GetInt("innerspeed" + stage, 550);
        }

        // determine the speed
        spinspeed = PlayerPrefs.GetInt(wheelspeedkey, 150);

        if (spinning)
        {
            // Rotating about -forward turns the wheel one way and the inner wheel turns the
            // opposite way. Above level 41 the inner call still runs, but with speed 0.
            spinwheel.transform.Rotate(-Vector3.forward, Time.deltaTime * spinspeed);

            if (stageindex >= 31)
            {
                innerwheel.transform.Rotate(Vector3.forward, Time.deltaTime * innerspeed);
            }
        }

        // if the player presses tap.
        if (Input.GetMouseButtonDown(0) && clicked == false)
        {

            _audioSource.Play();
            Handheld.Vibrate();
            clicked = true;
            buttons.SetActive(true);

            // to get to 0 when the spinning stops, dont know why it goes until the end
            // need to -1 to get things correct.. math...dumb...

            float angle = spinwheel.transform.rotation.eulerAngles.z;

            // eulerAngles.z lies in [0, 360). This maps it to (-180, 180], so 300 becomes -60.
            angle = angle > 180 ? angle - 360 : angle;
            spinning = false;

            string screentext = "";

            // Only the distance from zero matters here, so the sign is dropped.
            if (angle < 0)
            {
                angle *= -1;
            }

            // Turns the distance from the starting orientation into a percentage: 0 degrees gives
            // 100 and 180 degrees gives 0. For example, z = 10 gives (10 - 180) / 1.8 = -94.44,
            // which is made positive below as 94.44.
            angle = (float)((angle - 180) / 1.8);

            if (angle < 0)
            {
                angle *= -1;
            }

            // Anything within 0.3 of full is shown and scored as exactly 100.
            if (angle >= 99.7)
            {
                angle = 100;
            }

            // checks the inner wheel too.
            if (stageindex >= 51)
            {
                float angle2 = innerwheel.transform.rotation.eulerAngles.z;
                angle2 = angle2 > 180 ? angle2 - 360 : angle2;
                spinning = false;

                if (angle2 < 0)
                {
                    angle2 *= -1;
                }

                angle2 = (float)((angle2 - 180) / 1.8);
                if (angle2 < 0)
                {
                    angle2 *= -1;
                }

                if (angle2 >= 99.7)
                {
                    angle2 = 100;
                }
            }



            // The stars start hidden and are revealed one threshold at a time below.
            stars.SetActive(true);
            star1obj.SetActive(false);
            star2obj.SetActive(false);
            star3obj.SetActive(false);

            // basically same with the gamescene 


            int tobeat = PlayerPrefs.GetInt("tobeat");
            int star2 = PlayerPrefs.GetInt("star2");
            int star3 = PlayerPrefs.GetInt("star3");
            int stagestars = PlayerPrefs.GetInt("stage" + stage + "stars", 0);
            Debug.Log("stagestars" + stagestars);
            float bestrecord_ = PlayerPrefs.GetFloat("best" + stage, 0);

            // it cheeckss for the different types
            bool clear10 = false;
            bool clear20 = false;
            bool clear30 = false;
            bool clear40 = false;
            bool clear50 = false;


            //star1 - acccuracy part
            if (tobeat > angle)
            {
                nextlevelbtn.gameObject.SetActive(false);
            }
            // Reaching tobeat earns the first star and shows the next-level button. Falling short
            // keeps that button hidden.
            if (angle < tobeat)
            {
                nextlevelbtn.gameObject.SetActive(false);
                nextlevelbtn.gameObject.SetActive(false);
            }
            else if (angle >= tobeat)
            {
                star1obj.SetActive(true);
                nextlevelbtn.gameObject.SetActive(true);
                // this part for stars collecting, if u got the ones before, doesn count as star collected
                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                else if (stagestars == 2)
                {
                    starscollected = 0;
                }
                else if (stagestars == 1)
                {
                    starscollected = 0;
                }
                else if (stagestars == 0)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 1);
                }

                // Beating the last level of a block sets that block's clear flag. At the one-star
                // threshold this only happens for levels 10, 20 and 30; levels 40 and 50 set it in
                // the two- and three-star blocks.
                if (stageindex == 10)
                {
                    clear10 = true;
                }
                if (stageindex == 20)
                {
                    clear20 = true;
                }
                if (stageindex == 30)
                {
                    clear30 = true;
                }

            }
            // Each higher star block overwrites starscollected with its star count minus the
            // stored best. For example, with a stored best of 1 and an angle past both star2 and
            // star3, this block sets 1 and saves 2. The star3 block then compares against the
            // local value 1, sets 2 and saves 3, so 2 new stars are added.
            if (angle >= star2)
            {
                StartCoroutine(waitsecond());

                star2obj.SetActive(true);

                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                else if (stagestars == 2)
                {
                    starscollected = 0;
                }
                else if (stagestars == 1)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 2);
                }
                else if (stagestars == 0)
                {
                    starscollected = 2;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 2);
                }

                // to unlock other stages

                if (stageindex == 10)
                {
                    clear10 = true;
                }
                if (stageindex == 20)
                {
                    clear20 = true;
                }
                if (stageindex == 30)
                {
                    clear30 = true;
                }
                if (stageindex == 40)
                {
                    clear40 = true;
                }
                if (stageindex == 50)
                {
                    clear50 = true;
                }
            }

            // star3

            if (angle >= star3)
            {
                StartCoroutine(waitsecond());
                star3obj.SetActive(true);
                // The particles appear only with the third star.
                particles.SetActive(true);



                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                else if (stagestars == 2)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 3);
                }
                else if (stagestars == 1)
                {
                    starscollected = 2;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 3);
                }
                else if (stagestars == 0)
                {
                    starscollected = 3;
                    PlayerPrefs.SetInt("stage" + stage + "stars", 3);
                }

                // to unlock other stages
                if (stageindex == 10)
                {
                    clear10 = true;
                }
                if (stageindex == 20)
                {
                    clear20 = true;
                }
                if (stageindex == 30)
                {
                    clear30 = true;
                }
                if (stageindex == 40)
                {
                    clear40 = true;
                }
                if (stageindex == 50)
                {
                    clear50 = true;
                }


            }


            // The lifetime star total lives under the "starscollected" key. This tap's new stars
            // are added to it and it is saved.
            starsorig = PlayerPrefs.GetInt("starscollected");
            starsorig = starsorig + starscollected;
            PlayerPrefs.SetInt("starscollected", starsorig);


            // and now show the text
            screentext = angle.ToString("F2");
            percenttxt.GetComponent<TextMeshProUGUI>().text = screentext + "% accurate!";

            // we need to deduct for the best result
            float savebestrecord = PlayerPrefs.GetFloat("best" + stage, 0);
            string saverecord = savebestrecord.ToString("F2");
            bestrecord.GetComponent<TextMeshProUGUI>().text = "BESTRECORD: " + saverecord + "%";

            // The persistent flags are reloaded so that a block cleared on an earlier visit still
            // counts in the unlock checks below. The local flags only describe this tap.
            string mycondition1 = PlayerPrefs.GetString("clear10");
            string mycondition2 = PlayerPrefs.GetString("clear20");
            string mycondition3 = PlayerPrefs.GetString("clear30");
            string mycondition4 = PlayerPrefs.GetString("clear40");
            string mycondition5 = PlayerPrefs.GetString("clear50");

            if (angle > savebestrecord)
            {
                bestrecord.GetComponent<TextMeshProUGUI>().text = "NEW! BEST RECORD: " + screentext + "%";
                PlayerPrefs.SetFloat("best" + stage, angle);
            }

            // Only the first true flag in this chain runs. It saves the block's flag, writes
            // stageNlock = 0 for every level up to the block's end, and hides the next-level
            // button.
            if (clear10)
            {

                PlayerPrefs.SetString("clear10", "true");
                mycondition1 = "true";

                for (int i = 1; i <= 10; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

                // since 9 went unlocked, so the screen block to let next level screen shows
                nextlevelbtn.gameObject.SetActive(false);


            }
            else if (clear20)
            {

                PlayerPrefs.SetString("clear20", "true");
                mycondition2 = "true";

                for (int i = 1; i <= 20; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

                // since 9 went unlocked, so the screen block to let next level screen shows
                nextlevelbtn.gameObject.SetActive(false);


            }
            else if (clear30)
            {

                PlayerPrefs.SetString("clear30", "true");
                mycondition3 = "true";

                for (int i = 1; i <= 30; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

                // since 9 went unlocked, so the screen block to let next level screen shows
                nextlevelbtn.gameObject.SetActive(false);


            }
            else if (clear40)
            {

                PlayerPrefs.SetString("clear40", "true");
                mycondition4 = "true";

                for (int i = 1; i <= 40; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

                // since 9 went unlocked, so the screen block to let next level screen shows
                nextlevelbtn.gameObject.SetActive(false);


            }
            else if (clear50)
            {

                PlayerPrefs.SetString("clear50", "true");

                for (int i = 1; i <= 50; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

                // since 9 went unlocked, so the screen block to let next level screen shows
                nextlevelbtn.gameObject.SetActive(false);


            }


            // The next block opens when its clear flag is set, the star total reaches 16, 40, 75
            // or 110, and that block's first level is still locked; a missing lock key counts as
            // 1. The loop then writes 0 for that level, so the popup appears only once.
            if (mycondition1 == "true" && (starsorig >= 16) && PlayerPrefs.GetInt("stage11lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock10.SetActive(true);
                for (int i = 1; i <= 11; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

            }

            if (mycondition2 == "true" && (starsorig >= 40) && PlayerPrefs.GetInt("stage21lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock20.SetActive(true);
                for (int i = 1; i <= 21; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

            }

            if (mycondition3 == "true" && (starsorig >= 75) && PlayerPrefs.GetInt("stage31lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock30.SetActive(true);
                for (int i = 1; i <= 31; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

            }

            if (mycondition4 == "true" && (starsorig >= 110) && PlayerPrefs.GetInt("stage41lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock40.SetActive(true);
                for (int i = 1; i <= 41; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }

            }

            // Swaps the start texts for the result percentage.
            percenttxt.SetActive(true);
            stagelevel.SetActive(false);
            percenttobeatxt.SetActive(false);


            // Writes all the changes above to disk now instead of waiting for the application to
            // quit.
            PlayerPrefs.Save();
            Debug.Log(starsorig);
        }

    }
    /// <summary>
    /// Waits one second and then ends, with no other effect.
    /// </summary>
    IEnumerator waitsecond()
    {
        yield return new WaitForSeconds(1.0f);           // a short delay before continuing
    }
}
