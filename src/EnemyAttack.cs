/*
 * Drives one enemy that approaches the tiger, attacks once per approach, loses health on hits and
 * dies. The static flags and the "EnemyPower" bar are shared by every enemy, so a hit or death
 * signalled through them affects whichever enemies read them. Each frame, fillImage applies any
 * pending hit first; Update then runs either the death countdown or the distance-based behaviour
 * in EnemyActions.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyAttack : MonoBehaviour
{
    public string[] enemyAttack;
    public GameObject theTiger;
    private Animator EnemyAnim;

    private GameObject myHealthBarObject;
    private Image myFillAmountImage;
    private Image myHeartImage;
    public static bool attackNow, isEnemyDead, LionIsAttacking, LionAttack;
    bool killed;
    float speed, Distance, DestroyTime;
    void Awake()
    {
        theTiger = GameObject.Find("TigerLP");
    }
    void Start()
    {
        // The bar's child 0 is the fill image and child 1 the heart icon. All of them start hidden
        // until an enemy comes within chase range.
        myHealthBarObject = GameObject.Find("EnemyPower");
        myHealthBarObject.GetComponent<Image>().enabled = false;
        myHealthBarObject.SetActive(true);
        myFillAmountImage = myHealthBarObject.transform.GetChild(0).GetComponent<Image>();
        myFillAmountImage.enabled = false;

        myFillAmountImage.fillAmount = 1;
        myHeartImage = myHealthBarObject.transform.GetChild(1).GetComponent<Image>();
        myHeartImage.enabled = false;

        LionAttack = false;
        killed = false;
        isEnemyDead = false;
        LionIsAttacking = false;
        attackNow = true;
        DestroyTime = 5f;
        speed = 5f;
        EnemyAnim = GetComponent<Animator>();
    }
    void Update()
    {
        fillImage();

        // killed keeps this enemy dying after the first body to go clears the shared flag.
        if (isEnemyDead || killed)
        {
            killed = true;
            DestroyTime -= Time.deltaTime;
            // The last entry of enemyAttack is reserved for the death animation parameter.
            EnemyAnim.SetBool(enemyAttack[enemyAttack.Length - 1], true);
            if (DestroyTime <= 0)
            {
                // Destroy takes effect at the end of the frame, so the two assignments below still
                // run. The shared bar is refilled for the next enemy.
                Destroy(gameObject);
                myFillAmountImage.fillAmount = 1;
                isEnemyDead = false;
            }
        }

        else
        {
            EnemyActions();
        }
    }
    public void AttackLion()
    {
        // Random.Range with ints excludes its maximum, so the last (death) entry is never chosen;
        // with four entries the index is 0, 1 or 2.
        EnemyAnim.SetBool(enemyAttack[Random.Range(0, enemyAttack.Length - 1)], true);
    }
    public void EnemyActions()
    {
        Distance = Vector3.Distance(transform.position, theTiger.transform.position);
        // Bands: beyond 25 the enemy idles, between 4 and 25 it shows the bar and chases at 5
        // units per second, and under 4 it faces and attacks. A distance of exactly 25 or 4
        // matches no band and keeps the previous animation state.
        if (Distance > 25 && EnemyAnim != null)
        {
            EnemyAnim.SetBool("WalkNow", false);
            EnemyAnim.SetBool("FightOn", false);
        }
        if (Distance < 25 && Distance > 4f && EnemyAnim != null)
        {
            myHealthBarObject.GetComponent<Image>().enabled = true;
            myFillAmountImage.enabled = true;
            myHeartImage.enabled = true;

            EnemyAnim.SetBool("FightOn", true);
            EnemyAnim.SetBool("WalkNow", true);
            attackNow = true;
            transform.LookAt(theTiger.transform);
            transform.position = Vector3.MoveTowards(transform.position, theTiger.transform.position, speed * Time.deltaTime);
        }
        if (Distance < 4f)
        {
            transform.LookAt(theTiger.transform);
            EnemyAnim.SetBool("WalkNow", false);
            // attackNow is set back to true while chasing, so this fires once each approach.
            if (attackNow)
            {
                AttackLion();
                attackNow = false;
            }
        }

    }

    public void fillImage()
    {
        // A hit counts only when the trigger has set LionIsAttacking and LionAttack is also set.
        // LionAttack is cleared after each counted hit, so one signal gives one hit.
        if (LionIsAttacking && LionAttack)
        {
            // Each hit removes 0.1 from a full bar. After ten hits it is near 0, so the eleventh
            // counted hit marks the enemy dead.
            if (myFillAmountImage.fillAmount <= 0.05)
            {
                isEnemyDead = true;
            }

            else
            {
                myFillAmountImage.fillAmount = myFillAmountImage.fillAmount - 0.1f;
                LionIsAttacking = false;
            }
            LionAttack = false;
        }
    }
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "LionCollider")
        {
            LionIsAttacking = true;
        }
    }

}
