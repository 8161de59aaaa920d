/*
 * Button handlers that each use CallAndroidUtil to ask the current Android activity to run one
 * named method with no arguments.
 */
using UnityEngine;

public class SAHNGXAIN : MonoBehaviour
{
    void Start()
    {

    }


    void Update()
    {

    }

    
    public void GnegDuo()
    {
        CallAndroidUtil.GetInstance.CallAndroid("moreGame");
    }

    public void Quit1()
    {
        CallAndroidUtil.GetInstance.CallAndroid("quitGame");
    }

    public void YINSI()
    {
        CallAndroidUtil.GetInstance.CallAndroid("yinsi");
    }

}
