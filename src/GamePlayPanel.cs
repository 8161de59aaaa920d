/*
 * Runs the in-level HUD: a countdown timer, the fail, complete, pause and quit panels, and the
 * hunt and creep buttons. Public static flags carry state that code outside this class can set,
 * and this class reads them every frame. Start resets them, since statics keep their values across
 * scene loads. Each Update first counts a reported kill and then checks it against the level's
 * target. It then handles failure, the timer, Escape, completion and button visibility, in that
 * order. Every button handler that leaves a panel or scene sets Time.timeScale back to 1, because
 * the fail, complete, pause and quit paths slow it to 0.01.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GamePlayPanel : MonoBehaviour
{
    /// <summary>
    /// Gates the "chaping" Android call on fail and complete so it goes out once per scene load.
    /// Start sets it true, and the first fail or complete clears it.
    /// </summary>
    private bool adBool;
    public GameObject RccCanvasObject;
    public GameObject CreepButton;
    public GameObject HuntButton;
    public GameObject HelpText;
    public GameObject FailPanel;
    public GameObject CompletePanel;
    public GameObject PausePanel;
    public GameObject QuitPanel;
    public float HealthBarSpeed;
    public float mapTime; //Указывает время до конца карты
    public Text timeText; // Указывает мапТаймТекст и конвертирует его в строковый тип текста
    /// <summary>
    /// Starts at 1 in Start; the first level-1 frame with creep available raises it to 2, so the
    /// creep help shows once per load.
    /// </summary>
    public int helpCounter;
    /// <summary>
    /// Same one-shot counter for the collision help in Update; it also goes 1 to 2 and never resets
    /// until Start runs again.
    /// </summary>
    public static int HelpCounter2;
    public static int zebraCounter; //Указывает сколько зебр убито на уровне сейчас
    public static bool stopTime; //Останавливает время
    public static bool HuntButtonHelp2;
    public static bool HuntButtonHelp;
    public static bool LevelIsComplete; //Окончание уровня если все зебры убиты
    public static bool ZebraisKilled; //Если зебра побеждена, то ZebraisKilled становится истинной
    public static bool GameOver; //Конец игры если ты провалил уровень
    public static bool CreepButtonOn; //Кнопка Creep доступна только, если ты находишься в нужном радиусе
    public static bool HuntButtonOn; //Кнопка Хантинг доступна только, если ты находишься в нужном радиусе
    public static bool startHunting; //Начинает процесс охоты
    
    // Start is called before the first frame update
    void Start() //Сбрасывает все эти значения сверху
    {
        // Time.timeScale is global and survives scene loads, so a restart from a slowed fail or
        // complete panel would otherwise stay at 0.01.
        Time.timeScale = 1;
        helpCounter = 1;
        HelpCounter2 = 1;
        zebraCounter = 0;
        // Timer starts from the level's time, shown with two decimals, for example 90 becomes
        // "90.00".
        mapTime = LevelSelection.levelTime;
        timeText.text = mapTime.ToString("0.00");

        HelpText.SetActive(true);
        FailPanel.SetActive(false);
        CompletePanel.SetActive(false);
        PausePanel.SetActive(false);
        QuitPanel.SetActive(false);
        RccCanvasObject.SetActive(true);

        CreepButton.SetActive(false);
        HuntButton.SetActive(false);

        // These statics outlive the previous scene, so a GameOver left true from the last attempt
        // would fail the reloaded level on its first frame.
        stopTime = false;
        LevelIsComplete = false;
        ZebraisKilled = false;
        GameOver = false;
        startHunting = false;
        HuntButtonOn = false;
        CreepButtonOn = false;
        HuntButtonHelp = false;
        HuntButtonHelp2 = false;
        // Re-arms the one-shot Android call for this attempt.
        adBool=true;
        PlayerPrefs.GetInt("ads");
    }

    // Update is called once per frame
    void Update()
    {
        // The kill must be counted before the completion check, so the final kill completes the
        // level in the same frame.
        ZebraKillCheck();
        LevelCompleteCheck();

        // This runs every frame while the level is failed, so the panel is re-enabled each frame;
        // adBool lets CallAndroid("chaping") go once.
        if (mapTime <= 0 || GameOver) //Если время выходит или умираешь, игра останавливается и ты проиграл
        {
            // Using 0.01 instead of 0 keeps Time.deltaTime nonzero, so anything scaled by it runs
            // at 1% speed rather than stopping.
            Time.timeScale = 0.01f;
            if(adBool){
                PlayerPrefs.GetInt("ads");
                //show ad
                CallAndroidUtil.GetInstance.CallAndroid("chaping");
                adBool = false;
            }
           
            FailPanel.SetActive(true);

        }

        // GameOver, stopTime and LevelIsComplete halt the timer, so a won level cannot run out.
        if (!GameOver && !stopTime && !LevelIsComplete)
            timeText.text = (mapTime = mapTime - Time.deltaTime).ToString("0.00");

        // Escape slows time and shows the quit prompt; QuitNo restores speed and hides it.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Time.timeScale = 0.01f;
            if(adBool){
                PlayerPrefs.GetInt("ads");
            }
            QuitPanel.SetActive(true);
        }
        // Like the fail branch, this repeats every frame while LevelIsComplete stays true, and
        // adBool lets the Android call go once.
        if (LevelIsComplete)
        {
            Time.timeScale = 0.01f;
            CompletePanel.SetActive(true);
            
            if(adBool){
                PlayerPrefs.GetInt("ads");
                //show ad
                CallAndroidUtil.GetInstance.CallAndroid("chaping");
                adBool = false;
            }
        }

        // This block runs whenever a zebra is colliding or creep is unavailable. It clears both On
        // flags and hides both buttons, so the checks below see HuntButtonOn and CreepButtonOn
        // false for the rest of this frame.
        if (Zebra.Colliding || !CreepButtonOn)
        {
            // On level 1, the collision help appears only once TextEffects.helpEnded is true again
            // after the creep help. Raising HelpCounter2 to 2 keeps it to one showing.
            if( Zebra.Colliding && !startHunting && HelpCounter2 == 1 && PlayerPrefs.GetInt("LevelNumber") == 1 && TextEffects.helpEnded){
                Debug.Log(Zebra.Colliding);
                Debug.Log("kkkk");
                HelpCounter2++;
                HelpText.SetActive(true);
                HuntButtonHelp = false;
                HuntButtonHelp2 = true;
                
            }
            HuntButtonOn = false;
            CreepButtonOn = false;
            HuntButton.SetActive(false);
            CreepButton.SetActive(false);
            
        }
        
        // With the branch below, the hunt button's visibility follows HuntButtonOn every frame.
        if (!HuntButtonOn)
        {
            HuntButton.SetActive(false);
        }
        
        if (HuntButtonOn)//Если зебра в радиусе, позволь включить кнопки Hunt
        {
            HuntButton.SetActive(true);
        }

        if (CreepButtonOn)//Если зебра в радиусе, позволь включить кнопки Creep
        {
            // On level 1, the first frame with creep available shows help once. It clears
            // TextEffects.helpEnded, which holds back the collision help above until that flag is
            // true again, and sets HuntButtonHelp.
            if(helpCounter == 1 && PlayerPrefs.GetInt("LevelNumber") == 1){
            helpCounter++;
            TextEffects.helpEnded = false;
            HelpText.SetActive(true);
            HuntButtonHelp = true;

            }
            CreepButton.SetActive(true);
        }
        

      

    }
    /// <summary>
    /// Unlike the fail and complete paths, this sends the Android call on every press, without the
    /// adBool guard. ResumeButton undoes the slowdown.
    /// </summary>
    public void PauseButton()
    {
        Time.timeScale = 0.01f;
        PausePanel.SetActive(true);
        //show ad
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
        if(adBool){
                PlayerPrefs.GetInt("ads");
        }
    }

    public void ResumeButton()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
    }

    /// <summary>
    /// Only raises the flag for other code to act on. Start clears it, and the level-1 collision
    /// help is skipped while it is true.
    /// </summary>
    public void HuntAnimal()
    {
       
        startHunting = true;
       
    }

    /// <summary>
    /// Reloading GamePlay runs Start again, which resets the timer, counters and every static flag.
    /// </summary>
    public void RestartButton()
    {
        GameOver = false;
        FailPanel.SetActive(false);
        Time.timeScale = 1;
        SceneManager.LoadScene("GamePlay");
    }

    /// <summary>
    /// Clears LevelIsComplete before leaving, so the static does not carry into the next gameplay
    /// scene as an instant win.
    /// </summary>
    public void NextButton()
    {
        LevelIsComplete = false;
        Time.timeScale = 1;
        SceneManager.LoadScene("LevelSelection");
    }

    public void HomeButton()
    {
        LevelIsComplete = false;
        GameOver = false;
        Time.timeScale = 1;
        SceneManager.LoadScene("MainMenu");
    }

    /// <summary>
    /// Application.Quit has no effect in the Unity editor, only in a built player.
    /// </summary>
    public void QuitYes()
    {
        Application.Quit();
    }

    public void QuitNo()
    {
        Time.timeScale = 1;
        QuitPanel.SetActive(false);
    }

    /// <summary>
    /// Consumes the flag set elsewhere: each true becomes one kill and is cleared. Two reports
    /// before the next Update count as a single kill.
    /// </summary>
    public void ZebraKillCheck()
    {
        if (ZebraisKilled == true)
        {
            zebraCounter = zebraCounter + 1;
            ZebraisKilled = false;
        }
    }

    /// <summary>
    /// Kill targets per LevelNumber are 1:1, 2:2, 3:3, 4:2, 5:4, 6:5, 7:3, 8:2, 9:4 and 10:5. Any
    /// other level number never completes here. The counter rises at most 1 per frame, so it always
    /// lands on the target. For example, on level 5 the fourth kill makes zebraCounter 4 and sets
    /// both complete flags.
    /// </summary>
    public void LevelCompleteCheck()
    {
        if (PlayerPrefs.GetInt("LevelNumber") == 1)
        {
            if (zebraCounter == 1)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 2)
        {
            if (zebraCounter == 2)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 3)
        {
            if (zebraCounter == 3)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 4)
        {
            if (zebraCounter == 2)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 5)
        {
            if (zebraCounter == 4)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 6)
        {
            if (zebraCounter == 5)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 7)
        {
            if (zebraCounter == 3)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 8)
        {
            if (zebraCounter == 2)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 9)
        {
            if (zebraCounter == 4)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
        if (PlayerPrefs.GetInt("LevelNumber") == 10)
        {
            if (zebraCounter == 5)
            {
                LevelIsComplete = true;
                LevelSelection.Complete = true;
            }
        }
    }
        /// <summary>
        /// Sends the same Android request as the pause, fail and complete paths, with no adBool
        /// check.
        /// </summary>
        public void GG(){
			    CallAndroidUtil.GetInstance.CallAndroid("chaping");
			
		}
			

	public void GGGG(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadasd(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadaddwd(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGG12(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadsadasdfdfsfdg(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	
	public void GGGG1(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadasd2(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadaddwd1(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGG121(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void GGGGsadsadasdfdfsfdg1(){
		Debug.Log("wulawahduawhuhduawhduuhda");
	}
	public void wula()
	{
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
		print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
		print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
		print("wula乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉乌拉");
		
	}
		//斐波那契数列算法描述
	void FibonacciDecimal()
	{
		int count = 50;
		decimal[] array = new decimal[count];
		array[0] = 1;
		array[1] = 1;
 
		for (int i = 2; i <= count - 1; i++)
		{
			array[i] = array[i - 1] + array[i - 2];
		}
 
		foreach (var item in array)
		{
		}
	}
	
	void FibonacciDouble()
    {
		double[] feiBo = new double[50];
    feiBo[0] = 1;
    feiBo[1] = 1;
    for (int i = 2; i < feiBo.Length; i++)
    {
        feiBo[i] = feiBo[i - 1] + feiBo[i - 2];
    }
    
    Debug.Log("feiBo数组的长度是{0}");
	}
}
