using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
public class Zebra : MonoBehaviour
{
    // this script is attached to the zebra and moved away from the player and also runw the zebra animations, also runs the zebras fill bar
    private Animator ZebAnim;

    private GameObject theTiger;
    
    private GameObject myHealthBar;
    private Image myFillAmountImage;
    private Image HeartImage;
    public static bool Colliding;
    bool killed;
    private float transformSpeed;
    float speed;
    void Start()
    {
        myHealthBar = GameObject.Find("ZebraHealth"); //grabbing the helf bar image
        myFillAmountImage = myHealthBar.transform.GetChild(0).GetComponent<Image>();//sets the fill bar as the main image parent
        HeartImage = myHealthBar.transform.GetChild(1).GetComponent<Image>();//sets another child
        myFillAmountImage.fillAmount = 1;//sets fill amount to full

        HeartImage.enabled = true;
        myHealthBar.GetComponent<Image>().enabled = true;//enables the helf bar
        myFillAmountImage.enabled = true;
        Colliding = false;
        killed = false;
        transformSpeed = 5;
        speed = 5;
        ZebAnim = GetComponent<Animator>();
        theTiger = GameObject.Find("TigerLP");
       
       
    }

  
    void Update()
    {
        LionCreepCheck();//check if creeping
        setFillBar();//turns the fill bar on helath bar on when selected
        MoveCheck();//check if hes moving to fast so he isnt spaming him away
        //drains the zebra health while it is being hunted
        if (GamePlayPanel.startHunting == true)
        {
            // speed starts at 5 and drops by 1 per second while hunted, so a hunt lasts 5 s. The
            // drain rate speed/12 falls along with it, for a total loss of about 25/24 ≈ 1.04,
            // just enough to empty a full bar.
            speed -= Time.deltaTime;
            myFillAmountImage.fillAmount -= (speed / 12) * Time.deltaTime;
            if (speed <= 0)
            {
                // When speed reaches 0 the hunt ends here, and MoveCheck destroys the zebra on the
                // next frame, since it runs before this block.
                GamePlayPanel.startHunting = false;
            }
        }
      
    }
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "thisTiger")
        {
            if (killed == false)
            {
                // Colliding is static, so contact with one zebra sets it for every Zebra instance.
                // killed stops a dying zebra from setting it again.
                Colliding = true;
            }
           
        }
    
    }
    public void LionCreepCheck()//used to chnage the bools which renables teh lion button icon on the screen
    {
        float Distance = Vector3.Distance(this.transform.position, theTiger.transform.position);
        // HuntButtonOn is set within 5 units and CreepButtonOn within 15, the nearest range tested
        // first. HuntButtonOn is cleared from 6 units and CreepButtonOn from 15.
        if (Distance < 5)
        {
            GamePlayPanel.HuntButtonOn = true;
           

        }

        else if (Distance < 15)
        {
            GamePlayPanel.CreepButtonOn = true;

        }
        if (Distance >= 6)
        {
            GamePlayPanel.HuntButtonOn = false;
        }
        if (Distance >= 15)
        {
            GamePlayPanel.CreepButtonOn = false;
        }



    }
    public void MoveCheck()//check if the animal is colliding with the zebra
    {


        float Distance = Vector3.Distance(this.transform.position, theTiger.transform.position);
        // The shared health bar is found by name rather than being a child of this zebra, so it is
        // hidden and the button flags are cleared before Destroy.
        if (speed <= 0)
        {
            GamePlayPanel.HuntButtonOn = false;
            GamePlayPanel.CreepButtonOn = false;
            myHealthBar.GetComponent<Image>().enabled = false;
            myFillAmountImage.enabled = false;
            HeartImage.enabled = false;
            TigerMovement.findtheZebra = true;
            GamePlayPanel.ZebraisKilled = true;
            Destroy(this.gameObject);
        }
        if (GamePlayPanel.startHunting == true)
        {
            if (Colliding == false)
            {
                // Freezing the body and disabling the colliders stops any further trigger contacts
                // while the HezDead animation plays.
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                ZebAnim.SetBool("HezDead", true);
                GetComponent<BoxCollider>().enabled = false;
                GetComponent<SphereCollider>().enabled = false;
                killed = true;

            }
          


        }
        if (Colliding == true && GamePlayPanel.startHunting == false)
        {
            ZebAnim.SetBool("Run", true);
            transform.rotation = theTiger.transform.rotation;

            // Translates along the tiger's forward axis at 5 units per second, so the zebra flees
            // in whatever direction the tiger faces.
            transform.Translate(0, 0, transformSpeed * Time.deltaTime, theTiger.transform); //used to move the zbra the way the lion is moving
             
        }
        // Beyond 20 units the chase stops. ZebraScriptEnable only disables this script past 27, so
        // this check is reached first.
        if (Distance > 20)
        {

            Colliding = false;
            ZebAnim.SetBool("Run", false);

        }
    }
    public void setFillBar()
    {
        if (GamePlayPanel.HuntButtonOn == true)
        {
            myHealthBar.SetActive(true);
        }
    }


}
