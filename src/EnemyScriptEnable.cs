using UnityEngine;

public class EnemyScriptEnable : MonoBehaviour
{
    public GameObject theTiger;

    void Awake()
    {
        theTiger = GameObject.Find("TigerLP");
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // At 30 or more EnemyAttack stops updating, which also freezes its health and death
        // countdown. 30 lies beyond its 25 chase range.
        if (Vector3.Distance(transform.position, theTiger.transform.position) >= 30f)
        {
            GetComponent<EnemyAttack>().enabled = false;
        }
        if (Vector3.Distance(transform.position, theTiger.transform.position) < 30f)
        {
            GetComponent<EnemyAttack>().enabled = true;
        }
    }
}
