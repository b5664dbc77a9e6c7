// The game's scenes, built in code as Unity would load them: each holds the scripts that scene
// runs, a camera, and the prefabs its scripts instantiate. Fill gives every public engine-object
// field that a builder leaves empty a child object (or a Sprite or AudioClip) named after it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Com.LuisPedroFonseca.ProCamera2D;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns a scene name into an action that builds that scene in code; Game gives Builder to
/// Engine.Scenes. A build clears the built list and runs the scene's method, which makes objects
/// through Obj, adds scripts and sets some fields. It then runs Fill on every recorded object. Fill
/// gives each script's still-null Sprite, AudioClip, GameObject or engine component field a value
/// named after the field. Builders therefore set only the references whose shape matters, such as
/// prefabs, arrays and positions.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// These are exact scene names; Builder also maps any "kittypogo" followed by digits to
    /// KittyPogo.
    /// </summary>
    static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>
    {
        ["menu"] = Menu, ["catalog"] = Catalog, ["kittyjump"] = KittyJump, ["kittyconnect"] = KittyConnect,
        ["levelpogo"] = LevelPogo, ["kittyenglish"] = KittyEnglish, ["kittymemory"] = KittyMemory, ["login"] = Login,
    };
    /// <summary>
    /// Holds the objects made through Obj in the current build, the only ones Fill visits; children
    /// that Fill makes are not added.
    /// </summary>
    static readonly List<GameObject> built = new List<GameObject>();

    public static Action Builder(string name)
    {
        // Null or unknown names give null: "kittypogo12" matches the pattern, but "kittypogo"
        // alone does not.
        Action build = builders.TryGetValue(name ?? "", out var b) ? b : Regex.IsMatch(name ?? "", @"^kittypogo\d+$") ? KittyPogo : null;
        if (build == null) return null;
        return () =>
        {
            // Cleared first so objects from an earlier build are not filled again.
            built.Clear();
            build();
            // Fill waits until the whole build is done, so fields the builder set by hand, even
            // with objects made later, are already non-null and kept.
            foreach (var go in built.ToList()) Fill(go);
        };
    }

    // Helpers

    static GameObject Obj(string name, GameObject parent = null, string tag = "Untagged", float x = 0, float y = 0)
    {
        var go = new GameObject(name) { tag = tag };
        go.transform.position = new Vector3(x, y);
        if (parent != null) go.transform.SetParent(parent.transform);
        built.Add(go);
        return go;
    }

    static T Add<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

    static GameObject Prefab(GameObject go) { return Engine.AsPrefab(go); }

    static BoxCollider2D Box(GameObject go, float w = 1, float h = 1, bool trigger = false)
    {
        var box = Add<BoxCollider2D>(go);
        box.size = new Vector2(w, h);
        box.isTrigger = trigger;
        return box;
    }

    /// <summary>
    /// Returns the object so it can be hidden inline where a field is assigned.
    /// </summary>
    static GameObject Hidden(GameObject go)
    {
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Each scene gets one camera tagged MainCamera; only KittyPogo passes landscape true, which
    /// lands in isLandCapse.
    /// </summary>
    static void Camera(bool landscape = false)
    {
        var cam = Obj("Main Camera", tag: "MainCamera");
        Add<Camera>(cam);
        Add<ProCamera2DTransitionsFX>(cam);
        Add<MainCameraSettup>(cam).isLandCapse = landscape;
    }

    /// <summary>A leaderboard row: the name, score and rank texts and the medal.</summary>
    static GameObject Row() { return Prefab(Add<LeaderBoardListing>(Obj("row")).gameObject); }

    /// <summary>The serialized references a scene gives its scripts, where the builder set none.</summary>
    static void Fill(GameObject go)
    {
        // Only public instance fields that are null are set, so a builder's own assignment wins;
        // value-type fields are never null and are skipped.
        foreach (var mb in go.GetComponents<MonoBehaviour>())
            foreach (var f in mb.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (f.GetValue(mb) != null) continue;
                var t = f.FieldType;
                object value = null;
                // Sprites and clips are named after the field, and show prints that name as
                // sprite=NAME.
                if (t == typeof(Sprite)) value = new Sprite { name = f.Name };
                else if (t == typeof(AudioClip)) value = new AudioClip { name = f.Name };
                else if (t == typeof(GameObject) || (typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(Component).Assembly))
                {
                    // Reached for GameObject fields and for component types from Component's own
                    // assembly; fields typed as the game's scripts stay null. The new child hangs
                    // under the object holding the script.
                    var child = new GameObject(f.Name);
                    child.transform.SetParent(go.transform);
                    // Inside a prefab's tree the child is passed to Engine.AsPrefab too, like its
                    // root.
                    if (Engine.IsPrefab(go.transform.root.gameObject)) Engine.AsPrefab(child);
                    // A GameObject field whose name starts with "panel", in any case, gets an
                    // inactive child, e.g. panelWin starts hidden; other GameObject fields get
                    // active children.
                    if (t == typeof(GameObject)) value = f.Name.StartsWith("panel", StringComparison.OrdinalIgnoreCase) ? Hidden(child) : child;
                    else if (t == typeof(Transform)) value = child.transform;
                    else
                    {
                        if (t == typeof(Button)) Add<Image>(child);
                        value = child.AddComponent(t);
                    }
                }
                // Strings, arrays and lists fall through every case and stay null.
                if (value != null) f.SetValue(mb, value);
            }
    }

    // The scenes

    static void Menu()
    {
        // Menu and Catalog set no fields by hand: all their scripts' references come from Fill.
        Camera();
        Add<AdsControler>(Obj("AdsControler"));
        var menu = Obj("MenuKittyControler");
        Add<AudioSource>(menu);
        Add<MenuKittyControler>(menu);
        Add<Security>(Obj("Security"));
        Add<PlayFabControler>(Obj("PlayFabControler"));
        Add<ShareSocial>(Obj("ShareSocial"));
    }

    static void Catalog()
    {
        Camera();
        var catalog = Obj("CatalogControler");
        Add<AudioSource>(catalog);
        Add<CatalogControler>(catalog);
    }

    static void KittyJump()
    {
        Camera();
        var game = Add<GameControler>(Obj("GameControler"));
        game.txtScore = Add<Text>(Obj("txtScore", game.gameObject));
        game.effectJump = Prefab(Obj("effectJump"));
        game.effectLocXoay = Prefab(Obj("effectLocXoay"));
        game.listingObj = Row();

        // The ground is 20 wide at y -6, one unit below the player at y -5, whose trigger child
        // tagged die sits at the same height.
        Box(Obj("ground", tag: "ground", y: -6), 20);
        var kitty = Obj("Player", tag: "Player", y: -5);
        Add<Rigidbody2D>(kitty);
        Box(kitty);
        Add<SkeletonAnimation>(kitty).startingAnimation = "idle";
        Add<Player>(kitty);
        Box(Obj("die", kitty, "die", y: -5), 1, 1, true);

        var sound = Add<SoundManager>(Obj("SoundManager"));
        // Sound arrays are set by hand because Fill leaves array fields null.
        sound.clipJump = new[] { new AudioClip { name = "jump1" }, new AudioClip { name = "jump2" }, new AudioClip { name = "jump3" } };
        sound.clipHappy = new[] { new AudioClip { name = "happy1" }, new AudioClip { name = "happy2" }, new AudioClip { name = "happy3" }, new AudioClip { name = "happy4" } };
        sound.clipGround = new[] { new AudioClip { name = "ground1" }, new AudioClip { name = "ground2" }, new AudioClip { name = "ground3" } };

        var spawnBlock = Add<SpawnBlock>(Obj("SpawnBlock"));
        spawnBlock.posSpawnBlock = Obj("posSpawnBlock", spawnBlock.gameObject, y: -3.5f).transform;
        var block = Obj("block", tag: "block");
        // The only block prefab is a solid 3 by 0.5 box tagged block, spawned from posSpawnBlock
        // at y -3.5.
        Box(block, 3, 0.5f);
        Add<Block>(block);
        spawnBlock.block = new[] { Prefab(block) };

        var spawnerItem = Add<SpawnerItem>(Obj("SpawnerItem", y: -2));
        spawnerItem.posSpawnItem = Obj("posSpawnItem", spawnerItem.gameObject, y: -2).transform;
        var treat = Obj("item");
        // The treat's trigger is on a child tagged item, while the coin's is on the prefab root
        // tagged coin.
        Box(Obj("treat", treat, "item"), 1, 1, true);
        spawnerItem.itemObj = Prefab(treat);
        var coin = Obj("coin", tag: "coin");
        Box(coin, 1, 1, true);
        spawnerItem.coin = Prefab(coin);

        var start = Obj("AnimStart");
        Add<AudioSource>(start);
        var animStart = Add<AnimStart>(start);
        // AnimStart gets the score text's object already inactive, so the score starts hidden.
        animStart.txtScore = Hidden(game.txtScore.gameObject);

        var spawner = Add<Spawner>(Obj("Spawner", x: 9));
        // The spawner's own transform at x 9 is its spawn point for knives.
        spawner.pos = spawner.transform;
        var knife = Obj("knife");
        Box(knife, 1, 0.3f, true);
        Add<knife>(knife);
        spawner.knife = Prefab(knife);
    }

    static void KittyConnect()
    {
        Camera();
        var game = Add<GameManagere>(Obj("GameManagere"));
        var item = Obj("Item", tag: "Player");
        Add<Animator>(item);
        var tile = Add<Item>(item);
        // Tiles are 0.97 units square, with the animal's sprite on a child Character.
        tile.Collider = Box(item, 0.97f, 0.97f);
        tile.Charater = Add<Character>(Add<SpriteRenderer>(Obj("Charater", item)).gameObject);
        game.ItemPrefab = Prefab(item);
        var flying = Obj("Character");
        Add<SpriteRenderer>(flying);
        Add<Character>(flying);
        game.CharacterPrefab = Prefab(flying);
        var light = Obj("Lightning");
        Add<MyLightning>(light).Line = Add<LineRenderer>(light);
        game.LightPrefab = Prefab(light);
        // Set by hand because Fill skips arrays.
        game.iconLive = new[] { Obj("iconStar", game.gameObject), Obj("iconLive", game.gameObject) };
        var panelAnim = Obj("PanelAnim");
        Add<Animator>(panelAnim);
        Add<PanelAnim>(panelAnim);
    }

    static void LevelPogo()
    {
        Camera();
        Add<LevelManagerPogo>(Obj("LevelManagerPogo"));
    }

    static void KittyPogo()
    {
        Camera(true);
        Add<KittyPogoControler>(Obj("KittyPogoControler")).listingObj = Row();
        var kitty = Obj("Kitty", tag: "Player");
        Add<Rigidbody2D>(kitty);
        Box(kitty);
        Add<SkeletonAnimation>(kitty).startingAnimation = "jump";
        Add<LandarexPlayerPogo>(kitty).effectBlood = Prefab(Obj("effectBlood"));
        var head = Obj("Head", kitty, y: 0.5f);
        Box(head, 0.5f, 0.5f, true);
        Add<HeadPogo>(head);
        Box(Obj("ground", tag: "ground", y: -3), 40);
        // A trigger tagged win sits 30 units to the right over a ground 40 wide;
        // LandarexPlayerPogo shows the win panel when it enters.
        Box(Obj("goal", tag: "win", x: 30), 1, 2, true);
        Add<SoundKittyPogoManager>(Obj("SoundKittyPogoManager"));
    }

    static void KittyEnglish()
    {
        Camera();
        var quiz = Obj("QuickEnglishGameControler");
        Add<AudioSource>(quiz);
        var game = Add<QuickEnglishGameControler>(quiz);
        game.ButtonAnkser1 = Add<QuickEngLishAnkserButton>(Add<Image>(Obj("ButtonAnkser1", quiz)).gameObject).gameObject;
        game.ButtonAnkser2 = Add<QuickEngLishAnkserButton>(Add<Image>(Obj("ButtonAnkser2", quiz)).gameObject).gameObject;
        game.txtDapAn1 = Add<Text>(Obj("txtDapAn1", game.ButtonAnkser1));
        game.txtDapAn2 = Add<Text>(Obj("txtDapAn2", game.ButtonAnkser2));
        game.sliderTimer = Add<Slider>(Obj("sliderTimer", quiz));
        game.sliderTimer.maxValue = 120;
        game.sliderTimer.value = 120;
        game.soundOver = Hidden(Obj("soundOver", quiz));
        game.listingObj = Row();
    }

    static void KittyMemory()
    {
        Camera();
        Add<ListControl>(Obj("ListControl"));
        for (int i = 0; i < 6; i++)
        {
            // Six cards named 0 to 5 in a 3 by 2 grid: card i sits at x i % 3, y i / 3, e.g. card
            // 4 at (1, 1).
            var card = Obj(i.ToString(), tag: "Item", x: i % 3, y: i / 3);
            Add<Image>(card);
            Add<Button>(card);
        }
    }

    static void Login()
    {
        Camera();
        var login = Add<PlayFabLogin>(Obj("PlayFabLogin"));
        // Set by hand, so unlike a panel field that Fill makes, it stays active.
        login.panelLogin = Obj("panelLogin", login.gameObject);
    }
}
