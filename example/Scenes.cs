/*
 * Register gives Host one builder for each scene name. Host runs the builder during a scene swap
 * and holds back Awake until it returns, so every field wired here is set before any script's
 * Awake runs. The nine numbered lock fields are written by reflection, and Lock reads them back
 * the same way for Program. Elephant and Zebra are made with Host.Prefab: Host keeps them out of
 * the scene and gives them no calls, so only copies made from them take part.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: the three scenes laid out as the scene files would, in their plainest form.
/// Objects are named and tagged as the scripts look them up, and public fields are wired.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // These names must match the strings Program compares with Host.SceneName.
        Host.Register("LevelSelection", LevelSelectionScene);
        Host.Register("GamePlay", GamePlayScene);
        Host.Register("MainMenu", MainMenuScene);
    }

    /// <summary>The lock object that covers the level's button, as wired into the screen.</summary>
    public static GameObject Lock(LevelSelection screen, int level) => (GameObject)typeof(LevelSelection).GetField("Lock" + level).GetValue(screen);

    static void LevelSelectionScene()
    {
        var screen = new GameObject("LevelSelection").AddComponent<LevelSelection>();
        // Lock2 to Lock10; a number with no such public field makes GetField give null, and this
        // line then throws.
        for (int level = 2; level <= 10; level++)
            typeof(LevelSelection).GetField("Lock" + level).SetValue(screen, new GameObject("Lock" + level));
        screen.LoadingPanel = new GameObject("LoadingPanel");
        // Program prints this image's fillAmount as the loading bar.
        screen.Slider = new GameObject("Slider").AddComponent<Image>();
    }

    static void GamePlayScene()
    {
        var panel = new GameObject("GamePlayPanel").AddComponent<GamePlayPanel>();
        panel.RccCanvasObject = new GameObject("RccCanvas");
        panel.CreepButton = new GameObject("CreepButton");
        panel.HuntButton = new GameObject("HuntButton");
        panel.FailPanel = new GameObject("FailPanel");
        panel.CompletePanel = new GameObject("CompletePanel");
        panel.PausePanel = new GameObject("PausePanel");
        panel.QuitPanel = new GameObject("QuitPanel");
        panel.timeText = new GameObject("TimeText").AddComponent<Text>();

        panel.HelpText = new GameObject("HelpText");
        panel.HelpText.AddComponent<Text>();
        var typing = panel.HelpText.AddComponent<TextEffects>();
        // TextEffects is given its own object as the text to type into.
        typing.Text = panel.HelpText;
        typing.TransparentPanel = new GameObject("TransparentPanel");
        typing.myJoystick = new GameObject("MobileJoystick");
        typing.myJoystick.AddComponent<Image>();

        var tiger = new GameObject("TigerLP") { tag = "thisTiger" };
        var movement = tiger.AddComponent<TigerMovement>();
        movement.lioatack = new[] { "Attack1", "Attack2" };
        movement.Zebras = new GameObject[0];
        movement.RunButton = new GameObject("RunButton");
        movement.WalkButton = new GameObject("WalkButton");
        tiger.AddComponent<Animator>();
        var body = tiger.AddComponent<Rigidbody>();
        // Walking force 400 per 0.02 s frame against this mass and drag: about 4 m/s.
        body.mass = 50;
        body.drag = 2;
        // Host turns a box into a sphere of half its largest side: here 2 / 2 = 1.
        tiger.AddComponent<BoxCollider>().size = new Vector3(1, 1, 2);
        // The tiger still stands at the origin, so the claw lands 1.5 ahead of it on z.
        Part(tiger, "Claw", "LionCollider", 1.5f);

        // Radius 400 / 2 = 200, so the ground is in contact with anything whose centre is within
        // 200 plus that thing's radius of the origin.
        new GameObject("Ground") { tag = "train" }.AddComponent<BoxCollider>().size = new Vector3(400, 1, 400);
        // Program's Fill reads child 0 of these bars, which Bar always creates first.
        Bar("TigerHealthBar", false);
        Bar("TigerSprintBar", false);
        Bar("ZebraHealth", true);
        Bar("EnemyPower", true);

        // Each start is 30 from the zebra's spawn point and faces it.
        var start = new GameObject("TigerPosition").AddComponent<TigerPosition>();
        start.Tiger = tiger;
        start.Positions = new[] { Spot("Start1", 0, -30, 0), Spot("Start2", 30, 0, -90), Spot("Start3", -30, 0, 90) };

        var spawner = new GameObject("GamePlay").AddComponent<GamePlay>();
        spawner.AnimalPos = new[] { Spot("Spawn1", 0, 0, 0), Spot("Spawn2", 60, 60, 180), Spot("Spawn3", -60, 60, 180) };
        // Two templates, both prefabs, so neither appears in the scene until it is copied.
        spawner.AnimalInst = new[] { Elephant(), Zebra() };

        var edge = new GameObject("GameOver");
        edge.AddComponent<GameOver>();
        edge.AddComponent<BoxCollider>().size = new Vector3(20, 1, 20);
        // With radius 10 at z = 150, the tiger (radius 1) touches it within 11 of that point; the
        // ground touches it from the first physics step, since 150 < 200 + 10.
        edge.transform.position = new Vector3(0, 0, 150);

        var map = Rect("InnerMap", 200, 100);
        map.AddComponent<Image>();
        map.AddComponent<InnerMap>();
        var arrow = Rect("MapArrow", 20, 20);
        arrow.AddComponent<Image>();
        arrow.AddComponent<MapArrow>();
        Rect("MarkerGroup", 200, 100).AddComponent<MarkerGroup>();
    }

    static void MainMenuScene()
    {
        var menu = new GameObject("MainMenu");
        menu.AddComponent<MainMenu>();
        menu.AddComponent<SAHNGXAIN>();
    }

    static GameObject Elephant()
    {
        var elephant = Host.Prefab("Elephant");
        elephant.AddComponent<EnemyAttack>().enemyAttack = new[] { "Attack1", "Attack2", "Dead" };
        elephant.AddComponent<EnemyScriptEnable>();
        elephant.AddComponent<Animator>();
        // Radius 3 / 2 = 1.5 in Host's contact test.
        elephant.AddComponent<BoxCollider>().size = new Vector3(2, 2, 3);
        elephant.AddComponent<AudioSource>();
        elephant.AddComponent<ElephantSound>();
        // The trunk sits 3 ahead on z while the prefab is at the origin.
        Part(elephant, "Trunk", "enemyCollider", 3);
        return elephant;
    }

    static GameObject Zebra()
    {
        var zebra = Host.Prefab("Zebra");
        zebra.tag = "zebra";
        zebra.AddComponent<Zebra>();
        zebra.AddComponent<ZebraScriptEnable>();
        zebra.AddComponent<Animator>();
        zebra.AddComponent<Rigidbody>();
        // Radius 2 / 2 = 1; the sphere below keeps its default 0.5, and Host never pairs two
        // colliders on the same object.
        zebra.AddComponent<BoxCollider>().size = new Vector3(1, 1.5f, 2);
        zebra.AddComponent<SphereCollider>();
        return zebra;
    }

    /// <summary>A small trigger ahead of its owner, tagged for the scripts' contact checks.</summary>
    static void Part(GameObject owner, string name, string tag, float ahead)
    {
        var part = new GameObject(name) { tag = tag };
        part.transform.parent = owner.transform;
        // Set after parenting; the owners are still at the origin at this point.
        part.transform.position = new Vector3(0, 0, ahead);
        part.AddComponent<SphereCollider>();
    }

    /// <summary>A bar image with its fill image as child 0 and, where asked, a heart image as child 1.</summary>
    static void Bar(string name, bool heart)
    {
        var bar = new GameObject(name);
        bar.AddComponent<Image>();
        // With heart, Fill is child 0 and Heart is child 1; without it, Fill alone is child 0.
        foreach (string part in heart ? new[] { "Fill", "Heart" } : new[] { "Fill" })
        {
            var child = new GameObject(part);
            child.transform.parent = bar.transform;
            child.AddComponent<Image>();
        }
    }

    static GameObject Spot(string name, float x, float z, float facing)
    {
        var spot = new GameObject(name);
        spot.transform.position = new Vector3(x, 0, z);
        // Yaw in degrees about y, so a facing of -90 with x = 30 turns toward the origin.
        spot.transform.rotation = Quaternion.Euler(0, facing, 0);
        return spot;
    }

    static GameObject Rect(string name, float width, float height)
    {
        var go = new GameObject(name);
        // sizeDelta holds the width and height that the map scripts are given.
        go.AddComponent<RectTransform>().sizeDelta = new Vector2(width, height);
        return go;
    }
}
