// The console host: does the engine's part in Unity's place, on the engine stand-in in stubs/.
// It builds the scenes the scripts expect in code (the engine's scene files are not written here),
// runs the frames, turns typed commands into clicks, keys and shots, and prints the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game without a player: Start registers prefabs, the scene list and Build, then
/// launches Loading; after that each Do call runs one or more frames, and Build fills every scene
/// the engine loads so the scripts find the objects they read.
/// </summary>
public static class Host
{
    /// <summary>
    /// Printed for any unknown word and for a known command given without the word it needs, such
    /// as a bare "click" or "wait"; "show", "shoot" and "miss" need none.
    /// </summary>
    const string Usage = "commands: click Type.Method [arg] | language N | key Escape | shoot | miss | wait S | show";

    // Panels a Unity scene would hold inactive at first.
    static readonly string[] Inactive = { "Escape", "Rewarded", "GamePaused", "GameOver", "LevelComplet", "FinalLevel", "RatesUs", "NotEnough", "Successfull", "NotEnoughG3", "SuccessfullG3" };
    // Arrays sized as the scripts index them.
    static readonly Dictionary<string, int> Sizes = new Dictionary<string, int> { ["Unlocked"] = 24, ["Locked"] = 23, ["BottleSpawnpoints"] = 12 };

    /// <summary>
    /// Kept from Start because these four are registered without a resource name; Build hands these
    /// same objects to each new GameManager in Classic.
    /// </summary>
    static GameObject stickBottlePack, starBottle, stick2Bottle, stick3Bottle;
    /// <summary>
    /// Set only by Build and cleared by Frame just before Engine.Frame, so true afterwards means a
    /// scene was built during that frame.
    /// </summary>
    static bool loaded;

    public static void Main()
    {
        Start();
        string line;
        // Stops when input ends or once the game has quit; each command is echoed only when input
        // is redirected, so a piped run reads as a transcript.
        while (!Engine.Quitting && (line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
                Console.WriteLine("> " + line);
            Do(line);
        }
        if (Engine.Quitting)
            Console.WriteLine("game quit");
    }

    // Registers the prefabs and starts the game at the Loading scene.
    public static void Start()
    {
        // Build is assigned before Launch so the Loading scene is filled as it loads.
        Engine.Scenes = new[] { "Loading", "Menu", "Classic", "Guns" };
        Engine.Build = Build;
        // The second argument is how many child targets the prefab gets, e.g. each BottlePack
        // holds seven Target children.
        for (int i = 1; i <= 4; i++)
            Prefab("BottlePack" + i, 7, true);
        Prefab("Targets1", 5, true);
        Prefab("Targets2", 5, true);
        for (int i = 1; i <= 3; i++)
            Prefab("AloneTarget" + i, 1, true);
        Prefab("Femalepack", 5, true);
        Prefab("FemalepackAnim", 5, true);
        Prefab("FemalepackLine", 5, true);
        Prefab("Movingtarget", 10, true);
        // Bullseye prefabs get Bulleye children instead of Target, and this one also gets an
        // Animation on its root, which GetComponentInParent reaches from a child.
        Prefab("BullEyeModern", 1, true, typeof(Bulleye)).AddComponent<Animation>();
        Prefab("BulleyePack8", 9, true, typeof(Bulleye));
        Prefab("BulleyePack9", 9, true, typeof(Bulleye));
        stickBottlePack = Prefab("StickBottlePack", 6, false);
        starBottle = Prefab("StarBottle", 8, false);
        stick2Bottle = Prefab("Stick2Bottle", 2, false);
        stick3Bottle = Prefab("Stick3Bottle", 3, false);
        Engine.Launch("Loading");
    }

    // A blank placeholder prefab holding as many targets as the game counts for it.
    static GameObject Prefab(string name, int targets, bool resource, Type target = null)
    {
        // Children are named after the prefab plus an index, e.g. Targets1Target0 to
        // Targets1Target4, and each gets the given component type, or Target when none is given.
        GameObject prefab = new GameObject(name);
        for (int i = 0; i < targets; i++)
        {
            GameObject child = new GameObject(name + "Target" + i);
            child.transform.parent = prefab.transform;
            child.AddComponent(target ?? typeof(Target));
        }
        Engine.Prefab(prefab, resource ? name : null);
        return prefab;
    }

    /// <summary>
    /// Called for each scene the engine loads; a name with no branch here, such as Modern, gets
    /// nothing built beyond the header line.
    /// </summary>
    static void Build(string scene)
    {
        Console.WriteLine("== scene " + scene);
        loaded = true;
        if (scene == "Loading")
        {
            // Filled first because Loading reads its LoadingText and Opening, which stay null
            // until Fill creates them.
            LanguagesScript languages = Fill(Script<LanguagesScript>());
            Loading(languages.LoadingText, languages.Opening);
            Script<AdsManager>();
            Script<GoogleAnalytics>();
        }
        else if (scene == "Menu")
        {
            LanguagesScript languages = Fill(Script<LanguagesScript>());
            MenuManager menu = Script<MenuManager>();
            // Assigned before Fill(menu) so Fill, which skips fields already set, keeps this
            // Loading built from the menu's texts; it stays disabled until something enables it.
            menu.load = Loading(languages.MainMenu_LoadingText, languages.MainMenu_Opening);
            menu.load.enabled = false;
            Fill(menu);
            Fill(Script<LevelScrol>());
            Script<ScoreManager>();
        }
        else if (scene == "Classic")
        {
            GameObject player = new GameObject("player");
            // The player and its three guns are made here because Fill leaves arrays not listed in
            // Sizes, such as Guns, null; the guns are children of the player so PlayerWeapons
            // finds them among its children.
            GameManager game = Script<GameManager>();
            game.player = player;
            game.WeaponNo = player.AddComponent<PlayerWeapons>();
            game.Guns = new WeaponBehavior[3];
            for (int i = 0; i < 3; i++)
            {
                game.Guns[i] = new GameObject("Gun" + (i + 1)).AddComponent<WeaponBehavior>();
                game.Guns[i].transform.parent = player.transform;
            }
            game.StickBottlePack = stickBottlePack;
            game.StarBottle = starBottle;
            game.Stick2Bottle = stick2Bottle;
            game.Stick3Bottle = stick3Bottle;
            Fill(game);
            Fill(Script<MissionDescription>());
            Script<ScoreManager>();
        }
        else if (scene == "Guns")
        {
            Fill(Script<GunManager>());
            Script<ScoreManager>();
            Fill(Script<LanguagesScript>());
        }
    }

    // The loading bar, whose Loading and Opening texts are the ones LanguagesScript writes.
    static Loading Loading(Text loadingText, Text openingText)
    {
        // The bar points at the transforms of the LanguagesScript texts, so both scripts act on
        // the same objects.
        Loading loading = Script<Loading>();
        loading.Loadingtext = loadingText.transform;
        loading.OpeningText = openingText.transform;
        return Fill(loading);
    }

    static T Script<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

    // What the inspector does: every unset field that refers to an object gets a new object named after it.
    static T Fill<T>(T script) where T : MonoBehaviour
    {
        // Only the fields that Fields returns are touched, and any already set is kept; an array
        // is built only when its name is in Sizes, with elements named like "Unlocked[3]", and
        // other arrays stay null.
        foreach (FieldInfo field in Fields(script))
        {
            if (field.GetValue(script) != null)
                continue;
            if (field.FieldType.IsArray && Sizes.TryGetValue(field.Name, out int size))
            {
                Array array = Array.CreateInstance(field.FieldType.GetElementType(), size);
                for (int i = 0; i < size; i++)
                    array.SetValue(New(field.Name + "[" + i + "]", field.FieldType.GetElementType()), i);
                field.SetValue(script, array);
            }
            else if (!field.FieldType.IsArray)
                field.SetValue(script, New(field.Name, field.FieldType));
        }
        // Fill gave these fields bare objects; the Text and Image added here are what
        // GetComponent<Text>() and GetComponent<Image>() find on them.
        if (script is Loading loading)
        {
            loading.TextIndicator.gameObject.AddComponent<Text>();
            loading.LoadingBar.gameObject.AddComponent<Image>();
        }
        return script;
    }

    /// <summary>
    /// Public fields and private ones marked SerializeField whose type, or element type for arrays,
    /// derives from UnityEngine.Object; plain values such as ints are never filled or shown.
    /// </summary>
    static IEnumerable<FieldInfo> Fields(MonoBehaviour script) =>
        script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField)))
            .Where(f => typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType));

    static UnityEngine.Object New(string name, Type type)
    {
        GameObject go = new GameObject(name);
        // Inactive is matched against the whole name, so a field named Escape starts hidden, while
        // array elements such as "Unlocked[0]" always start active.
        go.SetActive(!Inactive.Contains(name));
        if (type == typeof(GameObject))
            return go;
        return type == typeof(Transform) ? go.transform : go.AddComponent(type);
    }

    // A frame; when it loads a scene, that scene's first frame too, so that the screen is drawn.
    static void Frame(params KeyCode[] keys)
    {
        // If the extra frame loads yet another scene, the recursion runs one more keyless frame
        // for it.
        loaded = false;
        Engine.Frame(keys);
        if (loaded)
            Frame();
    }

    // One typed command.
    public static void Do(string line)
    {
        // At most three words, so a click's argument keeps its inner spaces, e.g. "click A.B x y"
        // passes "x y"; empty entries are dropped, so a blank line does nothing.
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        string command = words.Length > 0 ? words[0] : "";
        if (command == "click" && words.Length > 1)
            Click(words[1], words.Length > 2 ? words[2] : null);
        else if (command == "language" && words.Length > 1)
        {
            LanguagesScript languages = UnityEngine.Object.FindObjectOfType<LanguagesScript>();
            if (languages == null)
            {
                Console.WriteLine("no LanguagesScript in scene " + Application.loadedLevelName);
                return;
            }
            // int.Parse throws on a non-number; the handler is called by hand because setting
            // value alone does not call it.
            languages.LanguageDropDown.value = int.Parse(words[1]);
            languages.LangaugeChanged();
            Frame();
        }
        else if (command == "key" && words.Length > 1)
            Frame(Enum.Parse<KeyCode>(words[1]));
        else if (command == "shoot" || command == "miss")
            Shoot(command == "shoot");
        else if (command == "wait" && words.Length > 1)
            for (int i = (int)Math.Round(float.Parse(words[1]) / Engine.FrameTime); i > 0 && !Engine.Quitting; i--)
                Frame();
        else if (command == "show")
            Show();
        else if (command != "")
            Console.WriteLine(Usage);
    }

    // What a UI button's OnClick does: calls a public method on the scene's component of that type, then a frame runs.
    static void Click(string target, string argument)
    {
        // The first part names the type and the last the method, so "A.B.C" looks up C on A; the
        // first component of that type found is used.
        string[] parts = target.Split('.');
        MonoBehaviour script = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == parts[0]);
        // GetMethod by name alone sees only public methods and throws when the name is overloaded.
        MethodInfo method = script?.GetType().GetMethod(parts.Last());
        if (method == null)
        {
            Console.WriteLine("no " + target + " in scene " + Application.loadedLevelName);
            return;
        }
        ParameterInfo[] parameters = method.GetParameters();
        // A one-parameter method gets the argument converted to its type, e.g. "100" to int for
        // MinusScore, or null, which Invoke turns into the default for a value type.
        method.Invoke(script, parameters.Length == 1 ? new object[] { argument == null ? null : Convert.ChangeType(argument, parameters[0].ParameterType) } : null);
        Frame();
    }

    // The player's trigger: the equipped weapon fires at the first target left in the scene, or at nothing.
    static void Shoot(bool aim)
    {
        // PlayerWeapons leaves only the equipped gun active, so this finds that gun.
        WeaponBehavior weapon = UnityEngine.Object.FindObjectsOfType<WeaponBehavior>().FirstOrDefault(w => w.isActiveAndEnabled);
        if (weapon == null)
        {
            Console.WriteLine("no weapon in scene " + Application.loadedLevelName);
            return;
        }
        // Targets are aimed at before any Bulleye, so a board is hit only once no Target remains;
        // the cast gives both sides of ?? one type.
        Component target = (Component)UnityEngine.Object.FindObjectOfType<Target>() ?? UnityEngine.Object.FindObjectOfType<Bulleye>();
        // "miss" passes null, so the weapon still spends a bullet but nothing takes damage.
        weapon.Shoot(aim && target ? target.gameObject : null);
        Frame();
    }

    // The screen as text: the scene, the scripts' active panels, and the UI's values.
    static void Show()
    {
        Console.WriteLine("scene " + Application.loadedLevelName);
        List<string> panels = new List<string>();
        // Only the game's own scripts, those in GameManager's assembly, so UI and engine
        // components are left out.
        foreach (MonoBehaviour script in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().Where(s => s.GetType().Assembly == typeof(GameManager).Assembly))
            foreach (FieldInfo field in Fields(script))
            {
                // A GameObject field is listed by name when active in the hierarchy; a GameObject
                // array sized in Sizes lists the indices of its active elements, e.g.
                // Unlocked[0,1,5].
                if (field.GetValue(script) is GameObject panel && panel.activeInHierarchy)
                    panels.Add(field.Name);
                else if (field.GetValue(script) is GameObject[] list && Sizes.ContainsKey(field.Name))
                    panels.Add(field.Name + "[" + string.Join(",", Enumerable.Range(0, list.Length).Where(i => list[i].activeInHierarchy)) + "]");
            }
        Console.WriteLine("active: " + string.Join(", ", panels));
        // Empty texts are skipped; newlines print as " / ", and a red channel of exactly 1 adds
        // "(red)".
        foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>().Where(t => t.text != ""))
            Console.WriteLine("  " + text.name + ": " + text.text.Replace("\n", " / ") + (text.color.r == 1 ? " (red)" : ""));
        foreach (Image image in UnityEngine.Object.FindObjectsOfType<Image>())
            Console.WriteLine("  " + image.name + " filled " + image.fillAmount);
        foreach (Scrollbar bar in UnityEngine.Object.FindObjectsOfType<Scrollbar>())
            Console.WriteLine("  " + bar.name + " scrolled to " + bar.value);
        foreach (Button button in UnityEngine.Object.FindObjectsOfType<Button>())
            Console.WriteLine("  " + button.name + (button.interactable ? " enabled" : " disabled"));
    }
}
