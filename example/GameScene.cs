/*
 * Builds the game's entry screen from code and lets the command loop inspect it. Build registers
 * three prefab builders by name, then creates an inactive EntryPoint root whose start button calls
 * StartBtn, and activates it last. Each builder follows the same order: create an inactive root,
 * add its named children, add the panel component, then activate, so the component's Awake runs
 * only once the hierarchy it looks up exists. The `result` command instantiates the result panel
 * through PanelUtility and opens it. Show prints Account fields, then an indented tree of each
 * active panel.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's first scene: EntryPoint with its start button. It also registers the prefabs that
/// PanelUtility instantiates: the stage result panel, the shop and the reward popup.
/// </summary>
public class GameScene : Scene
{
    /// <summary>
    /// The same string is the prefab key and the built root's name, so CreatePanel(ResultPanel)
    /// reaches BuildResultPanel.
    /// </summary>
    public const string ResultPanel = "Panel_GameClear";

    public EntryPoint Entry;
    /// <summary>The result panel the last `result` command opened.</summary>
    public GameClearPanel Result;

    public override void Build()
    {
        // Registered before the EntryPoint root is activated, so any panel loaded by name during
        // that activation already has a builder.
        Resources.AddPrefab(ResultPanel, BuildResultPanel);
        Resources.AddPrefab("Panel_Shop", BuildShop);
        Resources.AddPrefab("RewardObj", BuildReward);

        GameObject root = new GameObject("EntryPoint");
        // Inactive until the button and delegate exist, so EntryPoint's Awake, which runs on
        // activation, sees the finished hierarchy.
        root.SetActive(false);
        UIButton start = Child(root, "Button_Start").AddComponent<UIButton>();
        Entry = root.AddComponent<EntryPoint>();
        // The delegate names StartBtn on Entry, so Entry must be added before this line.
        start.onClick.Add(new EventDelegate(Entry, "StartBtn"));
        root.SetActive(true);
    }

    /// <summary>
    /// result CLEARSTAR ADDSTAR ISCLEAR MODE SCORE STAGE BEFORE: opens the result panel as the stage
    /// scene does.
    /// </summary>
    public override bool Command(string command, string argument)
    {
        // Empty tokens are dropped, so repeated spaces are harmless; anything but seven tokens
        // returns false and Run reports an unknown command. The tokens map in order to CLEARSTAR,
        // ADDSTAR, ISCLEAR, MODE, SCORE, STAGE and BEFORE, so "result 3 1 true 0 120 5 4" passes
        // ISCLEAR as true and STAGE as 5.
        string[] a = argument.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (command == "result" && a.Length == 7)
        {
            Host.Logged(() =>
            {
                // Each call creates a new panel; Result keeps only the latest, and earlier ones
                // stay in the scene and appear in Show while active.
                Result = PanelUtility.CreatePanel<GameClearPanel>(ResultPanel);
                Result.Open(int.Parse(a[0]), int.Parse(a[1]), bool.Parse(a[2]), int.Parse(a[3]), int.Parse(a[4]), int.Parse(a[5]), int.Parse(a[6]));
            });
            // One frame runs after the open, as Run does after a click, before the next command is
            // read.
            Host.Frame();
            return true;
        }
        return false;
    }

    /// <summary>The Account's counts and flags, the language, the scene last loaded, then each open panel.</summary>
    public override void Show(TextWriter output)
    {
        Account ac = Account.Instance;
        output.WriteLine("Stars " + ac.CurrentStarCount + "/" + ac.AllStarCount + ", Jewel " + ac.MyJewel
            + ", Plus " + ac.PlusBallCount + ", Thunder " + ac.ThunderBallCount + ", DeleteLine " + ac.DeleteLineCount
            + ", Power " + ac.PowerBallCount + ", Lineup " + ac.LineupCount + ", MoveBall " + ac.MoveBallCount);
        output.WriteLine("ADFREEBUY " + ac.ADFREEBUY + ", StartPackBUY " + ac.StartPackBUY + ", gamestart " + ac.m_gamestart
            + ", lastgooglelogin " + ac.m_lastgooglelogin + ", adcount " + ac.m_adcount
            + ", LastClear " + ac.Last_ClearStageNum + ", mapstars [" + string.Join(",", ac.m_mapstars) + "]");
        // Each entry appends " key=show" or " key=none", so {2: true} prints "adstate 2=show" and
        // an empty dictionary prints just "adstate".
        string adstate = string.Empty;
        foreach (var kv in ac.m_adstate) adstate += " " + kv.Key + "=" + (kv.Value ? "show" : "none");
        output.WriteLine("Select_StageNum " + ac.Select_StageNum + ", Move_Scene_Type " + ac.Move_Scene_Type + ", adstate" + adstate);
        // "-" stands in when lastLoaded is null, that is, when no scene load has been recorded.
        output.WriteLine("Language " + Localization.language + ", scene " + (SceneManager.lastLoaded ?? "-"));
        // FindObjectsOfType skips inactive objects, so a panel hidden by Panel.Close is not
        // listed.
        foreach (Panel panel in UnityEngine.Object.FindObjectsOfType<Panel>())
        {
            output.WriteLine("Panel " + panel.name + " (" + panel.GetType().Name + ")");
            // GetComponentsInChildren includes the panel's own transform and skips inactive
            // children, hence the check below.
            foreach (Transform t in panel.GetComponentsInChildren<Transform>())
            {
                if (t != panel.transform) ShowObject(output, t, panel.transform);
            }
        }
    }

    static void ShowObject(TextWriter output, Transform t, Transform root)
    {
        // t must lie under root: the loop counts parent steps until it reaches root, so
        // Group_Content/ModeNormal/Star1 gets depth 3 and six spaces.
        int depth = 0;
        for (Transform p = t; p != root; p = p.parent) depth++;
        string line = new string(' ', depth * 2) + t.name;
        UILabel label = t.GetComponent<UILabel>();
        if (label != null) line += " \"" + label.text + "\"";
        UISprite sprite = t.GetComponent<UISprite>();
        // The sprite name is left out when null, but the width is always printed.
        if (sprite != null) line += (sprite.spriteName == null ? string.Empty : " sprite=" + sprite.spriteName) + " width=" + sprite.width;
        UITexture texture = t.GetComponent<UITexture>();
        if (texture != null) line += texture.mainTexture == null ? " no texture" : " texture";
        UIButton button = t.GetComponent<UIButton>();
        // Only disabled buttons are marked; enabled ones print nothing extra.
        if (button != null && !button.enabled) line += " (disabled)";
        BoxCollider collider = t.GetComponent<BoxCollider>();
        if (collider != null) line += collider.enabled ? " collider on" : " collider off";
        output.WriteLine(line);
    }

    /// <summary>The stage result panel with the children GameClearPanel looks up and its buttons.</summary>
    static GameObject BuildResultPanel()
    {
        GameObject root = new GameObject(ResultPanel);
        root.SetActive(false);
        GameObject content = Child(root, "Group_Content");

        GameObject normal = Child(content, "ModeNormal");
        // Star1, Star2 and Star3 each get an Image child.
        for (int i = 1; i <= 3; i++)
        {
            Child(Child(normal, "Star" + i), "Image");
        }
        Child(normal, "Clear");
        Child(normal, "Fail");
        Child(Child(content, "ModeEtc"), "ModeTxt2").AddComponent<UILabel>();
        Child(content, "ModeName").AddComponent<UILabel>();
        Child(content, "ModeName2");
        // The gauge starts at width 0.
        Child(content, "Gage").AddComponent<UISprite>().width = 0;
        GameObject present = Child(content, "Button_Present");
        present.AddComponent<TweenScale>();
        Child(present, "Item").AddComponent<UISprite>();

        UIButton home = Button(content, "Button_Home");
        UIButton replay = Button(content, "Button_RePlay");
        UIButton next = Button(content, "Button_Next");
        Button(content, "Button_ADFree");
        UIButton store = Button(content, "Button_Store");
        UIButton storePackage = Button(content, "Button_StorePackage");
        UIButton share = Button(content, "Button_Share");
        GameObject ad = Button(content, "Button_AD").gameObject;
        Child(ad, "Background").AddComponent<UISprite>();
        Child(ad, "icon").AddComponent<UISprite>();

        GameObject native = Child(content, "NativeAD");
        GameObject adOff = Child(native, "adOff");
        // Group_Item1 and Group_Item2 each hold a child named Button, so Click needs a path such
        // as Group_Item2/Button to pick one.
        for (int i = 1; i <= 2; i++)
        {
            GameObject item = Child(adOff, "Group_Item" + i);
            GameObject price = Child(item, "Labe_Background");
            Child(price, "Label_Currency").AddComponent<UILabel>();
            Child(price, "Label_Cash").AddComponent<UILabel>();
            Button(item, "Button");
        }
        GameObject adOn = Child(native, "adOn");
        GameObject btn = Child(adOn, "btn");
        btn.AddComponent<BoxCollider>();
        Child(Child(btn, "img"), "GameObject").AddComponent<UILabel>();
        GameObject topIcon = Child(native, "topIcon");
        topIcon.AddComponent<BoxCollider>();
        Child(topIcon, "icon").AddComponent<UITexture>();
        foreach (string name in new[] { "img", "icon" })
        {
            GameObject obj = Child(native, name);
            obj.AddComponent<UITexture>();
            obj.AddComponent<BoxCollider>();
        }
        foreach (string name in new[] { "title", "txt" })
        {
            GameObject obj = Child(native, name);
            obj.AddComponent<UILabel>();
            obj.AddComponent<BoxCollider>();
        }

        // Added after every child exists and before the activation below, so GameClearPanel's
        // Awake finds them.
        GameClearPanel panel = root.AddComponent<GameClearPanel>();
        home.onClick.Add(new EventDelegate(panel, "OnClickClose"));
        replay.onClick.Add(new EventDelegate(panel, "OnClickReplay"));
        next.onClick.Add(new EventDelegate(panel, "OnClickNext"));
        store.onClick.Add(new EventDelegate(panel, "OnClickStore"));
        storePackage.onClick.Add(new EventDelegate(panel, "OnClickStorePackage"));
        share.onClick.Add(new EventDelegate(panel, "OnClickShareBtn"));
        root.SetActive(true);
        return root;
    }

    /// <summary>The shop: its two pages and a close button.</summary>
    static GameObject BuildShop()
    {
        GameObject root = new GameObject("Panel_Shop");
        root.SetActive(false);
        Child(root, "Page_Package");
        Child(root, "Page_Item");
        UIButton close = Button(root, "Button_Close");
        // ShopPanel is added in the same statement that wires Close to it, before the root is
        // activated.
        close.onClick.Add(new EventDelegate(root.AddComponent<ShopPanel>(), "Close"));
        root.SetActive(true);
        return root;
    }

    /// <summary>The reward popup: icon, two texts and an OK button.</summary>
    static GameObject BuildReward()
    {
        GameObject root = new GameObject("RewardObj");
        root.SetActive(false);
        Child(root, "Icon").AddComponent<UISprite>();
        Child(root, "Label_Left").AddComponent<UILabel>();
        Child(root, "Label_Right").AddComponent<UILabel>();
        UIButton ok = Button(root, "Button_OK");
        // RewardObj's Awake looks up Icon, Label_Left and Label_Right, which all exist before the
        // activation that triggers it.
        ok.onClick.Add(new EventDelegate(root.AddComponent<RewardObj>(), "Close"));
        root.SetActive(true);
        return root;
    }

    static UIButton Button(GameObject parent, string name)
    {
        return Child(parent, name).AddComponent<UIButton>();
    }

    /// <summary>
    /// The child inherits the parent's inactive state, so builders can add components without Awake
    /// running early.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent.transform;
        return obj;
    }
}
