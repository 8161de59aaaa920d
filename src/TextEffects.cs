using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Types a tutorial or level-goal message one character at a time and holds joystick input at zero
/// while it plays. The static flags are read by other scripts.
/// </summary>
public class TextEffects : MonoBehaviour
{
     Text txt;
    string story;
    public GameObject Text;
    IEnumerator Coroutine;
    public int counter;
    public int counter2;
    public GameObject TransparentPanel;
    public GameObject myJoystick;
    public static bool setInput;
    public static bool helpEnded;
    void Start()
    {
        myJoystick.SetActive(true);
        TransparentPanel.SetActive(false);
        helpEnded = false;
        counter = 1;
        counter2 = 1;
        Text.SetActive(true);
        txt = GetComponent<Text>();
        setInput = false;

        txt.text = null;
        story = null;
        // StoryCheck must run before PlayText is created, because the coroutine iterates whatever
        // string story holds at that moment.
        StoryCheck();
        Coroutine = PlayText();
        StartCoroutine(Coroutine);


    }

    void Update()
    {
        // This runs every frame while setInput is true, so the axes stay at zero for the whole
        // message rather than for a single frame.
        CheckCrossInput();//used to clear the cross platforms to stop the animal from moving during tutorial text
        if (GamePlayPanel.HuntButtonHelp2)
        {
            if (GamePlayPanel.HuntButtonHelp == false)//make sure the tutorial animation for animal when moving is done
            {
                if (GamePlayPanel.startHunting == false)//make sure the lion isnt caoght up to the zebra
                {
                    if (counter2 == 1)//make sure the second text is only display once
                    {
                        if (helpEnded) //make sure the current text is completed before moving on to the next
                        {
                            // counter2 is bumped before the restart so this block cannot fire
                            // again on later frames while the same flags stay set.
                            counter2++;
                            txt.text = null;
                            story = null;
                            StoryCheck();
                            // The previous typing coroutine is stopped first so that two messages
                            // never append into the same text at once.
                            StopAllCoroutines();
                            Coroutine = PlayText();
                            StartCoroutine(Coroutine);
                        }
                    }
                }
            }

        }

        if (GamePlayPanel.HuntButtonHelp)
        {
            if (counter == 1)//make sure it doesnt loop to infinity
            {
                // counter moves from 1 to 2 here, so this branch starts the first message only
                // once.
                counter++;
                txt.text = null;
                story = null;
                StoryCheck();
                Coroutine = PlayText();
                StartCoroutine(Coroutine);
            }
        }
        
    }
    IEnumerator PlayText()
    {
        TransparentPanel.SetActive(true);//used to make the main screen transparent during dim backgroundd
        myJoystick.GetComponent<Image>().enabled = false;//disable the walk joy stick so they arent walking during it
        setInput = true;//sets the input to false and its used in the joystick, joystick cant mover during this
        foreach (char c in story)//used to type text by text
        {
            txt.text += c;
            // At 0.1 s per character plus the 0.8 s pause below, a 20-character message stays up
            // for 2.8 s.
            yield return new WaitForSeconds(0.1f);
        }
        yield return new WaitForSeconds(0.8f);//sets a wait
        // Update waits on helpEnded before queuing the second message, so it must be set only
        // after the whole string has been shown.
        helpEnded = true;//ends the help
        setInput = false;
        myJoystick.GetComponent<Image>().enabled = true;//sets the joystick back icon back on
        GamePlayPanel.stopTime = false;//makes the text disapeaer once the string is complete
        TransparentPanel.SetActive(false);
        Text.SetActive(false);
        GamePlayPanel.HuntButtonHelp = false;
    }

    public void StoryCheck()//returns the text to be displayed
    {
        if (GamePlayPanel.HuntButtonHelp2)//2nd tet display message
        {
            if (GamePlayPanel.HuntButtonHelp == false)
            {
                // The early return keeps the level-goal branch below from overwriting story or
                // setting stopTime.
                if (helpEnded)
                {
                    if (GamePlayPanel.HelpCounter2 > 1)
                    {

                        story = "当斑马停止奔跑";
                        return;
                    }
                }
            }
            
        }
        if (GamePlayPanel.HuntButtonHelp)//1st text display message when lion is creeping up on the zebra
        {
            story = "爬向斑马并按下狩猎按钮.";
            // Clearing HuntButtonHelp here means the first-message branch is chosen only once.
            GamePlayPanel.HuntButtonHelp = false;
        }
        else//when all tutorials are complited this part will be dispaleyed
        {
            // stopTime is set here and is cleared again in PlayText once the text finishes.
            GamePlayPanel.stopTime = true;
            if (PlayerPrefs.GetInt("LevelNumber") == 1)
            {
                story = "捕获1只斑马完成关卡."; //将显示Complete 1 zebra to complete level

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 2)
            {
                story = "捕获2只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 3)
            {
                story = "捕获3只斑马完成关卡.";
            }
            if (PlayerPrefs.GetInt("LevelNumber") == 4)
            {
                story = "捕获2只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 5)
            {
                story = "捕获4只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 6)
            {
                story = "捕获5只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 7)
            {
                story = "捕获3只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 8)
            {
                story = "捕获2只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 9)
            {
                story = "捕获4只斑马完成关卡.";

            }
            if (PlayerPrefs.GetInt("LevelNumber") == 10)
            {
                story = "捕获5只斑马完成关卡.";

            }
        }
    }
    public void CheckCrossInput()
    {
        if (setInput)
        {
            CrossPlatformInputManager.SetAxis("Vertical", 0);
            CrossPlatformInputManager.SetAxis("Horizontal", 0);
        }
    }
}
