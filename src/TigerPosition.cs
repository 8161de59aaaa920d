using UnityEngine;

public class TigerPosition : MonoBehaviour
{
    // this script is used to set the positions for the animal player, there are 5 positions the animal can set on and this is the position array
    public GameObject[] Positions;
    public GameObject Tiger;//this animal player gameobject
    void Awake()
    {
        // Integer Random.Range excludes the maximum, so every entry of Positions can be chosen.
        // Positions must not be empty.
        int theRand = Random.Range(0, Positions.Length);
        Tiger.transform.position = Positions[theRand].transform.position;
        Tiger.transform.rotation = Positions[theRand].transform.localRotation;

    }

    
    void Update()
    {
        
    }
}
