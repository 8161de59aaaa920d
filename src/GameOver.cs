using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOver : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnTriggerEnter(Collider col)
    {
        // Only colliders tagged "thisTiger" end the game, and the flag is static on GamePlayPanel.
        if (col.gameObject.tag == "thisTiger")
        {
            GamePlayPanel.GameOver = true;
        }
    }
}
