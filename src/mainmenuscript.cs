/*
 * Wires the main menu buttons in Start and shows the stored star total. The play and level-select
 * buttons play this object's AudioSource and then load the "gamescene" or "levelselect" scene.
 * Three other buttons write PlayerPrefs directly and save: they set the lock value of every stage
 * from 1 to 46 to 0 or 1, or set the star total to 999. The star text is read only in Start, so a
 * change made by the 999 button appears when the scene next starts.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class mainmenuscript : MonoBehaviour
{
    public Button playbtn;
    public Button selectlevel;
    public Button lockall;
    public Button unlockall;
    public Button stars999;
    private AudioSource _audioSource;
    public GameObject starscollectedtxt;


    // Start is called before the first frame update
    void Start()
    {
        _audioSource = GetComponent<AudioSource>();
        playbtn.onClick.AddListener(playlvl);
        selectlevel.onClick.AddListener(selectlvl);
        playbtn.gameObject.SetActive(true);
        selectlevel.gameObject.SetActive(true);
        unlockall.onClick.AddListener(unlockalllevels);
        lockall.onClick.AddListener(lockalllevels);
        stars999.onClick.AddListener(stars999unlock);

        int starscollected = PlayerPrefs.GetInt("starscollected");
        starscollectedtxt.GetComponent<TextMeshProUGUI>().text = "" + starscollected;
    }


    private void playlvl()
    {
        _audioSource.Play();
        // Moves the saved level back to the first stage of its block of ten: 1 to 10 become 1, 11
        // to 20 become 11, and 21 to 30 become 21. For example, a saved "17" becomes "11". Values
        // above 30 are left as stored, and int.Parse requires the stored string to be an integer.
        int currentlevel = int.Parse(PlayerPrefs.GetString("currentlevel", "1"));
        if(currentlevel <= 10)
        {
            PlayerPrefs.SetString("currentlevel", "1");
        } else if (currentlevel <= 20) {
            PlayerPrefs.SetString("currentlevel", "11");
        } else if (currentlevel <= 30) {
            PlayerPrefs.SetString("currentlevel", "21");
        }

        
        SceneManager.LoadScene("gamescene");
    }

    private void selectlvl()
    {
        _audioSource.Play();
        SceneManager.LoadScene("levelselect");
    }

    void unlockalllevels()
    {
        for (int i = 1; i <= 46; i++)
        {
            PlayerPrefs.SetInt("stage" + i + "lock", 0);
        }
        PlayerPrefs.Save();
    }

    void lockalllevels()
    {
        for (int i = 1; i <= 46; i++)
        {
            PlayerPrefs.SetInt("stage" + i + "lock", 1);
        }
        PlayerPrefs.Save();
    }

    void stars999unlock()
    {
        PlayerPrefs.SetInt("starscollected", 999);
        PlayerPrefs.Save();
    }
    // Update is called once per frame
    void Update()
    {

    }
}
