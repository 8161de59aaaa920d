/*
 * Spawns one animal at each spawn point on start. The first zebraCount points get the last prefab
 * in AnimalInst, and the rest get a random prefab from the whole array. With five points and
 * zebraCount 2, points 0 and 1 get the last prefab.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GamePlay : MonoBehaviour
{
    public GameObject[] AnimalPos, AnimalInst;
    public static int zebraCount;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < AnimalPos.Length; i++)
        {
            if (i < zebraCount)
                Instantiate(AnimalInst[AnimalInst.Length - 1], AnimalPos[i].transform.position, AnimalPos[i].transform.localRotation);
            else
            {
                Instantiate(AnimalInst[Random.Range(0, AnimalInst.Length)], AnimalPos[i].transform.position, AnimalPos[i].transform.localRotation);
            }
        }

    }
    void Update()
    {

    }
}
