// Builds the game's scene as loading it in Unity would, with blank placeholders for the missing
// art: the camera, the UI root and mainPanel, the GameManager object with every public reference
// field assigned, the prefabs the code instantiates, and the timers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// All state here is static and replaced by each Build, and every helper below runs only inside
/// Build, which fills each public GameManager field through reflection.
/// </summary>
public static class Scene
{
    /// <summary>
    /// Build sets this. Program turns object positions into screen points through it, so a tap or
    /// drag needs Build to have run first.
    /// </summary>
    public static Camera camera;

    /// <summary>Array lengths the code indexes (shared/notes/jobs.md); other arrays stay empty.</summary>
    static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
    {
        {"sharks", 18}, {"aliens", 12}, {"pills", 4}, {"GameValue", 18}, {"GameString", 18},
        {"GameValueAlien", 12}, {"GameStringAlien", 12}, {"newPopupNaewhal", 30}, {"newPopupTitan", 6},
        {"speciesCoinLabel", 18}, {"speciesDiamondLabel", 18}, {"speciesPurchasedLabel", 18},
        {"speciesTabitems", 17}, {"upgradeCoinLabel", 12}, {"upgradeDiamondLabel", 12},
        {"upgradeDesplabel", 12}, {"upgradeCoins", 12}, {"upgradeDaimond", 12}, {"upgradeTabitems", 2},
        {"tabsActiveDeactive", 4}, {"AlientabsActiveDeactive", 2}, {"TitanstabsActiveDeactive", 2},
        {"AreaFullpopupSprites", 5}, {"MusicClips", 5}, {"IngameAudios", 7}, {"stars", 3},
        {"magents", 6}, {"magentsUiSprites", 6}, {"earthSlideObjects", 6}, {"marsSlideObjects", 4},
        {"achivementName", 13}, {"achivementDisp", 13}, {"TitanObjects", 6}, {"TitanLabels", 6},
        {"titanImageobjects", 6}, {"titanEggObjects", 6}, {"titanCoins", 6}, {"titansName", 6},
        {"titansDisp", 6}, {"titanDispChange", 6}, {"titansCoinlabel", 6}, {"sharkpediaEarthObjects", 25},
        {"sharkpediaAlienObjects", 11}, {"sharkpediaTabs", 4}, {"sharkOutfitObjects", 18},
        {"outfitTry", 26}, {"outfitUse", 26}, {"outfitCoinblue", 26}, {"outfitCoinGray", 26},
        {"outfitCountLabel", 26}, {"EarthShoptabs", 4}, {"outfitTabsActiveDeactive", 13},
    };

    /// <summary>Fields that hold prefabs: copied by the code, never in the scene themselves.</summary>
    static readonly string[] prefabs = { "box", "boxAnimation", "eggAnimation", "fuse", "blast", "holyNarwhalStar",
        "sevenDuplicate", "thirteenDuplicate", "sevenAlienDuplicate", "sharks", "aliens", "pills" };

    /// <summary>Shown at the first launch; every other placeholder starts hidden.</summary>
    static readonly string[] shown = { "mainPanel", "bg1Screen" };

    /// <summary>
    /// Creature looks up each tier's scripts by name in this assembly. For example, shark tier 3
    /// gives Shark3, Shark3Movement, SharkPoop3 and SharkTriggerPills3, and a lookup that finds no
    /// type skips that part.
    /// </summary>
    static readonly Assembly game = typeof(GameManager).Assembly;

    /// <summary>A fresh scene; the saved values are read from the PlayerPrefs file at first use.</summary>
    public static GameManager Build()
    {
        // Engine's objects are reset and PlayerPrefs unloaded, so a repeated Build starts from an
        // empty scene and rereads the saved values.
        Engine.Reset();
        PlayerPrefs.Unload();
        GameObject cameraObject = new GameObject("Camera");
        cameraObject.transform.localPosition = new Vector3(0f, 0f, -10f);
        camera = cameraObject.AddComponent<Camera>();
        GameObject root = new GameObject("UI Root");
        // mainPanel is listed in shown, so it starts active, and Program's show command lists its
        // active children.
        GameObject mainPanel = Placeholder("mainPanel", root);
        GameObject gmObject = new GameObject("GameManager");
        GameManager gm = gmObject.AddComponent<GameManager>();

        // The name checks come before the type checks, so mainPanel and myCamera get the shared
        // objects made above rather than fresh placeholders.
        foreach (FieldInfo f in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type t = f.FieldType;
            // Prefab fields get no parent, which keeps their elements and objects out of
            // mainPanel.
            bool prefab = Array.IndexOf(prefabs, f.Name) >= 0;
            GameObject parent = prefab ? null : mainPanel;
            if (f.Name == "mainPanel") f.SetValue(gm, mainPanel);
            else if (f.Name == "myCamera") f.SetValue(gm, camera);
            else if (t == typeof(string)) f.SetValue(gm, "");
            else if (t.IsArray)
            {
                // The size comes from sizes, then 26 for any name ending "Outfits", otherwise 0.
                // For example, "sharks" gives 18 elements, and an unlisted field gets an empty
                // array rather than null.
                int n = sizes.TryGetValue(f.Name, out int size) ? size : f.Name.EndsWith("Outfits") ? 26 : 0;
                Array a = Array.CreateInstance(t.GetElementType(), n);
                for (int i = 0; i < n; i++) a.SetValue(Element(f.Name, t.GetElementType(), i, parent), i);
                f.SetValue(gm, a);
            }
            else if (typeof(Component).IsAssignableFrom(t)) f.SetValue(gm, Placeholder(f.Name, parent).AddComponent(t));
            else if (t == typeof(GameObject)) f.SetValue(gm, prefab ? Prefab(f.Name) : Placeholder(f.Name, parent));
        }

        gm.warp.gameObject.AddComponent<UI2DSpriteAnimation>();
        gm.alienAnimTwo.AddComponent<UI2DSpriteAnimation>();
        gm.cam.AddComponent<AudioSource>();
        // The ship gets the "alienship" tag, sits at y 240 and has a 150×150 collider, so a
        // pointer ray can reach it.
        gm.alienShip.tag = "alienship";
        gm.alienShip.transform.localPosition = new Vector3(0f, 240f, 0f);
        gm.alienShip.AddComponent<BoxCollider>().size = new Vector3(150f, 150f, 1f);
        gm.sunObject.AddComponent<SunMovement>();
        // Each titan serves as both body and sprite, and Movement adds the collider it lacks.
        foreach (GameObject titan in gm.TitanObjects) Movement(titan, typeof(TitanMovement), titan);
        // CountDownTimer's label hangs under submarinePopUp, while SpecialFoodTimer's hangs under
        // mainPanel.
        Timer(typeof(CountDownTimer), gm.submarinePopUp);
        Timer(typeof(SpecialFoodTimer), mainPanel);
        return gm;
    }

    /// <summary>
    /// The sharks, aliens and pills fields get built prefabs whatever their element type. Index i
    /// is tier i + 1, so sharks[0] is named "1" and aliens[2] is named "1.3".
    /// </summary>
    static object Element(string field, Type type, int i, GameObject parent)
    {
        if (field == "sharks") return Creature(i + 1, false);
        if (field == "aliens") return Creature(i + 1, true);
        if (field == "pills") return Pill(new[] { "bluepill", "purplepill", "redpill", "yellowpill" }[i]);
        // Other elements are named after their slot, such as "stars[1]".
        if (type == typeof(GameObject)) return Placeholder(field + "[" + i + "]", parent);
        if (typeof(Component).IsAssignableFrom(type)) return Placeholder(field + "[" + i + "]", parent).AddComponent(type);
        if (type == typeof(AudioClip)) return new AudioClip { name = field + "[" + i + "]" };
        // String elements become "", and any other element type stays null.
        return type == typeof(string) ? "" : null;
    }

    static GameObject Placeholder(string name, GameObject parent)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        // Only names in shown, plus "UI Root", start active. Slot names like "stars[0]" never
        // match, so every array element starts hidden.
        go.SetActive(Array.IndexOf(shown, name) >= 0 || name == "UI Root");
        return go;
    }

    /// <summary>
    /// The scripts follow the name. A name with no match, such as "diamond" or "alienshipobject",
    /// stays a bare object handed to Engine as a prefab.
    /// </summary>
    static GameObject Prefab(string name)
    {
        GameObject go = new GameObject(name);
        if (name == "box")
        {
            go.tag = "box";
            go.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 1f);
            go.AddComponent<BoxMovement>();
        }
        if (name == "eggAnimation") go.AddComponent<BoxMovement>();
        if (name == "boxAnimation" || name == "fuse" || name == "blast") go.AddComponent<DestroyBox>();
        // This matches sevenDuplicate, thirteenDuplicate and sevenAlienDuplicate.
        if (name.EndsWith("Duplicate")) go.AddComponent<DestroyDuplicate>();
        if (name == "holyNarwhalStar") go.AddComponent<starMovement>();
        Engine.MakePrefab(go);
        return go;
    }

    static GameObject Pill(string tag)
    {
        GameObject go = new GameObject("pill");
        go.tag = tag;
        go.AddComponent<BoxCollider>().size = new Vector3(60f, 60f, 1f);
        Engine.MakePrefab(go);
        return go;
    }

    /// <summary>A creature prefab: the root tagged with the tier, a child with the collider and the
    /// tier's scripts, the sprite under it, and its drops beside it.</summary>
    static GameObject Creature(int tier, bool alien)
    {
        // Shark 5 is named "5" and alien 5 is named "1.5", but both are tagged "5".
        string name = alien ? "1." + tier : tier.ToString();
        GameObject root = new GameObject(name);
        root.tag = tier.ToString();
        // The body takes the root's name, so Find returns the body first because it has the
        // collider.
        GameObject body = new GameObject(name);
        body.tag = tier.ToString();
        body.transform.parent = root.transform;
        body.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 1f);
        GameObject sprite = new GameObject("sprite");
        sprite.transform.parent = body.transform;
        sprite.AddComponent<UI2DSprite>();

        string kind = alien ? "Alien" : "Shark";
        Component creature = body.AddComponent(game.GetType(kind + tier));
        // Set does nothing when the component lacks the field. Each creature gets its own
        // alienshipobject prefab.
        Set(creature, "alienshipobject", Prefab("alienshipobject"));
        Type movement = game.GetType(kind + tier + "Movement");
        if (movement != null) Movement(body, movement, sprite);
        Type poop = game.GetType(kind + "Poop" + tier);
        if (poop != null)
        {
            Component p = body.AddComponent(poop);
            // The two poop drops and two coin drops hang under the root, not the body, and start
            // hidden.
            Set(p, "poop", new[] { Drop("poop", root), Drop("poop", root) });
            Set(p, "coins", new[] { Drop("coins", root), Drop("coins", root) });
            Set(p, "shark", sprite);
            Set(p, "sharkparent", body);
        }
        // Only sharks get the pill trigger, with a fresh diamond prefab and coin prefab each.
        Type pills = alien ? null : game.GetType("SharkTriggerPills" + tier);
        if (pills != null)
        {
            Component t = body.AddComponent(pills);
            Set(t, "diamond", Prefab("diamond"));
            Set(t, "yellowCoinsObject", YellowCoins());
        }
        Engine.MakePrefab(root);
        return root;
    }

    static GameObject Drop(string name, GameObject root)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = root.transform;
        go.AddComponent<PoopDestroy>();
        go.SetActive(false);
        return go;
    }

    static GameObject YellowCoins()
    {
        GameObject go = new GameObject("yellowCoinsObject");
        GameObject coins = new GameObject("coins");
        coins.transform.parent = go.transform;
        coins.AddComponent<UI2DSpriteAnimation>();
        coins.AddComponent<YellowCoinDestroy>();
        Engine.MakePrefab(go);
        return go;
    }

    /// <summary>A mover with the bounds of the code's spawn range (x -325..325, y -200..275).</summary>
    static void Movement(GameObject body, Type type, GameObject sprite)
    {
        // Creature bodies already carry a collider, so only objects without one get the 100×100
        // box.
        if (body.GetComponent<BoxCollider>() == null) body.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 1f);
        Component m = body.AddComponent(type);
        Set(m, "xMin", -325f);
        Set(m, "xMax", 325f);
        Set(m, "yMin", -200f);
        Set(m, "yMax", 275f);
        Set(m, "shark", sprite);
    }

    static void Timer(Type type, GameObject parent)
    {
        // The timer object has no parent. Its label is forced active even when the parent is
        // hidden.
        GameObject go = new GameObject(type.Name);
        Component timer = go.AddComponent(type);
        GameObject label = Placeholder(type.Name + "Label", parent);
        label.SetActive(true);
        Set(timer, "submarinePopUpLabel", label.AddComponent<UILabel>());
    }

    static void Set(Component c, string field, object value)
    {
        // GetField finds only public fields, so a wrong or private name silently leaves the value
        // unset.
        FieldInfo f = c.GetType().GetField(field);
        if (f != null) f.SetValue(c, value);
    }

    /// <summary>The active object of that name, preferring one with a collider (a creature's body);
    /// "NAME#2" is the second such object.</summary>
    public static GameObject Find(string name)
    {
        // In "shark#2" the name is "shark" and n is 2. A '#' at index 0 is kept as part of the
        // name, and "a#x" keeps the whole name with n 1 because a failed parse is reset to 1.
        int hash = name.LastIndexOf('#'), n = 1;
        if (hash > 0 && int.TryParse(name.Substring(hash + 1), out n)) name = name.Substring(0, hash); else n = 1;
        List<GameObject> found = new List<GameObject>();
        foreach (GameObject go in Engine.SceneObjects())
            if (go.name == name && go.activeInHierarchy) found.Add(go);
        // OrderBy is stable, so objects with colliders come first, each group in scene order.
        found = found.OrderBy(go => go.GetComponent<BoxCollider>() == null).ToList();
        // An n of 0 or past the count gives null, which the callers report as "no object named".
        return n >= 1 && n <= found.Count ? found[n - 1] : null;
    }
}
