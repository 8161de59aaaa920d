/*
 * Tests the tiger, zebra and enemy scripts in GamePlay. Each test enters a level or loads the
 * scene, sets positions with Game.Place, advances simulated time with Host.Run or Host.Frame, and
 * then checks transforms, Animator flags, bars and static flags. Animals stand on the z axis with
 * x at 0, so each distance threshold can be read off one coordinate. Several results live in
 * static fields that persist between frames, so every test starts from Game.Reset, and tests in
 * this project run one at a time.
 */
using System.Linq;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

public class AnimalTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test begins from the world that
    /// Game.Reset leaves, with the scenes registered and the random seed set to 1.
    /// </summary>
    public AnimalTests() => Game.Reset();

    /// <summary>GamePlay with only the enemy prefab to spawn: the first one stands at the origin.</summary>
    static EnemyAttack Elephant()
    {
        // Level 2 is stored before GamePlay loads. AnimalInst is then cut to its first entry, so
        // only that prefab spawns. After 0.04 s of play, the clone is looked up by name.
        PlayerPrefs.SetInt("LevelNumber", 2);
        Host.Load("GamePlay");
        var spawner = Game.Find<GamePlay>("GamePlay");
        spawner.AnimalInst = spawner.AnimalInst.Take(1).ToArray();
        Host.Run(0.04f);
        return Game.Find<EnemyAttack>("Elephant(Clone)");
    }

    [Fact]
    public void JoystickWalksAndTurnsTheTigerRunningDrainsSprintAndButtonsSetTheAnimator()
    {
        Game.Play(1);
        Host.Run(2);
        var tiger = Game.Tiger;
        var movement = tiger.GetComponent<TigerMovement>();
        var animator = tiger.GetComponent<Animator>();
        // The tiger starts 100 units behind the origin, so z + 100 is the distance walked. One
        // second of full Vertical input must cover between 1 and 5 units.
        Game.Place(tiger, 0, -100);
        CrossPlatformInputManager.SetAxis("Vertical", 1);
        Host.Run(1);
        float walked = tiger.transform.position.z + 100;
        Assert.InRange(walked, 1, 5);
        Assert.True(animator.GetBool("Walk"));

        movement.LionRun();
        Host.Run(1);
        // Running for the next second must cover more than three times the walk: after a 2-unit
        // walk, that means over 6 more units. One second of running leaves the sprint bar between
        // 0.9 and 0.99.
        Assert.True(tiger.transform.position.z + 100 - walked > 3 * walked);
        Assert.True(animator.GetBool("Run"));
        Assert.True(movement.WalkButton.activeSelf);
        Assert.InRange(Game.Bar("TigerSprintBar").fillAmount, 0.9f, 0.99f);

        CrossPlatformInputManager.SetAxis("Horizontal", 1);
        Host.Run(0.2f);
        // The tiger was placed facing 0, so 0.2 s of full Horizontal input turning it to about 50
        // degrees means roughly 250 degrees per second.
        Assert.InRange(tiger.transform.eulerAngles.y, 49, 51);

        movement.CreepOn();
        movement.LionJump();
        movement.LionAttack();
        Host.Frame();
        Assert.True(animator.GetBool("Creeping") && animator.GetBool("Jump") && EnemyAttack.LionAttack);
        // Exclusive or: exactly one of the two attack flags is set.
        Assert.True(animator.GetBool("Attack1") ^ animator.GetBool("Attack2"));

        // Entering the idle state, with a default state info and layer 0, clears all four action
        // flags.
        new IdleScript().OnStateEnter(animator, default, 0);
        Assert.False(animator.GetBool("Creeping") || animator.GetBool("Jump") || animator.GetBool("Attack1") || animator.GetBool("Attack2"));
    }

    [Fact]
    public void TigerMovesOnlyOnTheGroundRegrowsHealthRightsItselfAndDies()
    {
        var panel = Game.Play(1);
        Host.Run(2);
        var tiger = Game.Tiger;
        var movement = tiger.GetComponent<TigerMovement>();
        // At z = -300, a second of full Vertical input leaves the tiger's z unchanged.
        Game.Place(tiger, 0, -300);
        CrossPlatformInputManager.SetAxis("Vertical", 1);
        Host.Run(1);
        Assert.Equal(-300, tiger.transform.position.z);

        movement.LionRun();
        // A nearly empty sprint bar ends the run within one frame and resets the static runCounter
        // to 0.
        Game.Bar("TigerSprintBar").fillAmount = 0.005f;
        Host.Frame();
        Assert.False(movement.runAnimal);
        Assert.Equal(0, TigerMovement.runCounter);

        // Turned upside down, the tiger still has 180 degrees of roll after 0.9 s and is back at 0
        // by 1.1 s, so it rights itself only after a delay within that window.
        tiger.transform.rotation = Quaternion.Euler(0, 0, 180);
        Host.Run(0.9f);
        Assert.InRange(tiger.transform.eulerAngles.z, 179, 181);
        Host.Run(0.2f);
        Assert.Equal(0, tiger.transform.eulerAngles.z, 3);

        var health = Game.Bar("TigerHealthBar");
        health.fillAmount = 0.5f;
        // Health regrows at 0.05 per second: 0.5 becomes 0.55 after one second.
        Host.Run(1);
        Assert.Equal(0.55f, health.fillAmount, 3);

        health.fillAmount = 0.02f;
        // Starting from 0.02 health, the tiger is dead by 4.9 s. GameOver is still false at that
        // point and becomes true by 5.1 s, when the fail panel shows.
        Host.Run(4.9f);
        Assert.True(movement.TigerDead && tiger.GetComponent<Animator>().GetBool("Dead"));
        Assert.False(GamePlayPanel.GameOver);
        Host.Run(0.2f);
        Assert.True(GamePlayPanel.GameOver && panel.FailPanel.activeSelf);
    }

    [Fact]
    public void HuntRushesTheTigerAtTheZebraWhichFreezesDrainsDiesAndIsCounted()
    {
        var panel = Game.Play(1);
        var tiger = Game.Tiger;
        var zebra = Game.Zebra;
        // The zebra faces 90 degrees at the origin. After 2.2 s the tiger moves from 10 units away
        // to 4, inside the hunt range of under 5 that the creep-check test sets out.
        Game.Place(zebra, 0, 0, 90);
        Game.Place(tiger, 0, -10);
        Host.Run(2.2f);
        Game.Place(tiger, 0, -4);
        Host.Run(0.1f);
        Assert.True(panel.HuntButton.activeSelf);

        // Half a second into the hunt, the tiger stands on the zebra and faces 135 degrees. The
        // zebra is frozen, flagged dead, has both colliders off and has lost 10 to 30 percent of
        // its health.
        panel.HuntAnimal();
        Host.Run(0.5f);
        Assert.Same(zebra, tiger.GetComponent<TigerMovement>().theZebra);
        Assert.Equal(0, Vector3.Distance(tiger.transform.position, zebra.transform.position), 3);
        Assert.Equal(135, tiger.transform.eulerAngles.y, 1);
        Assert.Equal(RigidbodyConstraints.FreezeAll, zebra.GetComponent<Rigidbody>().constraints);
        Assert.True(zebra.GetComponent<Animator>().GetBool("HezDead"));
        Assert.False(zebra.GetComponent<BoxCollider>().enabled || zebra.GetComponent<SphereCollider>().enabled);
        Assert.InRange(Game.Bar("ZebraHealth").fillAmount, 0.7f, 0.9f);

        // By 5.1 s after the hunt the zebra is destroyed and reads as false. The kill is counted,
        // and level 1's target of one is met.
        Host.Run(4.6f);
        Assert.False(zebra);
        Assert.Equal(1, GamePlayPanel.zebraCounter);
        Assert.True(panel.CompletePanel.activeSelf);
    }

    [Fact]
    public void TigerTargetsZebrasWithin20AndATouchedZebraFleesUntil20AwayWithoutFreezing()
    {
        Game.Play(2);
        var tiger = Game.Tiger;
        var zebra = Game.Zebra;
        // Targets are taken only under 20 units: at 20.5 there is none, at 19.5 it is the zebra.
        Game.Place(tiger, 0, -20.5f);
        Host.Frame();
        Assert.Null(tiger.GetComponent<TigerMovement>().theZebra);
        Game.Place(tiger, 0, -19.5f);
        Host.Frame();
        Assert.Same(zebra, tiger.GetComponent<TigerMovement>().theZebra);

        // At 1.5 units the tiger touches the zebra. The zebra runs about 5 units in the first
        // second and stops 20 to 20.2 units from the tiger within four more.
        Game.Place(tiger, 0, -1.5f);
        Host.Run(1);
        Assert.True(Zebra.Colliding && zebra.GetComponent<Animator>().GetBool("Run"));
        Assert.InRange(zebra.transform.position.z, 4.5f, 5.1f);
        Host.Run(4);
        Assert.False(Zebra.Colliding || zebra.GetComponent<Animator>().GetBool("Run"));
        Assert.InRange(Vector3.Distance(zebra.transform.position, tiger.transform.position), 20, 20.2f);

        // Touching the zebra again and hunting leaves its constraints at None: a hunt started
        // while touching does not freeze it.
        Game.Place(tiger, 0, zebra.transform.position.z - 1.5f);
        Host.Frame();
        Game.Find<GamePlayPanel>("GamePlayPanel").HuntAnimal();
        Host.Run(0.1f);
        Assert.Equal(RigidbodyConstraints.None, zebra.GetComponent<Rigidbody>().constraints);
    }

    [Fact]
    public void EnemyChasesAttacksOnceEachApproachShowsItsHealthAndHurtsTheTigerWhoseClawHurtsIt()
    {
        var enemy = Elephant();
        var animator = enemy.GetComponent<Animator>();
        var tiger = Game.Tiger;
        // With the tiger twenty units ahead, the enemy starts walking and fighting at once, shows
        // its health bar and moves toward negative z.
        Game.Place(tiger, 0, -20);
        Host.Run(0.1f);
        Assert.True(animator.GetBool("WalkNow") && animator.GetBool("FightOn"));
        Assert.True(Game.Bar("EnemyPower").enabled);
        Assert.True(enemy.transform.position.z < 0);

        // After 4 s the enemy has stopped 3.8 to 4 units from the tiger with exactly one of
        // Attack1, Attack2 and Dead set. Assert.Single applies GetBool to each name. The tiger has
        // also lost some health.
        Host.Run(4);
        Assert.False(animator.GetBool("WalkNow"));
        Assert.Single(new[] { "Attack1", "Attack2", "Dead" }, animator.GetBool);
        Assert.InRange(Vector3.Distance(enemy.transform.position, tiger.transform.position), 3.8f, 4);
        Assert.True(Game.Bar("TigerHealthBar").fillAmount < 0.99f);
        // With the flags cleared and the tiger moved 10 units away, two seconds bring the enemy
        // back for one more attack, again with a single flag set.
        new IdleScript().OnStateEnter(animator, default, 0);
        Game.Place(tiger, 0, enemy.transform.position.z - 10);
        Host.Run(2);
        Assert.Single(new[] { "Attack1", "Attack2", "Dead" }, animator.GetBool);

        // A claw from 3 units takes 0.1 of the enemy's power. A second claw without backing off
        // first takes nothing.
        Game.Place(tiger, 0, enemy.transform.position.z - 3);
        Host.Frame();
        tiger.GetComponent<TigerMovement>().LionAttack();
        Host.Frame();
        Assert.Equal(0.9f, Game.Bar("EnemyPower").fillAmount, 3);
        tiger.GetComponent<TigerMovement>().LionAttack();
        Host.Frame();
        Assert.Equal(0.9f, Game.Bar("EnemyPower").fillAmount, 3);
    }

    [Fact]
    public void TenClawHitsEmptyTheEnemyTheNextKillsEveryActiveEnemyTheBodiesGoFiveSecondsLaterAndTheBarRefills()
    {
        var enemy = Elephant();
        var tiger = Game.Tiger;
        // The other enemies are found as the parents of objects tagged enemyCollider, leaving out
        // the elephant.
        var others = GameObject.FindGameObjectsWithTag("enemyCollider").Select(trunk => trunk.transform.parent.gameObject).Where(go => go != enemy.gameObject).ToArray();
        // Each hit backs off to 10 units before closing to 3, because a claw without a fresh
        // approach does not count.
        void Hit(GameObject target)
        {
            Game.Place(tiger, 0, target.transform.position.z - 10);
            Host.Frame();
            Game.Place(tiger, 0, target.transform.position.z - 3);
            Host.Frame();
            tiger.GetComponent<TigerMovement>().LionAttack();
            Host.Frame();
        }
        // Ten hits of 0.1 empty the bar without a death; only the eleventh sets isEnemyDead.
        for (int hit = 1; hit <= 11; hit++)
        {
            Hit(enemy.gameObject);
            Assert.Equal(hit == 11, EnemyAttack.isEnemyDead);
        }
        Assert.Equal(0, Game.Bar("EnemyPower").fillAmount, 3);
        Assert.True(enemy.GetComponent<Animator>().GetBool("Dead"));
        // A second enemy placed 5 units to the side dies with this one: both still exist at 4.9 s
        // and both are gone by 5.1 s.
        Game.Place(others[0], 5, enemy.transform.position.z);
        Host.Run(4.9f);
        Assert.True(enemy && others[0]);
        Host.Run(0.2f);
        Assert.False(enemy || others[0]);

        // A fresh hit on a third enemy leaves isEnemyDead false and the EnemyPower bar at 0.9, so
        // the bar was refilled after the kill.
        Game.Place(others[1], 0, 0);
        Hit(others[1]);
        Assert.False(EnemyAttack.isEnemyDead);
        Assert.Equal(0.9f, Game.Bar("EnemyPower").fillAmount, 3);
    }

    [Fact]
    public void FarAnimalsScriptsSwitchOff()
    {
        Game.Play(1);
        var zebra = Game.Zebra.GetComponent<Zebra>();
        // The zebra's script turns on between 26 and 24 units and off between 26 and 28. At 26 it
        // keeps its last state: off when coming from 28, on when coming from 24.
        foreach (var (z, on) in new[] { (-28f, false), (-26f, false), (-24f, true), (-26f, true), (-28f, false) })
        {
            Game.Place(Game.Tiger, 0, z);
            Host.Frame();
            Assert.Equal(on, zebra.enabled);
        }

        Game.Reset();
        var enemy = Elephant();
        // The enemy's script is off at 30.5 units and on at 29.5.
        Game.Place(Game.Tiger, 0, -30.5f);
        Host.Frame();
        Assert.False(enemy.enabled);
        Game.Place(Game.Tiger, 0, enemy.transform.position.z - 29.5f);
        Host.Frame();
        Assert.True(enemy.enabled);
    }

    [Fact]
    public void ElephantSoundPlaysSixSecondsThenRestsTen()
    {
        // On a bare object outside any scene, the sound is on for the first 6 s, off by 6.1 s,
        // still off at 15.9 s and on again by 16.1 s.
        var elephant = new GameObject("Elephant");
        var sound = elephant.AddComponent<AudioSource>();
        elephant.AddComponent<ElephantSound>();
        foreach (var (seconds, on) in new[] { (5.9f, true), (0.2f, false), (9.8f, false), (0.2f, true) })
        {
            Host.Run(seconds);
            Assert.Equal(on, sound.enabled);
        }
    }
}
