using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The map tool's scene: the tool and its grid under a root scaled 2/1280, as NGUI's UIRoot scales
/// a 720x1280 screen, with one child button for each button the tool handles.
/// </summary>
public class MapToolScene : Scene
{
    public static readonly string[] ButtonNames =
    {
        "BtnSave", "BtnLoad", "BtnCopy", "BtnCopy2",
        "Btn_Brick0", "Btn_Brick0_1_2", "Btn_Brick0_1_3", "Btn_Brick0_1_4", "Btn_Brick0_1_5", "Btn_Brick0_1_6",
        "Btn_Brick1", "Btn_Brick2", "Btn_Brick3", "Btn_Brick4", "Btn_Brick5",
        "Btn_Wall1_1", "Btn_Wall1_2", "Btn_Wall1_3", "Btn_Wall1_4", "Btn_Wall1_5",
        "Btn_BrickHB", "Btn_BrickVB", "Btn_BrickSB", "Btn_BrickHVB",
        "Item", "Spread", "Erase", "Item_H", "Item_V", "Item_HV",
        "PlusNum1", "PlusNum5", "PlusNum10", "PlusNum25", "MinusNum1", "MinusNum5", "MinusNum10", "MultiNum2",
        "Random", "BtnClear", "BtnScroll", "BtnUndo", "BtnMove", "BtnDeleteLine", "BtnResetLine", "BtnCreate",
        "BtnSample1", "BtnSample2", "BtnSample3", "BtnSample4", "BtnSample5", "BtnSample6", "BtnSample7", "BtnSample8",
        "BtnSample9", "BtnSample10", "BtnSample11", "BtnSample12", "BtnSample13", "BtnSample14", "BtnSample15",
        "Btn_Left", "Btn_Right",
    };

    /// <summary>The FTP folder the example saves to: the FTP_ADDRESS setting, else the server on this machine.</summary>
    public static string FtpAddress = Environment.GetEnvironmentVariable("FTP_ADDRESS") ?? "ftp://127.0.0.1:2121/SaveBlockMap3/";

    public NewMapTool Tool;
    public GameObject Grid;

    public override void Build()
    {
        GameObject root = new GameObject("UIRoot");
        root.transform.localScale = new Vector3(2f / 1280f, 2f / 1280f, 2f / 1280f);

        GameObject toolObject = new GameObject("NewMapTool");
        toolObject.SetActive(false);
        toolObject.transform.parent = root.transform;
        Tool = toolObject.AddComponent<NewMapTool>();

        Grid = Child(root, "GridContainer");
        Tool.GridContainer = Grid;
        // createstage stacks up to 26 groups of 4 rows and one row more (stages above 710): 105 rows.
        Tool.m_heightcnt = 105;
        Tool.blocksize_big = false;
        Tool.m_ftpaddress = FtpAddress;
        Tool.m_atlas = Child(root, "Atlas").AddComponent<UIAtlas>();
        Tool.m_material = new Material();
        Tool.m_label = Child(root, "Label").AddComponent<UILabel>();
        Tool.m_label.ambigiousFont = new Font();
        Tool.SelectedItem = Child(root, "SelectedItem").AddComponent<UISprite>();
        Tool.SelectedItem_D = Child(root, "SelectedItem_D").AddComponent<UISprite>();
        Tool.m_Scroll = Child(root, "Scroll");
        Tool.m_Scroll.SetActive(false);

        foreach (string name in ButtonNames)
        {
            Child(toolObject, name).AddComponent<UIButton>();
        }
        GameObject scrollLabel = Child(toolObject.transform.Find("BtnScroll").gameObject, "Label");
        scrollLabel.AddComponent<UILabel>().text = "Scroll Off";

        toolObject.SetActive(true);
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent.transform;
        return obj;
    }

    /// <summary>
    /// Each non-empty cell, one a line: its name, sprite, number when shown, overlay when shown,
    /// rotation when not 0 and height when not the default; then the File Name and the scroll label.
    /// </summary>
    public override void Show(TextWriter output)
    {
        foreach (string line in Cells())
        {
            output.WriteLine(line);
        }
        output.WriteLine("File Name: " + GUI.fieldText);
        output.WriteLine("Scroll: " + Tool.transform.Find("BtnScroll/Label").GetComponent<UILabel>().text);
    }

    public string[] Cells()
    {
        System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
        foreach (UIButton cell in Grid.GetComponentsInChildren<UIButton>())
        {
            string line = Cell(cell.transform);
            if (line != null) lines.Add(line);
        }
        return lines.ToArray();
    }

    /// <summary>What a cell shows, or null when it is empty.</summary>
    public string Cell(string name)
    {
        return Cell(Grid.transform.Find(name));
    }

    string Cell(Transform cell)
    {
        UISprite body = cell.Find("Sprite_BodyS").GetComponent<UISprite>();
        if (!body.gameObject.activeSelf) return null;
        UILabel number = cell.Find("TextMesh").GetComponent<UILabel>();
        UISprite overlay = cell.Find("Sprite_Body_D").GetComponent<UISprite>();
        string line = cell.name + " " + body.spriteName;
        if (number.gameObject.activeSelf) line += " num=" + number.text;
        if (overlay.gameObject.activeSelf) line += " overlay=" + overlay.spriteName;
        float z = body.transform.localRotation.eulerAngles.z;
        if (z != 0f) line += " rot=" + z;
        if (body.height != (Tool.blocksize_big ? 62 : 46)) line += " height=" + body.height;
        return line;
    }
}
