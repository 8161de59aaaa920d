/*
 * Toggles this object's AudioSource on a repeating cycle. It stays enabled while the timer counts
 * down from 6 to 0, then stays disabled until the timer reaches -10 and is reset, giving about 6
 * seconds on and 10 off.
 */
using UnityEngine;

public class ElephantSound : MonoBehaviour
{
    float audioTime;

    // Use this for initialization
    void Start()
    {
        audioTime = 6f;
    }

    // Update is called once per frame
    void Update()
    {
        audioTime -= Time.deltaTime;
        if (audioTime > 0)
        {
            GetComponent<AudioSource>().enabled = true;
        }
        if (audioTime <= 0)
        {
            GetComponent<AudioSource>().enabled = false;

            if (audioTime <= -10)
            {
                audioTime = 6f;
            }
        }
    }
}
