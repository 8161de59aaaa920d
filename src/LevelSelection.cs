/*
 * Drives a ten-level select screen. Each LevelN button handler writes that level's settings into
 * static fields and PlayerPrefs, then raises LoadingPanelActive so Update shows the loading panel,
 * fills the bar and loads the GamePlay scene after about five seconds. Progress lives in
 * PlayerPrefs: LevelNumber records the last level started, and UnlockLevel2 to UnlockLevel10 each
 * hold their own number once unlocked. Every frame, Update calls UnlockLevels to hide the matching
 * lock overlays. While the static Complete flag is true, Update also calls SetUnlockLevel to
 * unlock the level after LevelNumber.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelSelection : MonoBehaviour
{
    /// <summary>
    /// Lock overlays for levels 2 to 10. Level 1 has none, so it is always selectable. Each overlay
    /// stays active until UnlockLevels finds its PlayerPrefs key set to the matching value.
    /// </summary>
    [SerializeField] public GameObject Lock2, Lock3, Lock4, Lock5, Lock6, Lock7, Lock8, Lock9, Lock10;
    [SerializeField] public GameObject LoadingPanel;
    [SerializeField] public Image Slider;
    /// <summary>
    /// Set by any LevelN handler, and while true Update advances the loading bar each frame. Start
    /// resets it to false, so a freshly loaded scene never resumes an earlier load.
    /// </summary>
    [SerializeField] public bool LoadingPanelActive;
    /// <summary>
    /// Static, so the values chosen here can still be read after SceneManager loads GamePlay.
    /// </summary>
    public static int levelpoints;
    public static float levelTime;
    public float LoadingTime;
    public float speed;
    /// <summary>
    /// Static flag that Update reads every frame, running SetUnlockLevel while it is true.
    /// SetUnlockLevel clears it only when LevelNumber is 1 to 9. With level 10 stored it stays true
    /// and SetUnlockLevel repeats each frame.
    /// </summary>
    public static bool Complete;
    bool adBool;
    // Start is called before the first frame update
    void Start()
    {

        adBool = true;
        // Time.deltaTime is scaled by timeScale, so if an earlier scene left timeScale at 0, the
        // loading timer in Update would never advance.
        Time.timeScale = 1;
        Slider.fillAmount = 0;
        LoadingPanelActive = false;
        LoadingPanel.SetActive(false);
        LoadingTime = 0;
        speed = 1;
        //广告
        PlayerPrefs.GetInt("ads");
    }

    // Update is called once per frame
    void Update()
    {
        
        // Runs before SetUnlockLevel in the same frame, so a level unlocked this frame has its
        // lock hidden on the next frame.
        UnlockLevels();
        if (Complete == true)
        {
            SetUnlockLevel();
        }
        if (LoadingPanelActive == true)
        {
            LoadingPanel.SetActive(true);
            // With speed 1 this accumulates real seconds, so LoadingTime is roughly the time
            // elapsed since a level was chosen.
            LoadingTime += speed * Time.deltaTime;
            // The fill grows with the square of elapsed time: after t seconds the total is about
            // t*t/20. Image clamps fillAmount to 0..1, so the bar looks full near 4.5 s, shortly
            // before the 5 s scene load.
            Slider.fillAmount += LoadingTime / 10 * Time.deltaTime;
            if (adBool)
            {

                PlayerPrefs.GetInt("ads");
            }
            // Checked on every frame while loading. With speed 1 the GamePlay scene is requested
            // about five seconds after the level button was pressed.
            if (LoadingTime >= 5)
            {
                SceneManager.LoadScene("GamePlay");
            }
        }
    }

    //Levels Selection
    public void Level1()
    {
        // Each LevelN handler follows the same order: set GamePlay.zebraCount and the static
        // points and time, start the loading panel, call CallAndroid with "chaping", then store
        // the level number. Levels differ only in these values; for example level 1 uses 1, 100
        // and 200, and level 10 uses 5, 5000 and 120.
        GamePlay.zebraCount = 1;
        levelpoints = 100;
        levelTime = 200;
        LoadingPanelActive = true;
     
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        // Persisted so that when Complete is later true, SetUnlockLevel can tell which level's
        // successor to unlock.
        PlayerPrefs.SetInt("LevelNumber", 1);
    }
    public void Level2()
    {
        GamePlay.zebraCount = 2;
        levelpoints = 200;
        levelTime = 100;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 2);
    }
    public void Level3()
    {
        GamePlay.zebraCount = 3;
        levelpoints = 400;
        levelTime = 120;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 3);
    }
    public void Level4()
    {
        GamePlay.zebraCount = 2;
        levelpoints = 500;
        levelTime = 100;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 4);
    }
    public void Level5()
    {
        GamePlay.zebraCount = 4;
        levelpoints = 1000;
        levelTime = 150;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 5);
    }
    public void Level6()
    {
        GamePlay.zebraCount = 5;
        levelpoints = 1000;
        levelTime = 200;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 6);
    }
    public void Level7()
    {
        GamePlay.zebraCount = 3;
        levelpoints = 2000;
        levelTime = 100;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 7);
    }
    public void Level8()
    {
        GamePlay.zebraCount = 2;
        levelpoints = 2000;
        levelTime = 80;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 8);
    }
    public void Level9()
    {
        GamePlay.zebraCount = 4;
        levelpoints = 4000;
        levelTime = 130;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 9);
    }
    public void Level10()
    {
        GamePlay.zebraCount = 5;
        levelpoints = 5000;
        levelTime = 120;
        LoadingPanelActive = true;
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        Debug.Log("wula广告广告");
        PlayerPrefs.SetInt("LevelNumber", 10);
    }

    //Unlocking Levels
    public void UnlockLevels()
    {
        // GetInt returns 0 for a missing key, so on a fresh install no lock is hidden. Each key
        // must equal its own level number, and any other stored value leaves the lock showing. The
        // checks are independent, so a later level's lock can be hidden even if an earlier one is
        // still shown.
        if (PlayerPrefs.GetInt("UnlockLevel2") == 2)
        {
            Lock2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel3") == 3)
        {
            Lock3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel4") == 4)
        {
            Lock4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel5") == 5)
        {
            Lock5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel6") == 6)
        {
            Lock6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel7") == 7)
        {
            Lock7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel8") == 8)
        {
            Lock8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel9") == 9)
        {
            Lock9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("UnlockLevel10") == 10)
        {
            Lock10.SetActive(false);
        }
    }
    //Unlocking the next level
    public void SetUnlockLevel()
    {
        // Maps LevelNumber n to key UnlockLevel(n+1) with value n+1. For example, after level 3 it
        // writes UnlockLevel4 = 4, which UnlockLevels then matches. The branches are separate ifs,
        // but at most one can match because LevelNumber is not changed here. LevelNumber 10, or an
        // absent key read as 0, matches none of them.
        if (PlayerPrefs.GetInt("LevelNumber") == 1)
        {
            PlayerPrefs.SetInt("UnlockLevel2", 2);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 2)
        {
            PlayerPrefs.SetInt("UnlockLevel3", 3);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 3)
        {
            PlayerPrefs.SetInt("UnlockLevel4", 4);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 4)
        {
            PlayerPrefs.SetInt("UnlockLevel5", 5);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 5)
        {
            PlayerPrefs.SetInt("UnlockLevel6", 6);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 6)
        {
            PlayerPrefs.SetInt("UnlockLevel7", 7);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 7)
        {
            PlayerPrefs.SetInt("UnlockLevel8", 8);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 8)
        {
            PlayerPrefs.SetInt("UnlockLevel9", 9);
            Complete = false;
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 9)
        {
            PlayerPrefs.SetInt("UnlockLevel10", 10);
            Complete = false;
        }

    }
    public void BackButton()
    {
        // A missing ads key reads as 0, so the flag is set unless ads was stored as exactly 1.
        int ads = PlayerPrefs.GetInt("ads");
        if (ads != 1)
        {
            // Static field on MainMenu, set before the scene load so the value is still there when
            // the MainMenu scene runs.
            MainMenu.BacKButtonPressed = true;
        }
        SceneManager.LoadScene("MainMenu");
       

    }
    public void GG()
    {
        // Makes the same CallAndroid("chaping") call as the LevelN handlers, but without choosing
        // a level or starting the loading panel.
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }
    public void GGGG()
    {
        
        // This handler and the GGGG-style handlers after it each only write the same fixed debug
        // message and change no state.
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadasd()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadaddwd()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGG12()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadsadasdfdfsfdg()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGG1()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadasd2()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadaddwd1()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGG121()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void GGGGsadsadasdfdfsfdg1()
    {
        
        Debug.Log("wulawahduawhuhduawhduuhda");
    }
    public void wula()
    {
        // Only prints the same fixed string many times and changes no fields or PlayerPrefs.
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
        print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
    }


    private void FibonacciDecimal()
    {
        int N = 50; //N代表总共有多少月

        // Each entry is the sum of the two before it: 1, 1, 2, 3, 5, 8 and so on, up to index 49.
        // decimal holds every one of these exactly, and the largest is 12586269025.
        decimal[] feiBo = new decimal[N]; //创建一个长度为50的decimal类型数组
        feiBo[0] = 1; //数组里面第一个元素为1
        feiBo[1] = 1; //数组里面第二个元素为1
        // Starts at index 2 because indexes 0 and 1 are seeded above and each step reads the two
        // previous entries.
        for (int i = 2; i < N; i++)
        {
            //第1个月的兔子对数和第2个月的兔子对数已经求出来了, 从第3个月开始, 拿兔子对数只能通过规律求出来
            //每月兔子的对数, 就是前两个月兔子对数的和
            feiBo[i] = feiBo[i - 1] + feiBo[i - 2];//为数组后面的元素赋值
        }
        foreach (var fei in feiBo)
        {

        }
    }

    private void FibonacciDouble()
    {
        // Same recurrence in double. The largest value, 12586269025, is below 2^53, so all 50
        // values are still represented exactly.
        var feiBo = new double[50];
        feiBo[0] = 1;
        feiBo[1] = 1;
        for (int i = 2; i < feiBo.Length; i++)
        {
            feiBo[i] = feiBo[i - 1] + feiBo[i - 2];

        }
        Debug.Log("feiBo数组的长度是{0}");
    }
}
