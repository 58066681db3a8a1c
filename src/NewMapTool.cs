/*
 * Builds a grid editor for block maps and turns taps on its cells and tool buttons into edits.
 * Start creates m_heightcnt rows of cells. Each cell is a button with a faded background sprite
 * and three hidden children: a block sprite, a number label and an attack overlay. Start wires
 * each grid button to onBtnEvent and each button under this object to onBtnEvent_Make.
 * onBtnEvent_Make first resets all tool state to plain-square placement, then sets the mode or
 * selection for the pressed button, and onBtnEvent applies that mode to the tapped cell. Most cell
 * taps end by capturing the whole grid with savecurrentblock and storing it in m_tempsavemap for
 * undo.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public partial class NewMapTool : MonoBehaviour
{
    /// <summary>
    /// Supplies cell positions in Start and is created there, so it is null before Start runs.
    /// </summary>
    private BoxPosition m_boxPosition;

    public UIAtlas m_atlas;
    public Material m_material;
    public UILabel m_label;
    /// <summary>
    /// Number of grid rows Start creates, counted from 1; only row 10 gets the LengthAttack
    /// background.
    /// </summary>
    public int m_heightcnt;
    /// <summary>
    /// Parent of every grid cell; cells are looked up in it by names such as Brick_line3_7.
    /// </summary>
    public GameObject GridContainer;
    /// <summary>
    /// Its spriteName is the current placement tool that onBtnEvent reads; XButten means erase.
    /// </summary>
    public UISprite SelectedItem;
    /// <summary>
    /// Attack overlay for placed blocks; it counts only while its GameObject is active and its name
    /// contains one of the four attack names.
    /// </summary>
    public UISprite SelectedItem_D;
    /// <summary>
    /// Shown and hidden by BtnScroll.
    /// </summary>
    public GameObject m_Scroll;
    // The FTP folder that Save and Load use.
    public string m_ftpaddress = "ftp://203.0.113.10:21/SaveBlockMap3/";
    // The FTP login that Save and Load use, set with the address.
    public string m_ftpuser = "FTP_USER";
    public string m_ftppassword = "FTP_PASSWORD";

    /// <summary>
    /// True gives 62-unit cells with 11 columns; false gives 46-unit cells with 15 columns.
    /// </summary>
    public bool blocksize_big;

    private bool isselecteditem;

    /// <summary>
    /// Amount a plus/minus tap adds to a block's number; the value 10000 means double it instead.
    /// </summary>
    private int plusnum;
    private bool isselectedplusnum;

    /// <summary>
    /// Triangle rotation code: 2 is 0°, 3 is -90°, 4 is 180° and 5 is 90°.
    /// </summary>
    private int triangle_rotation;

    private bool isselectedwall;
    /// <summary>
    /// Number of cells a wall spans upward, 1 to 5 from the wall buttons.
    /// </summary>
    private int wallline;

    /// <summary>
    /// 0 places a single block, 1 fills a run of multiblockcnt squares along the row, and any other
    /// value fills down the column.
    /// </summary>
    private int multiblock;
    private int multiblockcnt;

    private bool iscopy;
    private bool iscopy_num;
    /// <summary>
    /// False until the first tap in a copy mode captures a source cell; every later tap pastes.
    /// Only onBtnEvent_Make sets it back to false.
    /// </summary>
    private bool iscopyclick;
    private string copy_sptname;
    private string copy_sptname_d;
    private bool copysptd_on;
    private bool copynum_on;
    private int copynum;
    private int copy_triangle_rotation;

    /// <summary>
    /// 0 is off, 1 waits for the source cell, and 2 waits for the target cell.
    /// </summary>
    private int ismoveline;
    private string moveline_before;

    private bool isdeleteline;

    private UILabel scroll_text;

    /// <summary>
    /// Holds the undo snapshot that each cell edit replaces and that Save, Load, Undo and paging
    /// clear.
    /// </summary>
    private TempSaveMap m_tempsavemap;
    private RandomLineSample m_randomlinesample;

    /// <summary>
    /// Base name for Save and Load; Btn_Left and Btn_Right only work once it parses as an integer.
    /// </summary>
    private string fileName = "MapID";

    void Awake()
    {
        // 720 / (w/h) keeps the screen's aspect at a width of 720. For example, 1080x1920 gives
        // 720 / 0.5625 = 1280, so 720x1280 in full screen.
        float targetheight = 720 / ((float)Screen.width / Screen.height);
        Screen.SetResolution(720, (int)targetheight, true);

        // The screen stays on while editing.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        m_boxPosition = new BoxPosition();

        // Columns run from 1 while width < max, so 16 gives 15 columns and the big size's 12 gives
        // 11.
        int max = 16;

        if (blocksize_big)
        {
            max = 10 + 2;
        }
        else
        {
            max = 16;
        }

        for (int height = 1; height <= m_heightcnt; height++)
        {
            for (int width = 1; width < max; width++)
            {
                // The name encodes row and column; onBtnEvent splits it on '_' to find
                // neighbouring cells.
                string name = "Brick_line" + height + "_" + width;

                GameObject child = new GameObject();
                child.name = name;
                child.AddComponent<UIButton>();

                float _x = m_boxPosition.GetLocalX(height, blocksize_big);
                float _y = m_boxPosition.GetLocalY(width, blocksize_big);

                child.transform.parent = GridContainer.transform;
                // The width-based value goes to x and the height-based value to y, so columns run
                // across and rows run up.
                child.transform.localPosition = new Vector3(_y, _x);
                child.transform.localScale = Vector3.one;
                // Layer 5 is Unity's built-in UI layer.
                child.layer = 5;

                // The collider matches the cell size so a tap anywhere on the cell reaches its
                // button.
                child.AddComponent<BoxCollider>();
                BoxCollider boxcollider = child.GetComponent<BoxCollider>();

                if (blocksize_big)
                {
                    boxcollider.size = new Vector3(62f, 62f, 1f);
                }
                else
                {
                    boxcollider.size = new Vector3(46f, 46f, 1f);
                }

                // Row 10 gets a LengthAttack background instead of a plain square.
                if (height == 10)
                {
                    Create_Sprite_Body(child.transform, true);
                }
                else
                {
                    Create_Sprite_Body(child.transform, false);
                }

                // The child names created here are the ones onBtnEvent finds with transform.Find,
                // so renaming them breaks every edit path.
                Create_Sprite_BodyS(child.transform);
                Create_TextMesh(child.transform);
                Create_Sprite_Body_D(child.transform);
            }
        }

        // This runs after the creation loop, so it collects the buttons of all cells just made.
        UIButton[] objGridBtn = GridContainer.GetComponentsInChildren<UIButton>();

        EventDelegate fn = new EventDelegate(this, "onBtnEvent");
        foreach (UIButton btn in objGridBtn)
        {
            // The parameters are set for this button before Add, so the handler receives the cell
            // that was tapped.
            fn.parameters[0] = MakeParameter(btn.gameObject, typeof(GameObject));
            fn.parameters[1] = MakeParameter(btn, typeof(UIButton));
            EventDelegate.Add(btn.onClick, fn);
        }

        // The tool buttons are wired to onBtnEvent_Make, which switches on the tapped button's
        // GameObject name.
        UIButton[] objMakeBtn = transform.GetComponentsInChildren<UIButton>();

        EventDelegate fn2 = new EventDelegate(this, "onBtnEvent_Make");

        foreach (UIButton btn in objMakeBtn)
        {
            fn2.parameters[0] = MakeParameter(btn.gameObject, typeof(GameObject));
            fn2.parameters[1] = MakeParameter(btn, typeof(UIButton));
            EventDelegate.Add(btn.onClick, fn2);
        }

        // No tool is selected at start, so grid taps only take an undo snapshot until a tool
        // button is pressed.
        isselecteditem = false;
        plusnum = 1;
        triangle_rotation = 2;

        iscopy = false;
        iscopy_num = false;
        iscopyclick = false;
        copynum = 1;

        m_tempsavemap = new TempSaveMap();
        m_randomlinesample = new RandomLineSample();

        // Expects a BtnScroll/Label child under this object; BtnScroll rewrites this label's text.
        scroll_text = transform.Find("BtnScroll/Label").GetComponent<UILabel>();
    }

    /// <summary>
    /// Adds the faded background that marks an empty cell; islastline picks LengthAttack instead of
    /// a plain square.
    /// </summary>
    void Create_Sprite_Body(Transform parentobj, bool islastline)
    {
        GameObject m_sprite = new GameObject();
        m_sprite.name = "Sprite_Body";

        m_sprite.transform.parent = parentobj;
        m_sprite.transform.localPosition = Vector3.zero;
        m_sprite.transform.localScale = Vector3.one;
        m_sprite.layer = 5;

        m_sprite.AddComponent<UISprite>();
        UISprite uiSprite = m_sprite.GetComponent<UISprite>();

        if (!islastline)
        {
            uiSprite.spriteName = "SqureBlock_1";
        }
        else
        {
            uiSprite.spriteName = "LengthAttack";
        }

        uiSprite.atlas = m_atlas;
        uiSprite.material = m_material;

        if (blocksize_big)
        {
            uiSprite.width = 62;
            uiSprite.height = 62;
        }
        else
        {
            uiSprite.width = 46;
            uiSprite.height = 46;
        }

        // Alpha 0.3 keeps the background dim beneath the placed block sprite.
        uiSprite.color = new Color(1f, 1f, 1f, 0.3f);
    }

    /// <summary>
    /// Adds the hidden block sprite; onBtnEvent shows it and sets its name, type, height, position
    /// and rotation.
    /// </summary>
    void Create_Sprite_BodyS(Transform parentobj)
    {
        GameObject m_sprite = new GameObject();
        m_sprite.name = "Sprite_BodyS";

        m_sprite.transform.parent = parentobj;
        m_sprite.transform.localPosition = Vector3.zero;
        m_sprite.transform.localScale = Vector3.one;
        m_sprite.layer = 5;

        m_sprite.AddComponent<UISprite>();
        UISprite uiSprite = m_sprite.GetComponent<UISprite>();
        uiSprite.spriteName = "SqureBlock_1";
        uiSprite.atlas = m_atlas;
        uiSprite.material = m_material;

        if (blocksize_big)
        {
            uiSprite.width = 62;
            uiSprite.height = 62;
        }
        else
        {
            uiSprite.width = 46;
            uiSprite.height = 46;
        }

        m_sprite.SetActive(false);
    }

    /// <summary>
    /// Adds the hidden number label. It starts as "1", so the int.Parse calls in the copy and plus
    /// paths find a number. It sits 3 units down at depth 3.
    /// </summary>
    void Create_TextMesh(Transform parentobj)
    {
        GameObject textmesh = new GameObject();
        textmesh.name = "TextMesh";

        textmesh.transform.parent = parentobj;
        textmesh.transform.localPosition = new Vector3(0.0f, -3f, 0.0f);
        textmesh.transform.localScale = Vector3.one;
        textmesh.layer = 5;

        textmesh.AddComponent<UILabel>();
        UILabel textmeshuilabel = textmesh.GetComponent<UILabel>();

        textmeshuilabel.ambigiousFont = m_label.ambigiousFont;
        textmeshuilabel.fontSize = 30;
        textmeshuilabel.text = "1";
        textmeshuilabel.width = 40;
        textmeshuilabel.height = 40;
        textmeshuilabel.applyGradient = false;
        textmeshuilabel.depth = 3;

        textmesh.SetActive(false);
    }

    /// <summary>
    /// Adds the hidden attack overlay. Its size stays 46x28 whatever blocksize_big is, and its
    /// depth is 2, below the label.
    /// </summary>
    void Create_Sprite_Body_D(Transform parentobj)
    {
        GameObject m_sprite = new GameObject();
        m_sprite.name = "Sprite_Body_D";

        m_sprite.transform.parent = parentobj;
        m_sprite.transform.localPosition = Vector3.zero;
        m_sprite.transform.localScale = Vector3.one;
        m_sprite.layer = 5;

        m_sprite.AddComponent<UISprite>();
        UISprite uiSprite = m_sprite.GetComponent<UISprite>();
        uiSprite.spriteName = "LengthAttack";
        uiSprite.atlas = m_atlas;
        uiSprite.material = m_material;
        uiSprite.width = 46;
        uiSprite.height = 28;
        uiSprite.depth = 2;

        m_sprite.SetActive(false);
    }

    /// <summary>
    /// Builds a delegate parameter holding a fixed object and its expected type, so the named
    /// handler receives a GameObject and a UIButton.
    /// </summary>
    EventDelegate.Parameter MakeParameter(UnityEngine.Object _value, System.Type _type)
    {
        EventDelegate.Parameter param = new EventDelegate.Parameter();
        param.obj = _value;
        param.expectedType = _type;

        return param;
    }

    /// <summary>
    /// Checks the modes in priority order: delete line, move line, copy, copy number, then
    /// placement or number change. The first mode that is set handles the tap and returns.
    /// </summary>
    public void onBtnEvent(GameObject _obj, UIButton _btn)
    {
        if (isdeleteline)
        {
            // DeleteLine receives the tapped cell's name; the result is then stored as the undo
            // snapshot.
            DeleteLine(_obj.name);

            savecurrentblock(out Dictionary<int, List<StateIn>> currentblock);
            m_tempsavemap.SetUndoData(currentblock);

            return;
        }

        #region move
        if (ismoveline == 1 || ismoveline == 2)
        {
            if (ismoveline == 1)
            {
                // The first tap only records the source cell name; nothing is snapshotted yet.
                moveline_before = _obj.name;
                ismoveline = 2;
            }
            else if (ismoveline == 2)
            {
                // Target first, then source. The snapshot is taken only after the move.
                MoveLine(_obj.name, moveline_before);

                savecurrentblock(out Dictionary<int, List<StateIn>> currentblock);
                m_tempsavemap.SetUndoData(currentblock);
            }

            return;
        }
        #endregion

        #region copy
        if (iscopy)
        {
            // Copy acts on the tapped cell's block sprite, label and overlay.
            UISprite copycheck = _obj.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
            UILabel mesh = _obj.transform.Find("TextMesh").GetComponent<UILabel>();
            UISprite uisprited = _obj.transform.Find("Sprite_Body_D").GetComponent<UISprite>();

            // The first tap captures the source's sprite name, overlay name, number, label
            // visibility and triangle rotation.
            if (!iscopyclick)
            {
                if (!copycheck.gameObject.activeSelf)
                {
                    // An empty cell gives nothing to copy. It returns without a snapshot, and
                    // iscopyclick stays false, so the next tap tries again.
                    return;
                }

                if (!mesh.gameObject.activeSelf)
                {
                    copynum_on = false;
                }
                else
                {
                    copynum_on = true;
                }

                if (!uisprited.gameObject.activeSelf)
                {
                    copysptd_on = false;
                }
                else
                {
                    copysptd_on = true;
                    copy_sptname_d = uisprited.spriteName;
                }

                copy_sptname = copycheck.spriteName;
                // The number is parsed even when the label is hidden; it then holds the last text
                // set on that cell.
                copynum = int.Parse(mesh.text);
                iscopyclick = true;

                // Euler angles read back in the range 0 to 360, so the -90 set on placement reads
                // as 270. They are rounded to a whole degree, since a read-back angle can be a
                // little off. Any other angle keeps the previous copy rotation.
                if (Mathf.Round(copycheck.transform.localRotation.eulerAngles.z) == 0f)
                {
                    copy_triangle_rotation = 2;
                }
                else if (Mathf.Round(copycheck.transform.localRotation.eulerAngles.z) == 270f)
                {
                    copy_triangle_rotation = 3;
                }
                else if (Mathf.Round(copycheck.transform.localRotation.eulerAngles.z) == 180f)
                {
                    copy_triangle_rotation = 4;
                }
                else if (Mathf.Round(copycheck.transform.localRotation.eulerAngles.z) == 90f)
                {
                    copy_triangle_rotation = 5;
                }
            }
            else
            {
                // Each paste resets size, position and type as placement does. It hides the
                // overlay and shows it again only if the source had one.
                copycheck.gameObject.SetActive(true);
                copycheck.spriteName = copy_sptname;
                copycheck.type = UIBasicSprite.Type.Simple;
                if (blocksize_big)
                {
                    copycheck.height = 62;
                }
                else
                {
                    copycheck.height = 46;
                }
                copycheck.transform.localPosition = new Vector3(0f, 0f, 0f);
                uisprited.gameObject.SetActive(false);

                if (!copynum_on)
                {
                    mesh.gameObject.SetActive(false);
                }
                else
                {
                    mesh.gameObject.SetActive(true);
                    mesh.text = copynum.ToString();
                }

                // Only triangles keep the captured rotation; any other block is pasted upright.
                if (copy_sptname == "TriangleBlock_1")
                {
                    switch (copy_triangle_rotation)
                    {
                        case 2:
                            copycheck.transform.localRotation = Quaternion.Euler(0, 0, 0);
                            break;

                        case 3:
                            copycheck.transform.localRotation = Quaternion.Euler(0, 0, -90);
                            break;

                        case 4:
                            copycheck.transform.localRotation = Quaternion.Euler(0, 0, 180);
                            break;

                        case 5:
                            copycheck.transform.localRotation = Quaternion.Euler(0, 0, 90);
                            break;
                    }
                }
                else
                {
                    copycheck.transform.localRotation = Quaternion.Euler(0, 0, 0);
                }

                if (copysptd_on)
                {
                    uisprited.gameObject.SetActive(true);
                    uisprited.spriteName = copy_sptname_d;
                }
            }

            // The capture tap and each paste tap both replace the undo snapshot.
            savecurrentblock(out Dictionary<int, List<StateIn>> currentblock);
            m_tempsavemap.SetUndoData(currentblock);

            return;
        }
        #endregion

        #region copynum
        // Copies only the number. The first tap captures the label, and later taps apply it.
        if (iscopy_num)
        {
            UILabel mesh = _obj.transform.Find("TextMesh").GetComponent<UILabel>();

            if (!iscopyclick)
            {
                if (!mesh.gameObject.activeSelf)
                {
                    copynum_on = false;
                }
                else
                {
                    copynum_on = true;
                }

                copynum = int.Parse(mesh.text);
                iscopyclick = true;
            }
            else
            {
                // Pastes only onto cells that already show a number. If the source label was
                // hidden, the target's label is hidden too.
                if (mesh.gameObject.activeSelf)
                {
                    if (!copynum_on)
                    {
                        mesh.gameObject.SetActive(false);
                    }
                    else
                    {
                        mesh.gameObject.SetActive(true);
                        mesh.text = copynum.ToString();
                    }
                }
            }

            savecurrentblock(out Dictionary<int, List<StateIn>> currentblock);
            m_tempsavemap.SetUndoData(currentblock);

            return;
        }
        #endregion

        #region map
        if (isselecteditem)
        {
            UISprite uisprite = _obj.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
            UILabel mesh = _obj.transform.Find("TextMesh").GetComponent<UILabel>();
            UISprite uisprited = _obj.transform.Find("Sprite_Body_D").GetComponent<UISprite>();

            // Size, position and rotation are reset before branching, so a wall's stretch or a
            // triangle's turn does not carry over to the new item.
            uisprite.type = UIBasicSprite.Type.Simple;
            if (blocksize_big)
            {
                uisprite.height = 62;
            }
            else
            {
                uisprite.height = 46;
            }
            uisprite.transform.localPosition = new Vector3(0f, 0f, 0f);
            uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);

            // Erase hides all three children, leaving only the faded background.
            if (SelectedItem.spriteName == "XButten")
            {
                uisprite.gameObject.SetActive(false);
                mesh.gameObject.SetActive(false);
                uisprited.gameObject.SetActive(false);
            }
            else if (isselectedwall)
            {
                uisprite.gameObject.SetActive(true);
                uisprite.spriteName = SelectedItem.spriteName;
                // Sliced keeps the sprite's borders intact when its height is stretched across
                // several cells.
                uisprite.type = UIBasicSprite.Type.Sliced;
                mesh.gameObject.SetActive(false);
                uisprited.gameObject.SetActive(false);
                uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);
                if (blocksize_big)
                {
                    uisprite.height = 62 * wallline;
                }
                else
                {
                    uisprite.height = 46 * wallline;
                }
                // A wall spans wallline cells. Its sprite is stretched and shifted up by half a cell
                // (23, or 31 in big mode) per extra cell. For example, wallline 3 gives a height
                // of 138 at y=46.
                uisprite.transform.localPosition = new Vector3(uisprite.transform.localPosition.x, (blocksize_big ? 31 : 23) * (wallline - 1), uisprite.transform.localPosition.z);
            }
            else if (SelectedItem.spriteName.Contains("Block"))
            {
                // A block with an active attack overlay places the block, the overlay and a number
                // 1. The four attack checks differ only in the name they match.
                if (SelectedItem_D.gameObject.activeSelf && SelectedItem_D.spriteName.Contains("LengthAttack"))
                {
                    uisprite.gameObject.SetActive(true);
                    uisprite.spriteName = SelectedItem.spriteName;
                    uisprited.gameObject.SetActive(true);
                    uisprited.spriteName = SelectedItem_D.spriteName;
                    mesh.gameObject.SetActive(true);
                    mesh.text = "1";
                }
                else if (SelectedItem_D.gameObject.activeSelf && SelectedItem_D.spriteName.Contains("BreadthAttack"))
                {
                    uisprite.gameObject.SetActive(true);
                    uisprite.spriteName = SelectedItem.spriteName;
                    uisprited.gameObject.SetActive(true);
                    uisprited.spriteName = SelectedItem_D.spriteName;
                    mesh.gameObject.SetActive(true);
                    mesh.text = "1";
                }
                else if (SelectedItem_D.gameObject.activeSelf && SelectedItem_D.spriteName.Contains("RangeAttack"))
                {
                    uisprite.gameObject.SetActive(true);
                    uisprite.spriteName = SelectedItem.spriteName;
                    uisprited.gameObject.SetActive(true);
                    uisprited.spriteName = SelectedItem_D.spriteName;
                    mesh.gameObject.SetActive(true);
                    mesh.text = "1";
                }
                else if (SelectedItem_D.gameObject.activeSelf && SelectedItem_D.spriteName.Contains("XY_Attack"))
                {
                    uisprite.gameObject.SetActive(true);
                    uisprite.spriteName = SelectedItem.spriteName;
                    uisprited.gameObject.SetActive(true);
                    uisprited.spriteName = SelectedItem_D.spriteName;
                    mesh.gameObject.SetActive(true);
                    mesh.text = "1";
                }
                else if (multiblock == 0)
                {
                    // Single block: it shows the block with number 1 and no overlay. Triangles are
                    // turned by triangle_rotation, and anything else stays upright.
                    uisprite.gameObject.SetActive(true);
                    uisprite.spriteName = SelectedItem.spriteName;

                    if (SelectedItem.spriteName == "TriangleBlock_1")
                    {
                        switch (triangle_rotation)
                        {
                            case 2:
                                uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);
                                break;

                            case 3:
                                uisprite.transform.localRotation = Quaternion.Euler(0, 0, -90);
                                break;

                            case 4:
                                uisprite.transform.localRotation = Quaternion.Euler(0, 0, 180);
                                break;

                            case 5:
                                uisprite.transform.localRotation = Quaternion.Euler(0, 0, 90);
                                break;
                        }
                    }
                    else
                    {
                        uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);
                    }

                    uisprited.gameObject.SetActive(false);
                    mesh.gameObject.SetActive(true);
                    mesh.text = "1";
                }
                else
                {
                    // For example, Brick_line3_7 splits into Brick, line3 and 7. Substring(4) of
                    // line3 gives row 3, and the column is 7.
                    string[] _name = _obj.name.Split('_');

                    int line1 = int.Parse(_name[1].Substring(4));
                    int line2 = int.Parse(_name[2]);
                    string target = string.Empty;
                    int target2 = 0;

                    if (multiblock == 1)
                    {
                        // The run starts at the tapped column. For example, column 14 with a count
                        // of 4 fills 14 and 15, then stops at 16 because it is past 15.
                        for (int i = 0; i < multiblockcnt; i++)
                        {
                            target2 = line2 + i;

                            if (target2 > 15)
                            {
                                break;
                            }

                            target = _name[0] + "_" + _name[1] + "_" + target2;

                            Transform obj = GridContainer.transform.Find(target);
                            // With the big size the grid ends at column 11, so the lookup returns
                            // null and the run stops early.
                            if (obj == null)
                            {
                                break;
                            }
                            uisprite = obj.Find("Sprite_BodyS").GetComponent<UISprite>();
                            mesh = obj.Find("TextMesh").GetComponent<UILabel>();
                            uisprited = obj.Find("Sprite_Body_D").GetComponent<UISprite>();
                            uisprite.transform.localPosition = Vector3.zero;
                            uisprite.gameObject.SetActive(true);
                            // Runs always place plain squares with number 1, whatever SelectedItem
                            // holds.
                            uisprite.spriteName = "SqureBlock_1";
                            uisprite.type = UIBasicSprite.Type.Simple;
                            mesh.gameObject.SetActive(true);
                            mesh.text = "1";
                            uisprited.gameObject.SetActive(false);
                            uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);
                            if (blocksize_big)
                            {
                                uisprite.height = 62;
                            }
                            else
                            {
                                uisprite.height = 46;
                            }
                        }
                    }
                    else
                    {
                        // The column run works the same way but steps the row number up from the
                        // tapped row, capped at row 15 and at the first missing cell.
                        for (int i = 0; i < multiblockcnt; i++)
                        {
                            target2 = line1 + i;

                            if (target2 > 15)
                            {
                                break;
                            }

                            target = "Brick_line" + target2 + "_" + _name[2];

                            Transform obj = GridContainer.transform.Find(target);
                            if (obj == null)
                            {
                                break;
                            }
                            uisprite = obj.Find("Sprite_BodyS").GetComponent<UISprite>();
                            mesh = obj.Find("TextMesh").GetComponent<UILabel>();
                            uisprited = obj.Find("Sprite_Body_D").GetComponent<UISprite>();
                            uisprite.transform.localPosition = Vector3.zero;
                            uisprite.gameObject.SetActive(true);
                            uisprite.spriteName = "SqureBlock_1";
                            uisprite.type = UIBasicSprite.Type.Simple;
                            mesh.gameObject.SetActive(true);
                            mesh.text = "1";
                            uisprited.gameObject.SetActive(false);
                            uisprite.transform.localRotation = Quaternion.Euler(0, 0, 0);
                            if (blocksize_big)
                            {
                                uisprite.height = 62;
                            }
                            else
                            {
                                uisprite.height = 46;
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-block items such as plus1_icon, FreeAttack or Xattack are placed without a
                // number or overlay.
                uisprite.gameObject.SetActive(true);
                uisprite.spriteName = SelectedItem.spriteName;
                mesh.gameObject.SetActive(false);
                uisprited.gameObject.SetActive(false);
            }
        }
        else if (isselectedplusnum)
        {
            UISprite uisprite = _obj.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
            UILabel mesh = _obj.transform.Find("TextMesh").GetComponent<UILabel>();

            // Only cells that show a number on a Block sprite change; other cells are left as they
            // are.
            if (mesh.gameObject.activeSelf && uisprite.spriteName.Contains("Block"))
            {
                int num = int.Parse(mesh.text);

                // 10000 marks the doubling tool: for example, 3 becomes 6.
                if (plusnum == 10000)
                {
                    num = num * 2;
                }
                else
                {
                    num += plusnum;
                }

                // Results are clamped to at least 1. For example, 3 with minus 5 gives -2, which
                // becomes 1.
                if (num < 1)
                {
                    num = 1;
                }

                mesh.text = num.ToString();
            }
        }
        #endregion map

        // This runs for placement, number taps and taps with no tool selected, so each of them
        // replaces the undo snapshot.
        savecurrentblock(out Dictionary<int, List<StateIn>> currentblock2);
        m_tempsavemap.SetUndoData(currentblock2);
    }

    /// <summary>
    /// Every button press first resets all tool state, so buttons that change nothing further leave
    /// plain-square placement active.
    /// </summary>
    public void onBtnEvent_Make(GameObject _obj, UIButton _btn)
    {
        //초기화
        SelectedItem.spriteName = "SqureBlock_1";
        // An empty overlay name matches none of the attack checks, so blocks are placed without an
        // overlay until an attack button is pressed.
        SelectedItem_D.spriteName = string.Empty;
        isselecteditem = true;
        isselectedplusnum = false;
        isselectedwall = false;
        iscopy = false;
        iscopy_num = false;
        iscopyclick = false;
        multiblock = 0;
        multiblockcnt = 1;
        ismoveline = 0;
        moveline_before = string.Empty;
        isdeleteline = false;

        switch (_obj.name)
        {
            #region Btn
            case "BtnSave":
                // Saves to fileName plus .txt, then drops the undo snapshot so Undo cannot restore
                // edits from before the save.
                createfile(fileName + ".txt");
                m_tempsavemap.ClearData();
                break;

            case "BtnLoad":
                // Loads by the bare fileName and clears the undo snapshot.
                LoadMap(fileName);
                m_tempsavemap.ClearData();
                break;

            // Copy and copy-number modes start with iscopyclick false, so the next grid tap
            // captures a source.
            case "BtnCopy":
                iscopy = true;
                break;

            case "BtnCopy2":
                iscopy = false;
                iscopy_num = true;
                break;
            #endregion

            #region Btn_Brick
            case "Btn_Brick0":
                multiblock = 0;
                break;

            // Row runs of 2 to 6 squares.
            case "Btn_Brick0_1_2":
                multiblock = 1;
                multiblockcnt = 2;
                break;

            case "Btn_Brick0_1_3":
                multiblock = 1;
                multiblockcnt = 3;
                break;

            case "Btn_Brick0_1_4":
                multiblock = 1;
                multiblockcnt = 4;
                break;

            case "Btn_Brick0_1_5":
                multiblock = 1;
                multiblockcnt = 5;
                break;

            case "Btn_Brick0_1_6":
                multiblock = 1;
                multiblockcnt = 6;
                break;

            // Triangle tools keep the default Block placement path with a preset rotation code.
            case "Btn_Brick1":
                SelectedItem.spriteName = "TriangleBlock_1";
                triangle_rotation = 2;
                break;

            case "Btn_Brick2":
                SelectedItem.spriteName = "TriangleBlock_1";
                triangle_rotation = 3;
                break;

            case "Btn_Brick3":
                SelectedItem.spriteName = "TriangleBlock_1";
                triangle_rotation = 4;
                break;

            case "Btn_Brick4":
                SelectedItem.spriteName = "TriangleBlock_1";
                triangle_rotation = 5;
                break;

            case "Btn_Brick5":
                SelectedItem.spriteName = "SqureBlock_4";
                break;
            #endregion

            #region Wall
            // Walls use the Huddle sprite stretched over 1 to 5 cells.
            case "Btn_Wall1_1":
                SelectedItem.spriteName = "Huddle";
                isselectedwall = true;
                wallline = 1;
                break;

            case "Btn_Wall1_2":
                SelectedItem.spriteName = "Huddle";
                isselectedwall = true;
                wallline = 2;
                break;

            case "Btn_Wall1_3":
                SelectedItem.spriteName = "Huddle";
                isselectedwall = true;
                wallline = 3;
                break;

            case "Btn_Wall1_4":
                SelectedItem.spriteName = "Huddle";
                isselectedwall = true;
                wallline = 4;
                break;

            case "Btn_Wall1_5":
                SelectedItem.spriteName = "Huddle";
                isselectedwall = true;
                wallline = 5;
                break;
            #endregion Wall

            #region BrickAttack
            // Attack buttons set only the overlay; the reset above has already made SelectedItem a
            // plain square.
            case "Btn_BrickHB":
                SelectedItem_D.spriteName = "LengthAttack";
                break;

            case "Btn_BrickVB":
                SelectedItem_D.spriteName = "BreadthAttack";
                break;

            case "Btn_BrickSB":
                SelectedItem_D.spriteName = "RangeAttack";
                break;

            case "Btn_BrickHVB":
                SelectedItem_D.spriteName = "XY_Attack";
                break;
            #endregion BrickAttack

            #region Item
            case "Item":
                SelectedItem.spriteName = "plus1_icon";
                break;

            case "Spread":
                SelectedItem.spriteName = "FreeAttack";
                break;

            // XButten is the name onBtnEvent checks to erase a cell.
            case "Erase":
                SelectedItem.spriteName = "XButten";
                break;
            #endregion Item

            #region PlusNum
            // Number tools turn off placement, so onBtnEvent takes the isselectedplusnum branch.
            case "PlusNum1":
                plusnum = 1;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "PlusNum5":
                plusnum = 5;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "PlusNum10":
                plusnum = 10;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "PlusNum25":
                plusnum = 25;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "MinusNum1":
                plusnum = -1;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "MinusNum5":
                plusnum = -5;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            case "MinusNum10":
                plusnum = -10;
                isselecteditem = false;
                isselectedplusnum = true;
                break;
            #endregion PlusNum

            #region Brick
            case "Item_H":
                SelectedItem.spriteName = "Xattack";
                break;

            case "Item_V":
                SelectedItem.spriteName = "Yattack";
                break;

            case "Item_HV":
                SelectedItem.spriteName = "XYAttack";
                break;
            #endregion Brick

            #region Scroll
            // Does nothing beyond the reset.
            case "Random":
                break;

            case "BtnClear":
                ClearMap();
                break;

            // Toggles the scroll object and shows its state on the BtnScroll label.
            case "BtnScroll":
                if (!m_Scroll.activeSelf)
                {
                    m_Scroll.SetActive(true);
                    scroll_text.text = "Scroll On";
                }
                else
                {
                    m_Scroll.SetActive(false);
                    scroll_text.text = "Scroll Off";
                }
                break;

            case "BtnUndo":
                // Restores the stored snapshot only if it has entries. It clears the grid,
                // rebuilds it from the snapshot, then empties the store, so Undo works one step at
                // a time.
                Dictionary<int, List<StateIn>> TransferData = m_tempsavemap.GetUndoData();
                if (TransferData.Count > 0)
                {
                    ClearMap();
                    CreateNewMap(TransferData);
                    m_tempsavemap.ClearData();
                }
                break;

            case "BtnMove":
                // Move mode: the next grid tap picks the source line and the one after picks the
                // target.
                ismoveline = 1;
                break;
            #endregion Scroll

            #region StageCreate
            case "BtnCreate":
                // Stage output uses the current fileName and a mode number from 0 to 15.
                createstage(fileName, 0);
                break;

            case "BtnSample1":
                createstage(fileName, 1);
                break;

            case "BtnSample2":
                createstage(fileName, 2);
                break;

            case "BtnSample3":
                createstage(fileName, 3);
                break;

            case "BtnSample4":
                createstage(fileName, 4);
                break;

            case "BtnSample5":
                createstage(fileName, 5);
                break;

            case "BtnSample6":
                createstage(fileName, 6);
                break;

            case "BtnSample7":
                createstage(fileName, 7);
                break;

            case "BtnSample8":
                createstage(fileName, 8);
                break;

            case "BtnSample9":
                createstage(fileName, 9);
                break;

            case "BtnSample10":
                createstage(fileName, 10);
                break;

            case "BtnSample11":
                createstage(fileName, 11);
                break;

            case "BtnSample12":
                createstage(fileName, 12);
                break;

            case "BtnSample13":
                createstage(fileName, 13);
                break;

            case "BtnSample14":
                createstage(fileName, 14);
                break;

            case "BtnSample15":
                createstage(fileName, 15);
                break;
            #endregion StageCreate

            #region LeftRight
            case "Btn_Left":
                int _leftnum = 0;
                // Returns early while fileName is not a number, as with its initial MapID. The
                // reset at the top has already happened.
                if (!int.TryParse(fileName, out _leftnum))
                {
                    return;
                }

                // Paging stops at map 1; for example, fileName 5 loads map 4.
                if (_leftnum <= 1)
                {
                    return;
                }

                _leftnum--;
                LoadMap(_leftnum.ToString());
                m_tempsavemap.ClearData();
                // fileName is updated only after the load, so the next Save writes to the map
                // being shown.
                fileName = _leftnum.ToString();
                break;

            case "Btn_Right":
                int _rightnum = 0;
                if (!int.TryParse(fileName, out _rightnum))
                {
                    return;
                }

                // Paging right stops at 1000.
                if (_rightnum >= 1000)
                {
                    return;
                }

                _rightnum++;
                LoadMap(_rightnum.ToString());
                m_tempsavemap.ClearData();
                fileName = _rightnum.ToString();
                break;
            #endregion

            case "MultiNum2":
                // Selects the doubling sentinel that onBtnEvent checks.
                plusnum = 10000;
                isselecteditem = false;
                isselectedplusnum = true;
                break;

            #region DeleteLine
            case "BtnDeleteLine":
                // Delete-line mode stays on until another tool button is pressed, so each grid tap
                // deletes a line.
                isdeleteline = true;

                break;
            #endregion DeleteLine

            case "BtnResetLine":

                // Rebuilds stage numbering from the current fileName.
                createstage_changenum(fileName);

                break;
        }
    }

    /// <summary>
    /// Returns 36 plus 8 for each band the stage number passes: 50, 100, 300, 500, 840 and 960. For
    /// example, 120 gives 52, 961 gives 84, and zero or negative numbers give 36.
    /// </summary>
    private int GetStageStartNum(int change_stagenum)
    {
        int blockstage_num = 36;

        if (change_stagenum <= 50)
        {
            blockstage_num += 0;
        }
        else if (50 < change_stagenum && change_stagenum <= 100)
        {
            blockstage_num += 8;
        }
        else if (100 < change_stagenum && change_stagenum <= 300)
        {
            blockstage_num += 16;
        }
        else if (300 < change_stagenum && change_stagenum <= 500)
        {
            blockstage_num += 24;
        }
        else if (500 < change_stagenum && change_stagenum <= 840)
        {
            blockstage_num += 32;
        }
        else if (840 < change_stagenum && change_stagenum <= 960)
        {
            blockstage_num += 40;
        }
        else if (960 < change_stagenum)
        {
            blockstage_num += 48;
        }

        return blockstage_num;
    }
}
