/*
 * Runs a level-select screen for 46 stages spread over five page objects. Start hides each lock
 * overlay, lights the star icons each stage has earned from PlayerPrefs, and then either wires a
 * stage button to its loader or shows its lock overlay, based on a saved per-stage lock flag. Page
 * buttons switch which single page object is active. A stage loader saves the chosen level number
 * under "currentlevel" and then loads the shared "gamescene". Every handler first plays the
 * AudioSource found on this same GameObject, so that component must be present when Start runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds Inspector references to the stage buttons, page containers, star icons and lock overlays.
/// Start dereferences almost every one of them, so any reference left unassigned in the Inspector
/// throws a NullReferenceException partway through Start. The buttons, locks and pages wired after
/// that point then stay unwired or in their scene state.
/// </summary>
public class levelSelectScript : MonoBehaviour
{
    
    /// <summary>
    /// Found once in Start with GetComponent on this GameObject. It is shared by every click
    /// handler, so each button press plays the same clip. If the component is missing, GetComponent
    /// returns null and the first Play call throws.
    /// </summary>
    private AudioSource _audioSource;


    
    //Buttons
    public Button stage1;
    /// <summary>
    /// Stage buttons 2 to 46 only get a click listener when their saved lock flag reads 0. Stage 1
    /// is wired unconditionally and has no matching lock overlay or lock key. Buttons 1 to 10 are
    /// grouped for the first page, as the later star and lock fields are.
    /// </summary>
    public Button stage2;
    public Button stage3;
    public Button stage4;
    public Button stage5;
    public Button stage6;
    public Button stage7;
    public Button stage8;
    public Button stage9;
    public Button stage10;
    public Button stage11;
    public Button stage12;
    public Button stage13;
    public Button stage14;
    public Button stage15;
    public Button stage16;
    public Button stage17;
    public Button stage18;
    public Button stage19;
    public Button stage20;
    public Button stage21;
    public Button stage22;
    public Button stage23;
    public Button stage24;
    public Button stage25;
    public Button stage26;
    public Button stage27;
    public Button stage28;
    public Button stage29;
    public Button stage30;
    
    /// <summary>
    /// Buttons for stages 31 to 40, grouped like the star fields under the comment for levels 31 to
    /// 40.
    /// </summary>
    public Button stage31;
    public Button stage32;
    public Button stage33;
    public Button stage34;
    public Button stage35;
    public Button stage36;
    public Button stage37;
    public Button stage38;
    public Button stage39;
    public Button stage40;
    
     /// <summary>
     /// Buttons for stages 41 to 46. The last page holds only six stages, matching the loop bound
     /// of 46 in checkstars and the last lock check in Start.
     /// </summary>
     public Button stage41;
    public Button stage42;
    public Button stage43;
    public Button stage44;
    public Button stage45;
    public Button stage46;
    
    /// <summary>
    /// Returns to the main menu through backmain, which loads the "mainmenu" scene by name.
    /// </summary>
    public Button backbtn;
    /// <summary>
    /// Moves from the first page to the second through nextstages. It is wired alongside backbtn at
    /// the end of Start, after the lock checks.
    /// </summary>
    public Button nextbtn;
    //Buttons 2nd 
    public Button backs2;
    /// <summary>
    /// Wired to next2func, which shows the third page. The field name differs from the method name,
    /// so check the AddListener lines in Start when rewiring.
    /// </summary>
    public Button nextbtn2;
    //3rd level
    public Button backs3;
    /// <summary>
    /// Wired to next3func, which shows the fourth page and hides the other four.
    /// </summary>
    public Button next3;
   
   /// <summary>
   /// Wired to backs4func, which returns from the fourth page to the third.
   /// </summary>
   public Button back4;
   /// <summary>
   /// Wired to next4func, which shows the fifth and last page.
   /// </summary>
   public Button next4;
   
   /// <summary>
   /// Wired to backs5func, which returns from the fifth page to the fourth. The last page has no
   /// forward button.
   /// </summary>
   public Button back5;
   
    private SpriteRenderer spritebg;

    private Sprite spritesbg;
  
    
    //Background1
    public GameObject bg;//reference
    
    /// <summary>
    /// The five page containers. Every page handler sets exactly one of them active and the other
    /// four inactive, so only one group of stage buttons is visible at a time.
    /// </summary>
    public GameObject firststages;
    public GameObject secondstages;
    public GameObject thirdstages;
    /// <summary>
    /// Set active once at the end of Start. No handler in this class changes it afterwards, so it
    /// stays visible across every page switch.
    /// </summary>
    public GameObject stagebuttons;
    public GameObject fourthstages;
    public GameObject fifthstages;

    
    
    //Level1
    [Header ("Stars Level1 Settings")]
    public GameObject s1st1;
    /// <summary>
    /// Each stage has three star icons. checkstars switches them on cumulatively, so a saved count
    /// of 2 turns on st1 and st2. The icons are only ever activated here and never deactivated, so
    /// their inactive state has to come from the scene.
    /// </summary>
    public GameObject s1st2;
    public GameObject s1st3;

    //Level2
    [Header ("Stars Level2 Settings")]
    public GameObject s2st1;
    public GameObject s2st2;
    public GameObject s2st3;
    /// <summary>
    /// Overlay shown over stage 2's button when its saved lock flag is anything other than 0. Start
    /// hides it first, so an unlocked stage never shows it, whatever its state in the scene.
    /// </summary>
    public GameObject locks2;
    
     /// <summary>
     /// Star and lock fields from here on repeat the stage 2 pattern, one Header group per stage.
     /// checkstars and Start reference them by the literal field names, so each new stage needs its
     /// own fields, lock check, open method and checkstars block.
     /// </summary>
     [Header ("Stars Level3 Settings")]
    public GameObject s3st1;
    public GameObject s3st2;
    public GameObject s3st3;
    public GameObject locks3;
     
     [Header ("Stars Level4 Settings")]
    public GameObject s4st1;
    public GameObject s4st2;
    public GameObject s4st3;
    public GameObject locks4;


    [Header ("Stars Level5 Settings")]
    public GameObject s5st1;
    public GameObject s5st2;
    public GameObject s5st3;
    public GameObject locks5;

    [Header ("Stars Level6 Settings")]
    public GameObject s6st1;
    public GameObject s6st2;
    public GameObject s6st3;
    public GameObject locks6;

    [Header ("Stars Level7 Settings")]
    public GameObject s7st1;
    public GameObject s7st2;
    public GameObject s7st3;
    public GameObject locks7;

    [Header ("Stars Level8 Settings")]
    public GameObject s8st1;
    public GameObject s8st2;
    public GameObject s8st3;
    public GameObject locks8;

    [Header ("Stars Level9 Settings")]
    public GameObject s9st1;
    public GameObject s9st2;
    public GameObject s9st3;
    public GameObject locks9;

    [Header ("Stars Level10 Settings")]
    public GameObject s10st1;
    public GameObject s10st2;
    public GameObject s10st3;
    public GameObject locks10;


    //2nd page level 11 - 20

    [Header ("Stars Level11 Settings")]
    public GameObject s11st1; 
    /// <summary>
    /// Fields for stages 11 to 20, grouped under the second-page comment above. They follow the
    /// same three-stars-plus-lock layout.
    /// </summary>
    public GameObject s11st2; 
    public GameObject s11st3;
    public GameObject locks11;

    [Header ("Stars Level12 Settings")]
    public GameObject s12st1; 
    public GameObject s12st2; 
    public GameObject s12st3;
    public GameObject locks12;

    [Header ("Stars Level13 Settings")]
    public GameObject s13st1; 
    public GameObject s13st2; 
    public GameObject s13st3;
    public GameObject locks13;

    [Header ("Stars Level14 Settings")]
    public GameObject s14st1; 
    public GameObject s14st2; 
    public GameObject s14st3;
    public GameObject locks14;

    [Header ("Stars Level15 Settings")]
    public GameObject s15st1; 
    public GameObject s15st2; 
    public GameObject s15st3;
    public GameObject locks15;

    [Header ("Stars Level16 Settings")]
    public GameObject s16st1; 
    public GameObject s16st2; 
    public GameObject s16st3;
    public GameObject locks16;

    [Header ("Stars Level17 Settings")]
    public GameObject s17st1; 
    public GameObject s17st2; 
    public GameObject s17st3;
    public GameObject locks17;

    [Header ("Stars Level18 Settings")]
    public GameObject s18st1; 
    public GameObject s18st2; 
    public GameObject s18st3;
    public GameObject locks18;

    [Header ("Stars Level19 Settings")]
    public GameObject s19st1; 
    public GameObject s19st2; 
    public GameObject s19st3;
    public GameObject locks19;

    [Header ("Stars Level20 Settings")]
    public GameObject s20st1; 
    public GameObject s20st2; 
    public GameObject s20st3;
    public GameObject locks20;


    //LEVEL 3  level 21 - 30

     [Header ("Stars Level21 Settings")]
    public GameObject s21st1; 
    /// <summary>
    /// Fields for stages 21 to 30 on the third page, with the same layout as the earlier stages.
    /// </summary>
    public GameObject s21st2; 
    public GameObject s21st3;
    public GameObject locks21;

    [Header ("Stars Level22 Settings")]
    public GameObject s22st1; 
    public GameObject s22st2; 
    public GameObject s22st3;
    public GameObject locks22;

    [Header ("Stars Level23 Settings")]
    public GameObject s23st1; 
    public GameObject s23st2; 
    public GameObject s23st3;
    public GameObject locks23;

    [Header ("Stars Level24 Settings")]
    public GameObject s24st1; 
    public GameObject s24st2; 
    public GameObject s24st3;
    public GameObject locks24;

    [Header ("Stars Level25 Settings")]
    public GameObject s25st1; 
    public GameObject s25st2; 
    public GameObject s25st3;
    public GameObject locks25;

    [Header ("Stars Level26 Settings")]
    public GameObject s26st1; 
    public GameObject s26st2; 
    public GameObject s26st3;
    public GameObject locks26;

    [Header ("Stars Level27 Settings")]
    public GameObject s27st1; 
    public GameObject s27st2; 
    public GameObject s27st3;
    public GameObject locks27;

    [Header ("Stars Level28 Settings")]
    public GameObject s28st1; 
    public GameObject s28st2; 
    public GameObject s28st3;
    public GameObject locks28;

    [Header ("Stars Level29 Settings")]
    public GameObject s29st1; 
    public GameObject s29st2; 
    public GameObject s29st3;
    public GameObject locks29;

    [Header ("Stars Level30 Settings")]
    public GameObject s30st1; 
    public GameObject s30st2; 
    public GameObject s30st3;
    public GameObject locks30;

    
    
    
    //LEVEL 4  level 31 - 40

    [Header ("Stars Level31 Settings")]
    public GameObject s31st1; 
    /// <summary>
    /// Fields for stages 31 to 40 on the fourth page, with the same layout.
    /// </summary>
    public GameObject s31st2; 
    public GameObject s31st3;
    public GameObject locks31;

    [Header ("Stars Level32 Settings")]
    public GameObject s32st1; 
    public GameObject s32st2; 
    public GameObject s32st3;
    public GameObject locks32;

    [Header ("Stars Level33 Settings")]
    public GameObject s33st1; 
    public GameObject s33st2; 
    public GameObject s33st3;
    public GameObject locks33;

    [Header ("Stars Level34 Settings")]
    public GameObject s34st1; 
    public GameObject s34st2; 
    public GameObject s34st3;
    public GameObject locks34;

    [Header ("Stars Level35 Settings")]
    public GameObject s35st1; 
    public GameObject s35st2; 
    public GameObject s35st3;
    public GameObject locks35;

    [Header ("Stars Level36 Settings")]
    public GameObject s36st1; 
    public GameObject s36st2; 
    public GameObject s36st3;
    public GameObject locks36;

    [Header ("Stars Level37 Settings")]
    public GameObject s37st1; 
    public GameObject s37st2; 
    public GameObject s37st3;
    public GameObject locks37;

    [Header ("Stars Level38 Settings")]
    public GameObject s38st1; 
    public GameObject s38st2; 
    public GameObject s38st3;
    public GameObject locks38;

    [Header ("Stars Level39 Settings")]
    public GameObject s39st1; 
    public GameObject s39st2; 
    public GameObject s39st3;
    public GameObject locks39;

    [Header ("Stars Level40 Settings")]
    public GameObject s40st1; 
    public GameObject s40st2; 
    public GameObject s40st3;
    public GameObject locks40;
    
    
    
    //lvl 41-50
    [Header ("Stars Level41 Settings")]
    public GameObject s41st1; 
    /// <summary>
    /// Fields for stages 41 to 46 on the fifth page. Stage 46 is the last stage that checkstars and
    /// Start handle.
    /// </summary>
    public GameObject s41st2; 
    public GameObject s41st3;
    public GameObject locks41;

    [Header ("Stars Level42 Settings")]
    public GameObject s42st1; 
    public GameObject s42st2; 
    public GameObject s42st3;
    public GameObject locks42;

    [Header ("Stars Level43 Settings")]
    public GameObject s43st1; 
    public GameObject s43st2; 
    public GameObject s43st3;
    public GameObject locks43;

    [Header ("Stars Level44 Settings")]
    public GameObject s44st1; 
    public GameObject s44st2; 
    public GameObject s44st3;
    public GameObject locks44;

    [Header ("Stars Level45 Settings")]
    public GameObject s45st1; 
    public GameObject s45st2; 
    public GameObject s45st3;
    public GameObject locks45;

    [Header ("Stars Level46 Settings")]
    public GameObject s46st1; 
    public GameObject s46st2; 
    public GameObject s46st3;
    public GameObject locks46;

    /// <summary>
    /// Unity calls Start once, before this object's first frame. The order here matters in one
    /// place. Every lock overlay is hidden before the lock checks run, so each overlay ends up
    /// visible only when its own check takes the locked branch. The page states set at the very end
    /// decide which page is visible first.
    /// </summary>
    void Start()
    {
        // Must run before any click can arrive, because every handler below calls Play on this
        // reference.
        _audioSource = GetComponent<AudioSource>();
        
      
        
        
        // Clears each lock overlay from 2 to 46 so that the checks further down are the only thing
        // that turns one back on. The page containers for pages 2 to 5 are also switched off in
        // between.
        locks2.SetActive(false);
        locks3.SetActive(false);
        locks4.SetActive(false);
        locks5.SetActive(false);
        locks6.SetActive(false);
        locks7.SetActive(false);
        locks8.SetActive(false);
        locks9.SetActive(false);
        locks10.SetActive(false);
        // Pages 2 to 5 are hidden here and again at the end of Start. The later block is the one
        // that fixes the page shown on entry.
        secondstages.SetActive(false);
        locks11.SetActive(false);
        locks12.SetActive(false);
        locks13.SetActive(false);
        locks14.SetActive(false);
        locks15.SetActive(false);
        locks16.SetActive(false);
        locks17.SetActive(false);
        locks18.SetActive(false);
        locks19.SetActive(false);
        locks20.SetActive(false);
        thirdstages.SetActive(false);
        locks21.SetActive(false);
        locks22.SetActive(false);
        locks23.SetActive(false);
        locks24.SetActive(false);
        locks25.SetActive(false);
        locks26.SetActive(false);
        locks27.SetActive(false);
        locks28.SetActive(false);
        locks29.SetActive(false);
        locks30.SetActive(false);
        fourthstages.SetActive(false);
        locks31.SetActive(false);
        locks32.SetActive(false);
        locks33.SetActive(false);
        locks34.SetActive(false);
        locks35.SetActive(false);
        locks36.SetActive(false);
        locks37.SetActive(false);
        locks38.SetActive(false);
        locks39.SetActive(false);
        locks40.SetActive(false);
        fifthstages.SetActive(false);
        locks41.SetActive(false);
        locks42.SetActive(false);
        locks43.SetActive(false);
        locks44.SetActive(false);
        locks45.SetActive(false);
        locks46.SetActive(false);
        
        // Runs before any listener is added. It only reads PlayerPrefs and toggles star icons, so
        // its position relative to the wiring below does not change the result.
        checkstars();
        
        
        // Stage 1 needs no lock check and is always clickable.
        stage1.onClick.AddListener(stage1open);
        // Wires each page's back and forward buttons. The page that each pair sits on is decided
        // by the scene layout. The handlers only choose which page container is active.
        backs2.onClick.AddListener(backs2func);
        backs3.onClick.AddListener(backs3func);
        nextbtn2.onClick.AddListener(next2func);
        next3.onClick.AddListener(next3func);
        back4.onClick.AddListener(backs4func);
        next4.onClick.AddListener(next4func);
        back5.onClick.AddListener(backs5func);
        
        // Lock check for stage 2. GetInt defaults to 1, so a key that was never saved counts as
        // locked. Example: with no "stage2lock" key, GetInt returns 1, which is not 0. The else
        // branch shows locks2 and no listener is added. With a saved 0, stage2open is added and
        // the overlay stays hidden.
        if (PlayerPrefs.GetInt("stage2lock",1) == 0)
        {
            
            stage2.onClick.AddListener(stage2open);
        }
        else
        {
            // A locked stage's button still exists, but this script adds no click handler for it,
            // so pressing it does not load the level.
            locks2.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage3lock",1) == 0)
        {
            
            stage3.onClick.AddListener(stage3open);
        }
        else
        {
            locks3.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage4lock",1) == 0)
        {
            
            stage4.onClick.AddListener(stage4open);
        }
        else
        {
            locks4.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage5lock",1) == 0)
        {
            
            stage5.onClick.AddListener(stage5open);
        }
        else
        {
            locks5.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage6lock",1) == 0)
        {
            
            stage6.onClick.AddListener(stage6open);
        }
        else
        {
            locks6.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage7lock",1) == 0)
        {
            
            stage7.onClick.AddListener(stage7open);
        }
        else
        {
            locks7.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage8lock",1) == 0)
        {
            
            stage8.onClick.AddListener(stage8open);
        }
        else
        {
            locks8.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage9lock",1) == 0)
        {
            
            stage9.onClick.AddListener(stage9open);
        }
        else
        {
            locks9.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage10lock",1) == 0)
        {
            
            stage10.onClick.AddListener(stage10open);
        }
        else
        {
            locks10.SetActive(true);
        }
        
        // Stages 11 to 20 repeat the stage 2 check with their own keys, "stage11lock" to
        // "stage20lock", and their own overlays.
        if (PlayerPrefs.GetInt("stage11lock",1) == 0)
        {
            
            stage11.onClick.AddListener(stage11open);
        }
        else
        {
            locks11.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage12lock",1) == 0)
        {
            
            stage12.onClick.AddListener(stage12open);
        }
        else
        {
            locks12.SetActive(true);
        }

        if (PlayerPrefs.GetInt("stage13lock",1) == 0)
        {
            
            stage13.onClick.AddListener(stage13open);
        }
        else
        {
            locks13.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage14lock",1) == 0)
        {
            
            stage14.onClick.AddListener(stage14open);
        }
        else
        {
            locks14.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage15lock",1) == 0)
        {
            
            stage15.onClick.AddListener(stage15open);
        }
        else
        {
            locks15.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage16lock",1) == 0)
        {
            
            stage16.onClick.AddListener(stage16open);
        }
        else
        {
            locks16.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage17lock",1) == 0)
        {
            
            stage17.onClick.AddListener(stage17open);
        }
        else
        {
            locks17.SetActive(true);
        }

         if (PlayerPrefs.GetInt("stage18lock",1) == 0)
        {
            
            stage18.onClick.AddListener(stage18open);
        }
        else
        {
            locks18.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage19lock",1) == 0)
        {
            
            stage19.onClick.AddListener(stage19open);
        }
        else
        {
            locks19.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage20lock",1) == 0)
        {
            
            stage20.onClick.AddListener(stage20open);
        }
        else
        {
            locks20.SetActive(true);
        }
        
        // Stages 21 to 30 use keys "stage21lock" to "stage30lock". Any saved value other than 0,
        // such as 2 or -1, also counts as locked.
        if (PlayerPrefs.GetInt("stage21lock",1) == 0)
        {
            
            stage21.onClick.AddListener(stage21open);
        }
        else
        {
            locks21.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage22lock",1) == 0)
        {
            
            stage22.onClick.AddListener(stage22open);
        }
        else
        {
            locks22.SetActive(true);
        }

        if (PlayerPrefs.GetInt("stage23lock",1) == 0)
        {
            
            stage23.onClick.AddListener(stage23open);
        }
        else
        {
            locks23.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage24lock",1) == 0)
        {
            
            stage24.onClick.AddListener(stage24open);
        }
        else
        {
            locks24.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage25lock",1) == 0)
        {
            
            stage25.onClick.AddListener(stage25open);
        }
        else
        {
            locks25.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage26lock",1) == 0)
        {
            
            stage26.onClick.AddListener(stage26open);
        }
        else
        {
            locks26.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage27lock",1) == 0)
        {
            
            stage27.onClick.AddListener(stage27open);
        }
        else
        {
            locks27.SetActive(true);
        }

         if (PlayerPrefs.GetInt("stage28lock",1) == 0)
        {
            
            stage28.onClick.AddListener(stage28open);
        }
        else
        {
            locks28.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage29lock",1) == 0)
        {
            
            stage29.onClick.AddListener(stage29open);
        }
        else
        {
            locks29.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage30lock",1) == 0)
        {
            
            stage30.onClick.AddListener(stage30open);
        }
        else
        {
            locks30.SetActive(true);
        }
        
        // Stages 31 to 40 follow the same rule. Only an exact 0 under "stageNlock" wires the
        // button.
        if (PlayerPrefs.GetInt("stage31lock",1) == 0)
        {
            
            stage31.onClick.AddListener(stage31open);
        }
        else
        {
            locks31.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage32lock",1) == 0)
        {
            
            stage32.onClick.AddListener(stage32open);
        }
        else
        {
            locks32.SetActive(true);
        }

        if (PlayerPrefs.GetInt("stage33lock",1) == 0)
        {
            
            stage33.onClick.AddListener(stage33open);
        }
        else
        {
            locks33.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage34lock",1) == 0)
        {
            
            stage34.onClick.AddListener(stage34open);
        }
        else
        {
            locks34.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage35lock",1) == 0)
        {
            
            stage35.onClick.AddListener(stage35open);
        }
        else
        {
            locks35.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage36lock",1) == 0)
        {
            
            stage36.onClick.AddListener(stage36open);
        }
        else
        {
            locks36.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage37lock",1) == 0)
        {
            
            stage37.onClick.AddListener(stage37open);
        }
        else
        {
            locks37.SetActive(true);
        }

         if (PlayerPrefs.GetInt("stage38lock",1) == 0)
        {
            
            stage38.onClick.AddListener(stage38open);
        }
        else
        {
            locks38.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage39lock",1) == 0)
        {
            
            stage39.onClick.AddListener(stage39open);
        }
        else
        {
            locks39.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage40lock",1) == 0)
        {
            
            stage40.onClick.AddListener(stage40open);
        }
        else
        {
            locks40.SetActive(true);
        }
        
        
        
        
        // Stages 41 to 46 are the last lock checks. A new stage 47 would need its own block here,
        // because nothing in Start loops over the stages.
        if (PlayerPrefs.GetInt("stage41lock",1) == 0)
        {
            
            stage41.onClick.AddListener(stage41open);
        }
        else
        {
            locks41.SetActive(true);
        }
        
        if (PlayerPrefs.GetInt("stage42lock",1) == 0)
        {
            
            stage42.onClick.AddListener(stage42open);
        }
        else
        {
            locks42.SetActive(true);
        }

        if (PlayerPrefs.GetInt("stage43lock",1) == 0)
        {
            
            stage43.onClick.AddListener(stage43open);
        }
        else
        {
            locks43.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage44lock",1) == 0)
        {
            
            stage44.onClick.AddListener(stage44open);
        }
        else
        {
            locks44.SetActive(true);
        }
        
        
        if (PlayerPrefs.GetInt("stage45lock",1) == 0)
        {
            
            stage45.onClick.AddListener(stage45open);
        }
        else
        {
            locks45.SetActive(true);
        }
        
        // Final lock check. Stage 46's key is "stage46lock", and its overlay is locks46.
        if (PlayerPrefs.GetInt("stage46lock",1) == 0)
        {
            
            stage46.onClick.AddListener(stage46open);
        }
        else
        {
            locks46.SetActive(true);
        }
        
        
        
        
        // The main-menu and first forward buttons are wired after the stage buttons. Each
        // AddListener call adds one more handler, so this wiring relies on Start running only
        // once.
        backbtn.onClick.AddListener(backmain);
        nextbtn.onClick.AddListener(nextstages);
        
        

        
        //Off Gameobject for PAgination
        firststages.SetActive(true);
        // Leaves page 1 visible and pages 2 to 5 hidden on entry, whatever their state in the
        // scene.
        secondstages.SetActive(false);
        // The shared button container is switched on here so that the page buttons are visible on
        // entry.
        stagebuttons.SetActive(true);
        thirdstages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        
    }
    
    
    /// <summary>
    /// Forward handler for page 1. It shows the second page and hides the other four.
    /// </summary>
    private void nextstages()
    {
        // Each page handler plays the click sound before switching pages. All five SetActive calls
        // happen within the same frame, so their order does not matter.
        _audioSource.Play();
        firststages.SetActive(false);
        secondstages.SetActive(true);
        thirdstages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        
    }
    
    /// <summary>
    /// Back handler on page 2. It shows page 1 again and hides the others, which is the same state
    /// Start leaves.
    /// </summary>
    private void backs2func()
    {
        _audioSource.Play();
        firststages.SetActive(true);
        secondstages.SetActive(false);
        
        thirdstages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
    }
    
        /// <summary>
        /// Back handler on page 3. It returns to page 2. Example: from page 3, secondstages turns
        /// on and thirdstages turns off, while the other three stay off.
        /// </summary>
        private void backs3func()
    {
        _audioSource.Play();
        secondstages.SetActive(true);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
        
    }
        
    
        /// <summary>
        /// Back handler on page 4. It shows page 3, which is the same end state next2func produces.
        /// </summary>
        private void backs4func()
        {
            _audioSource.Play();
            secondstages.SetActive(false);
            thirdstages.SetActive(true);
            firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
    }
    
    /// <summary>
    /// Forward handler on page 2. It shows page 3, so it mirrors backs4func, which reaches page 3
    /// from the other side.
    /// </summary>
    private void next2func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(true);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(false);
    }
    
    /// <summary>
    /// Forward handler on page 3. It shows page 4, the same end state as backs5func.
    /// </summary>
    private void next3func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(true);
        fifthstages.SetActive(false);
    }
    
        /// <summary>
        /// Forward handler on page 4. It shows page 5, the last page, which has no forward handler
        /// of its own.
        /// </summary>
        private void next4func()
    {
        _audioSource.Play();
        secondstages.SetActive(false);
        thirdstages.SetActive(false);
        firststages.SetActive(false);
        fourthstages.SetActive(false);
        fifthstages.SetActive(true);
    }
    
     /// <summary>
     /// Back handler on page 5. It shows page 4 and hides the rest.
     /// </summary>
     private void backs5func()
        {
            _audioSource.Play();
            secondstages.SetActive(false);
            thirdstages.SetActive(false);
            firststages.SetActive(false);
            fourthstages.SetActive(true);
            fifthstages.SetActive(false);
    }
    
    
    
    
    
    
    //LEVEL 1
    private void stage1open()
    {
        // Each stage loader plays the click sound, saves the level number as a string and loads
        // the shared game scene. Only the number differs between stage1open and stage46open.
        _audioSource.Play();
        //load a levels and reference it to the button 
        PlayerPrefs.SetString("currentlevel", "1");
        // Writes the pending PlayerPrefs changes to storage right away, before the scene change.
        PlayerPrefs.Save();
        // LoadScene takes no arguments, so the chosen level reaches the next scene only through
        // the "currentlevel" preference set just above. The scene name must match one in the build
        // settings, or the load fails.
        SceneManager.LoadScene("gamescene");
    }
    
    /// <summary>
    /// Only wired when "stage2lock" reads 0. Otherwise nothing in this class calls it.
    /// </summary>
    private void stage2open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "2");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene"); //opend by laoding the same scene
    }
    
    private void stage3open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "3");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
     private void stage4open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "4");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
     
     
      private void stage5open()
    {
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "5");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
      
    private void stage6open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "6");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage7open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "7");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage8open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "8");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage9open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "9");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    /// <summary>
    /// Level 10 loader. The value is stored as the string "10", not as an int, so whatever reads
    /// "currentlevel" has to use GetString.
    /// </summary>
    private void stage10open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "10");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage11open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "11");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage12open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "12");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage13open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "13");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage14open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "14");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage15open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "15");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage16open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "16");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage17open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "17");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage18open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "18");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage19open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "19");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage20open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "20");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
   
//Level3
 
    
     private void stage21open()
    { 
        // Stage 21 loader. It follows the same play, save and load order as the stages before it.
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "21");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage22open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "22");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage23open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "23");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage24open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "24");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage25open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "25");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage26open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "26");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage27open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "27");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage28open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "28");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage29open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "29");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage30open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "30");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    
    
   //lvl 4
    private void stage31open()
    { 
        // Stage 31 loader. It writes "31" to "currentlevel" before loading the game scene.
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "31");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage32open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "32");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage33open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "33");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage34open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "34");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage35open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "35");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage36open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "36");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage37open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "37");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage38open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "38");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage39open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "39");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage40open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "40");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    
 //lvl 5
 
 private void stage41open()
    { 
        // Stage 41 loader. Stages 41 to 46 on the last page use the same steps.
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "41");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage42open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "42");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage43open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "43");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    private void stage44open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "44");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    private void stage45open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "45");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    /// <summary>
    /// Last stage loader. It is reached only when "stage46lock" is 0.
    /// </summary>
    private void stage46open()
    { 
        _audioSource.Play();
        PlayerPrefs.SetString("currentlevel", "46");
        PlayerPrefs.Save();
        SceneManager.LoadScene("gamescene");
    }
    
    
    
    /// <summary>
    /// Leaves the level select for the scene named "mainmenu". It writes no PlayerPrefs, so
    /// "currentlevel" keeps whatever value was last saved.
    /// </summary>
    private void backmain()
    {
        _audioSource.Play();
        SceneManager.LoadScene("mainmenu");
    }
   
   
    /// <summary>
    /// Lights the earned star icons for stages 1 to 46 in one pass. For each stage it reads the
    /// saved count and builds the name of that stage's first star field. It then compares that name
    /// against one literal block per stage, so each iteration matches exactly one block.
    /// </summary>
    private void checkstars()
    {
        //Check starsssss yaya!!!!1
        for (int i = 1; i <= 46; i++)
        {
            // GetInt with no default returns 0 for a missing key, so a stage with no saved count
            // shows no stars.
            var starss = PlayerPrefs.GetInt("stage" + i + "stars");
            // Builds a name such as "s12st1" for i = 12. The equality checks below are exact, so
            // "s1st1" does not match "s12st1", and only the stage 12 block runs on that iteration.
            var str = "s"+ i +"st1";
            
           
            // Thresholds are cumulative and independent. Example: a count of 3 passes all three
            // checks and turns on st1, st2 and st3. A count of 1 turns on only st1. A count of 5
            // still shows three icons.
            if (str == "s1st1")
            {
                // At least one earned star turns on the first icon. A count of 0 or a negative
                // count skips all three checks.
                if (starss >= 1)
                {
                    s1st1.SetActive(true);
                }

                // Checked separately from the first threshold, not in an else branch, so a count
                // of 2 turns on both st1 and st2.
                if (starss >= 2)
                {
                    s1st2.SetActive(true);
                }

                // Three or more earned stars turn on the third icon. There is no fourth icon for
                // higher counts.
                if (starss >= 3)
                {
                    s1st3.SetActive(true);
                }
            }
             
          // Stage 2 block. It matches only on the i = 2 iteration, and the icons stay off if the
          // saved count is below each threshold.
          if (str == "s2st1")
            {
                if (starss >= 1)
                {
                    s2st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s2st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s2st3.SetActive(true);
                }
            }
          
           if (str == "s3st1")
            {
                if (starss >= 1)
                {
                    s3st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s3st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s3st3.SetActive(true);
                }
            }
           
             if (str == "s4st1")
            {
                if (starss >= 1)
                {
                    s4st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s4st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s4st3.SetActive(true);
                }
            }
          
             if (str == "s5st1")
            {
                if (starss >= 1)
                {
                    s5st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s5st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s5st3.SetActive(true);
                }
            }
          
             if (str == "s6st1")
            {
                if (starss >= 1)
                {
                    s6st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s6st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s6st3.SetActive(true);
                }
            }
          
             if (str == "s7st1")
            {
                if (starss >= 1)
                {
                    s7st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s7st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s7st3.SetActive(true);
                }
            }
          
             if (str == "s8st1")
            {
                if (starss >= 1)
                {
                    s8st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s8st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s8st3.SetActive(true);
                }
            }
          
             if (str == "s9st1")
            {
                if (starss >= 1)
                {
                    s9st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s9st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s9st3.SetActive(true);
                }
            }
             
             //level 10
             
              if (str == "s10st1")
            {
                // Level 10 block. It is reached on i = 10, because "s10st1" differs from "s1st1"
                // by string equality.
                if (starss >= 1)
                {
                    s10st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s10st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s10st3.SetActive(true);
                }
            }
             
              //2nd page level 11 - 20
              
              if (str == "s11st1")
            {
                // Stages 11 to 20 repeat the same three thresholds, each with its own star fields.
                if (starss >= 1)
                {
                    s11st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s11st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s11st3.SetActive(true);
                }
            }
             
             
             if (str == "s12st1")
            {
                if (starss >= 1)
                {
                    s12st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s12st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s12st3.SetActive(true);
                }
            }
             
             
              if (str == "s13st1")
            {
                if (starss >= 1)
                {
                    s13st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s13st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s13st3.SetActive(true);
                }
            }
             
             
              if (str == "s14st1")
            {
                if (starss >= 1)
                {
                    s14st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s14st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s14st3.SetActive(true);
                }
            }
             
             
               if (str == "s15st1")
            {
                if (starss >= 1)
                {
                    s15st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s15st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s15st3.SetActive(true);
                }
            }
             
             
               if (str == "s16st1")
            {
                if (starss >= 1)
                {
                    s16st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s16st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s16st3.SetActive(true);
                }
            }
             
             
              if (str == "s17st1")
            {
                if (starss >= 1)
                {
                    s17st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s17st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s17st3.SetActive(true);
                }
            }
             
             
              if (str == "s18st1")
            {
                if (starss >= 1)
                {
                    s18st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s18st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s18st3.SetActive(true);
                }
            }
             
             
              if (str == "s19st1")
            {
                if (starss >= 1)
                {
                    s19st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s19st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s19st3.SetActive(true);
                }
            }
             
             
              if (str == "s20st1")
            {
                if (starss >= 1)
                {
                    s20st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s20st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s20st3.SetActive(true);
                }
            }
             
             
             
              //LEVEL 3  level 21 - 30
              if (str == "s21st1")
            {
                // Stages 21 to 30 follow the same per-stage pattern. For example, i = 25 with a
                // saved count of 2 turns on s25st1 and s25st2 only.
                if (starss >= 1)
                {
                    s21st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s21st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s21st3.SetActive(true);
                }
            }
              
              
             if (str == "s22st1")
            {
                if (starss >= 1)
                {
                    s22st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s22st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s22st3.SetActive(true);
                }
            }
              
              
               if (str == "s23st1")
            {
                if (starss >= 1)
                {
                    s23st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s23st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s23st3.SetActive(true);
                }
            }
              
              
               if (str == "s24st1")
            {
                if (starss >= 1)
                {
                    s24st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s24st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s24st3.SetActive(true);
                }
            }
              
              
               if (str == "s25st1")
            {
                if (starss >= 1)
                {
                    s25st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s25st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s25st3.SetActive(true);
                }
            }
              
              
               if (str == "s26st1")
            {
                if (starss >= 1)
                {
                    s26st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s26st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s26st3.SetActive(true);
                }
            }
              
              
               if (str == "s27st1")
            {
                if (starss >= 1)
                {
                    s27st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s27st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s27st3.SetActive(true);
                }
            }
              
              
               if (str == "s28st1")
            {
                if (starss >= 1)
                {
                    s28st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s28st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s28st3.SetActive(true);
                }
            }
              
              
               if (str == "s29st1")
            {
                if (starss >= 1)
                {
                    s29st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s29st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s29st3.SetActive(true);
                }
            }
              
               if (str == "s30st1")
            {
                if (starss >= 1)
                {
                    s30st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s30st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s30st3.SetActive(true);
                }
            }
              
              
               // Stages 31 to 40 follow the same pattern. Star fields left unassigned in the
               // Inspector throw here only when the saved count reaches their threshold.
               if (str == "s31st1")
            {
                if (starss >= 1)
                {
                    s31st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s31st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s31st3.SetActive(true);
                }
            }
              
               if (str == "s32st1")
            {
                if (starss >= 1)
                {
                    s32st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s32st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s32st3.SetActive(true);
                }
            }
              
               if (str == "s33st1")
            {
                if (starss >= 1)
                {
                    s33st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s33st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s33st3.SetActive(true);
                }
            }
              
               if (str == "s34st1")
            {
                if (starss >= 1)
                {
                    s34st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s34st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s34st3.SetActive(true);
                }
            }
              
               if (str == "s35st1")
            {
                if (starss >= 1)
                {
                    s35st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s35st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s35st3.SetActive(true);
                }
            }
              
               if (str == "s36st1")
            {
                if (starss >= 1)
                {
                    s36st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s36st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s36st3.SetActive(true);
                }
            }
              
              
               if (str == "s37st1")
            {
                if (starss >= 1)
                {
                    s37st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s37st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s37st3.SetActive(true);
                }
            }
              
               if (str == "s38st1")
            {
                if (starss >= 1)
                {
                    s38st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s38st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s38st3.SetActive(true);
                }
            }
              
               if (str == "s39st1")
            {
                if (starss >= 1)
                {
                    s39st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s39st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s39st3.SetActive(true);
                }
            }
              
               if (str == "s40st1")
            {
                if (starss >= 1)
                {
                    s40st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s40st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s40st3.SetActive(true);
                }
            }
              
               
              //lvl 5
              
               if (str == "s41st1")
            {
                // Stages 41 to 46 are the last blocks. The loop bound of 46 means a stage 47 block
                // would never match unless the bound were raised as well.
                if (starss >= 1)
                {
                    s41st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s41st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s41st3.SetActive(true);
                }
            }
              
              
               if (str == "s42st1")
            {
                if (starss >= 1)
                {
                    s42st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s42st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s42st3.SetActive(true);
                }
            }
              
              
               if (str == "s43st1")
            {
                if (starss >= 1)
                {
                    s43st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s43st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s43st3.SetActive(true);
                }
            }
              
               if (str == "s44st1")
            {
                if (starss >= 1)
                {
                    s44st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s44st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s44st3.SetActive(true);
                }
            }
              
               if (str == "s45st1")
            {
                if (starss >= 1)
                {
                    s45st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s45st2.SetActive(true);
                }

                if (starss >= 3)
                {
                    s45st3.SetActive(true);
                }
            }
              
               // Final block, matching on i = 46. After it, the loop ends and Start continues with
               // the button wiring.
               if (str == "s46st1")
            {
                if (starss >= 1)
                {
                    s46st1.SetActive(true);
                }

                if (starss >= 2)
                {
                    s46st2.SetActive(true);
                }

                // Reached only for a saved count of 3 or more on stage 46.
                if (starss >= 3)
                {
                    s46st3.SetActive(true);
                }
            }
        }
       
    }

   
}
