/*
 * Switches this object's Zebra component on within 25 units of TigerLP and off beyond 27 units;
 * between these distances it keeps its current state, so it does not flicker.
 */
using UnityEngine;

public class ZebraScriptEnable : MonoBehaviour
{
    public GameObject theTiger;
    void Awake()
    {
        theTiger = GameObject.Find("TigerLP");
    }

    
    void Start()
    {
        
    }

    
    void Update()
    {
        if (Vector3.Distance(this.transform.position, theTiger.transform.position) > 27)
        {
            this.GetComponent<Zebra>().enabled = false;
        }
        if (Vector3.Distance(this.transform.position, theTiger.transform.position) < 25)
        {
            this.GetComponent<Zebra>().enabled = true;
        }
    }
}
