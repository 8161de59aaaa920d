/*
 * Drives the player's predator: it reads the cross-platform joystick axes to push its Rigidbody,
 * picks a zebra target, runs the hunt lunge and keeps the health and sprint fill bars. Each Update
 * sets it upright if it has rolled over, refreshes the zebra list by tag, then calls LionMove,
 * TigerAction and HealthBar before setting walk, run or creep animator flags from the input.
 * FixedUpdate chooses theZebra according to newArrayCounter, which TigerAction moves on around
 * each hunt. Movement only applies while the body is inside a trigger tagged "train", and Zebra
 * sets the static findtheZebra when a zebra dies.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class TigerMovement : MonoBehaviour
{
    private Rigidbody thisBody;
    Animator WalkAnim;
   private Image myFillAmountImage;
    private Image mySprintFillImage;

    public GameObject mySprintBar;
    private GameObject myHealthBar;
    public GameObject theZebra;
    [SerializeField]
    public GameObject RunButton;
    [SerializeField]
    public GameObject WalkButton;
    public GameObject[] Zebras;

    public string[] lioatack;
    private float theForce;
    
    public bool TigerDead;
    private float deadTigerTime;
    /// <summary>
    /// Radius in units within which FixedUpdate may take a zebra as the target; set to 20 in Start.
    /// </summary>
    private float minDistance ;
    public bool runAnimal;
    public static int runCounter;
    public bool LionIsColliding;
    public bool AnimalIsCreeping;
    public static bool Attacking;//checks the animal is the one attacking the tiger
    public static bool sprintOn;
    public static bool findtheZebra;
    private float reSetCounter;
    /// <summary>
    /// Target-selection state: 0 picks a nearby zebra every physics step, 2 freezes the target
    /// while hunting, and 3 means a hunt just ended.
    /// </summary>
    int newArrayCounter;

   
    void Awake()
    {
      
    }

    void Start()
    {
        myHealthBar = GameObject.Find("TigerHealthBar");//plugs in teh helathbar image
        myFillAmountImage = myHealthBar.transform.GetChild(0).GetComponent<Image>();//sets a child for the main image
        myFillAmountImage.fillAmount = 1;//sets the fill amount to full
        mySprintBar = GameObject.Find("TigerSprintBar");//plugs in the sprint bar
        mySprintFillImage = mySprintBar.transform.GetChild(0).GetComponent<Image>();
        mySprintFillImage.fillAmount = 1;
        WalkAnim = GetComponent<Animator>();
        WalkButton.SetActive(false);
        RunButton.SetActive(true);
        LionIsColliding = false;
        TigerDead = false;
        findtheZebra = false;
        AnimalIsCreeping = false;
        sprintOn = false;
        Attacking = false;
        runAnimal = false;
        reSetCounter = 0;
        newArrayCounter = 0;
        deadTigerTime = 5;
        minDistance = 20;
        runCounter = 0;
        theForce = 2000;
        thisBody = GetComponent<Rigidbody>();

      
    
    }

    
    void FixedUpdate()
    {
        // In state 3 the loop leaves theZebra as the last zebra in the array and returns to state
        // 0. If the array is empty, the state stays at 3.
        if (newArrayCounter >= 3)
        {
            foreach (GameObject go in Zebras)
            {
                theZebra = go;
                newArrayCounter = 0;
            }

        }
        else if (newArrayCounter == 0)
        {
            // Takes the last zebra in array order that is within minDistance, not the nearest one.
            // If none qualifies, the previous target is kept.
            foreach (GameObject go in Zebras)
            {
                if (Vector3.Distance(this.transform.position, go.transform.position) < minDistance)
                {
                    theZebra = go;

                }

            }
        }
      
    }

    void Update()
    {
        
        // A z angle between 90 and 270 means the body is rolled past sideways. After one second in
        // that range the whole rotation is reset, which also zeroes the heading.
        if (transform.eulerAngles.z > 90 && transform.eulerAngles.z < 270)
        {
            reSetCounter += Time.deltaTime;
            if (reSetCounter >= 1)
            {
                transform.rotation = Quaternion.identity;
                reSetCounter = 0;
            }
        }
        else
        {
            reSetCounter = 0;
        }
        Zebras = GameObject.FindGameObjectsWithTag("zebra");

        // Death is checked just above zero. GameOver is raised only after deadTigerTime, 5
        // seconds, has run down.
        if (myFillAmountImage.fillAmount < 0.03)//if the livebar is 0 or less the lion is dead
        {
            TigerDead = true;
            deadTigerTime -= Time.deltaTime;
            if (deadTigerTime <= 0)
            {
                GamePlayPanel.GameOver = true;
            }
        }

      
        LionMove();
        TigerAction();
        HealthBar();

        if (CrossPlatformInputManager.GetAxis("Horizontal") != 0 || CrossPlatformInputManager.GetAxis("Vertical") != 0)
        {
            if (AnimalIsCreeping == true)
            {
                runAnimal = false;
                WalkAnim.SetBool("Walk", false);
                WalkAnim.SetBool("Creeping", true);

            }
            else
            {
                if (runAnimal)
                {
                    RunButton.SetActive(false);
                    WalkButton.SetActive(true);
                    // A full sprint bar empties after 15 seconds of running with input held.
                    mySprintFillImage.fillAmount -= Time.deltaTime / 15;
                    WalkAnim.SetBool("Run", true);
                  
                }
                else
                {
                    RunButton.SetActive(true);
                    WalkButton.SetActive(false);
                    WalkAnim.SetBool("Walk", true);
                }
            }

        }
        else
        {
            WalkAnim.SetBool("Creeping", false);
            WalkAnim.SetBool("Run", false);
            WalkAnim.SetBool("Walk", false);
        }
    }
    public void HealthBar()//used to stop the fill bar from going further then 1 and used to reset the fill bar when attacked
    {
        // Health and sprint only refill on frames with no hit. Health refills at 0.05 per second,
        // so 20 seconds from empty to full; sprint refills at 0.03 per second, about 33 seconds.
        if (Attacking == false)
        {
            if (myFillAmountImage.fillAmount < 1)
            {
                if (TigerDead == false)
                {
                    myFillAmountImage.fillAmount += 0.05f * Time.deltaTime;
                }
            }
            
       
            if (mySprintFillImage.fillAmount < 1)
            {
                if (TigerDead == false)
                {
                    mySprintFillImage.fillAmount += 0.03f * Time.deltaTime;
                }
            }
                
              
            
         
        }
        // An empty sprint bar forces walking and resets runCounter, so the next LionRun call
        // starts a run again.
        if (mySprintFillImage.fillAmount <= 0.01)
        {
            runAnimal = false;
            WalkAnim.SetBool("Run", false);
            runCounter = 0;
        }
        // Attacking is set once per entry into an enemy trigger, so each hit drains a single frame
        // of 3 per second, about 0.05 at 60 fps.
        if (Attacking == true)
        {
            myFillAmountImage.fillAmount -= 3 * Time.deltaTime;
            Attacking = false;
        }


    }
    public void TigerAction()
    {

        if (TigerDead)
        {
            WalkAnim.SetBool("Dead", true);
        }

        if (GamePlayPanel.startHunting == false)//used to reset the lion if attacking unsucessfully
        {
            // State 2 only exists during a hunt, so this runs once after it ends. It rescans
            // zebras and hands over to FixedUpdate's state 3.
            if (newArrayCounter == 2)
            {
                Zebras = GameObject.FindGameObjectsWithTag("zebra");
                newArrayCounter = 3;

            }
            

            WalkAnim.SetBool("ZebraHunt", false);
          

        }
        if (GamePlayPanel.startHunting == true)
        {

            newArrayCounter = 2;
            WalkAnim.SetBool("Creeping", false);
            WalkAnim.SetBool("Run", false);
            WalkAnim.SetBool("Walk", false);
            WalkAnim.SetBool("ZebraHunt", true);
            // Lunges at 20 units per second toward the frozen target. Its heading is set to the
            // zebra's yaw plus 45 degrees.
            transform.position = Vector3.MoveTowards(transform.position, theZebra.transform.position, 20 * Time.deltaTime);  
            transform.rotation = Quaternion.Euler(transform.eulerAngles.x, theZebra.transform.eulerAngles.y + 45, transform.eulerAngles.z);

        }
    }
   
    public void LionRun()
    {
        AnimalIsCreeping = false;

        // runCounter mirrors runAnimal so that repeated calls toggle between running and walking.
        if (runCounter == 1)
        {
         
            WalkAnim.SetBool("Run", false);
            WalkButton.SetActive(false);
            RunButton.SetActive(true);
            runAnimal = false;
            runCounter = 0;
        }
        else
        {
            WalkAnim.SetBool("Walk", false);
            RunButton.SetActive(false);
            WalkButton.SetActive(true);
            runAnimal = true;
            runCounter = 1;
        }
    }
    
    public void LionMove()
    {

        // With full vertical input at 60 fps, the running force is 2000×60×2000/60... more plainly
        // 120000 times deltaTime, about 2000, and walking is about 333. Turning is 5 or 2 degrees
        // per frame and is not scaled by deltaTime.
        if (runAnimal)
        {
            if (LionIsColliding)
            {

                float horizontal = CrossPlatformInputManager.GetAxis("Horizontal");
                Vector3 moveForce = new Vector3(horizontal, 0f, CrossPlatformInputManager.GetAxis("Vertical")) * (theForce * 60) * Time.deltaTime;
             
                if (!TigerDead)
                {
                    transform.Rotate(0, horizontal * 5, 0);
                    thisBody.AddRelativeForce(moveForce);
                }

            }

        }

        else
        {
            if (LionIsColliding)
            {
                float horizontal = CrossPlatformInputManager.GetAxis("Horizontal");
                Vector3 moveForce = new Vector3(horizontal, 0f, CrossPlatformInputManager.GetAxis("Vertical")) * (theForce * 10) * Time.deltaTime;
                if (!TigerDead)
                {
                    transform.Rotate(0, horizontal * 2, 0);
                    thisBody.AddRelativeForce(moveForce);
                }
            }
        }

    }
    public void LionAttack()
    {
        EnemyAttack.LionAttack = true;//used to trigger the lion attack, which then triggers the zebra attack
        // Random.Range with ints excludes the upper bound, so only the first two entries of
        // lioatack are ever used, and the array needs at least two.
        WalkAnim.SetBool(lioatack[Random.Range(0,2)], true);
        
    }
    public void LionJump()
    {
        WalkAnim.SetBool("Jump", true);

    }
    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "enemyCollider")
        {
            Attacking = true;

        }
        // LionIsColliding gates all of LionMove. OnTriggerExit clears it, so movement input does
        // nothing outside this trigger.
        if (other.gameObject.tag == "train")
        {
            // train is the box collider around the tiger and is used to collider with non-gameobjects
            LionIsColliding = true;

        }
     
    }
    /// <summary>
    /// Creeping makes Update play the creep animation and ignore running. LionRun clears it.
    /// </summary>
    public void CreepOn()
    {
        //to set the bool used for the Animal Controller
        runAnimal = false;
        AnimalIsCreeping = true;
    }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "train")
        {
            LionIsColliding = false;

        }
    }

   

}
