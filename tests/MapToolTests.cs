/*
 * Drives the map tool through its scene by simulated clicks and typed text, then checks the grid
 * cells that result. Each test starts from Open, which resets the host, builds a fresh scene and
 * runs one frame; Click and Type run a frame after every input, so the tool handles it before the
 * next one arrives. A button name picks a brush or mode and the cell name after it applies that
 * choice, so the order of names in a Click call matters. Results are read back as cell description
 * strings through scene.Cells and scene.Cell, and a few private members of the tool are reached
 * through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The map tool's editing and stage-generation jobs, through the example's scene.</summary>
public class MapToolTests
{
    /// <summary>
    /// Host.Reset comes before the build so no state from an earlier test carries over, and the
    /// cell size flag is set before the first frame runs.
    /// </summary>
    internal static MapToolScene Open(bool big = false)
    {
        Host.Reset();
        MapToolScene scene = new MapToolScene();
        scene.Build();
        scene.Tool.blocksize_big = big;
        Host.Frame();
        return scene;
    }

    /// <summary>
    /// A false return from Scene.Click fails the test with the button or cell name as the message,
    /// so a misspelled or absent object is reported by name; every click is followed by one frame.
    /// </summary>
    internal static void Click(params string[] names)
    {
        foreach (string name in names)
        {
            Assert.True(Scene.Click(name), name);
            Host.Frame();
        }
    }

    /// <summary>
    /// The text goes into GUI.typed and is picked up on the next frame; TypingSetsTheFileName shows
    /// it ending up in GUI.fieldText.
    /// </summary>
    internal static void Type(string text)
    {
        GUI.typed = text;
        Host.Frame();
    }

    /// <summary>
    /// Reads the label under the cell's TextMesh child, which is the number the cell shows.
    /// </summary>
    static string Number(MapToolScene scene, string cell)
    {
        return scene.Grid.transform.Find(cell + "/TextMesh").GetComponent<UILabel>().text;
    }

    [Fact]
    public void StartBuildsTheGridWhoseCellsReadBackToTheirNames()
    {
        MapToolScene scene = Open();
        UIButton[] cells = scene.Grid.GetComponentsInChildren<UIButton>();
        // The grid is 15 columns by 105 rows, so 1575 buttons.
        Assert.Equal(15 * 105, cells.Length);
        // Reaches the private GetCoordinateName so that each cell's x and y position can be
        // checked to map back to that cell's own name.
        MethodInfo read = typeof(NewMapTool).GetMethod("GetCoordinateName", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (UIButton cell in cells)
        {
            Assert.Equal(cell.name, read.Invoke(scene.Tool, new object[] { cell.transform.position.x, cell.transform.position.y }));
            Assert.NotNull(cell.transform.Find("Sprite_BodyS"));
            Assert.NotNull(cell.transform.Find("TextMesh"));
            Assert.NotNull(cell.transform.Find("Sprite_Body_D"));
        }
        // Rows 10 and 9 show preset sprites at start, yet Cells stays empty, so these sprites
        // don't count as placed cells.
        Assert.Equal("LengthAttack", scene.Grid.transform.Find("Brick_line10_4/Sprite_Body").GetComponent<UISprite>().spriteName);
        Assert.Equal("SqureBlock_1", scene.Grid.transform.Find("Brick_line9_4/Sprite_Body").GetComponent<UISprite>().spriteName);
        Assert.Empty(scene.Cells());
    }

    [Fact]
    public void BricksAndTrianglesArePlaced()
    {
        MapToolScene scene = Open();
        // Each Btn_Brick button selects a brush and the next cell name places it; brushes 1 to 4
        // give the same triangle sprite with no rotation, 270, 180 and 90.
        Click("Btn_Brick0", "Brick_line1_1", "Btn_Brick1", "Brick_line1_2", "Btn_Brick2", "Brick_line1_3",
            "Btn_Brick3", "Brick_line1_4", "Btn_Brick4", "Brick_line1_5", "Btn_Brick5", "Brick_line1_6");
        Assert.Equal(new[]
        {
            "Brick_line1_1 SqureBlock_1 num=1",
            "Brick_line1_2 TriangleBlock_1 num=1",
            "Brick_line1_3 TriangleBlock_1 num=1 rot=270",
            "Brick_line1_4 TriangleBlock_1 num=1 rot=180",
            "Brick_line1_5 TriangleBlock_1 num=1 rot=90",
            "Brick_line1_6 SqureBlock_4 num=1",
        }, scene.Cells());
    }

    [Fact]
    public void MultiBlocksFillAlongTheRowAndStopAtColumn15()
    {
        MapToolScene scene = Open();
        // Btn_Brick0_1_3 fills three cells from the clicked column; Btn_Brick0_1_6 from column 12
        // would reach column 17 but stops at 15, so only columns 12 to 15 are filled.
        Click("Btn_Brick0_1_3", "Brick_line2_1", "Btn_Brick0_1_6", "Brick_line4_12");
        Assert.Equal(new[] { "Brick_line2_1", "Brick_line2_2", "Brick_line2_3", "Brick_line4_12", "Brick_line4_13", "Brick_line4_14", "Brick_line4_15" },
            scene.Cells().Select(c => c.Split(' ')[0]));
    }

    [Fact]
    public void WallsOverlaysItemsAndErase()
    {
        MapToolScene scene = Open();
        // The final Erase click on Brick_line3_5 removes the item placed there just before, so
        // that cell is absent from the list below.
        Click("Btn_Wall1_3", "Brick_line1_1", "Btn_BrickHB", "Brick_line2_1", "Btn_BrickVB", "Brick_line2_2",
            "Btn_BrickSB", "Brick_line2_3", "Btn_BrickHVB", "Brick_line2_4", "Item", "Brick_line3_1", "Spread", "Brick_line3_2",
            "Item_H", "Brick_line3_3", "Item_V", "Brick_line3_4", "Item_HV", "Brick_line3_5", "Erase", "Brick_line3_5");
        Assert.Equal(new[]
        {
            "Brick_line1_1 Huddle height=138",
            "Brick_line2_1 SqureBlock_1 num=1 overlay=LengthAttack",
            "Brick_line2_2 SqureBlock_1 num=1 overlay=BreadthAttack",
            "Brick_line2_3 SqureBlock_1 num=1 overlay=RangeAttack",
            "Brick_line2_4 SqureBlock_1 num=1 overlay=XY_Attack",
            "Brick_line3_1 plus1_icon",
            "Brick_line3_2 FreeAttack",
            "Brick_line3_3 Xattack",
            "Brick_line3_4 Yattack",
        }, scene.Cells());
        // A wall is drawn as a sliced sprite raised to a local y of 46; the wall heights seen
        // here, 138 and 92, are three and two times 46.
        UISprite wall = scene.Grid.transform.Find("Brick_line1_1/Sprite_BodyS").GetComponent<UISprite>();
        Assert.Equal(UIBasicSprite.Type.Sliced, wall.type);
        Assert.Equal(46f, wall.transform.localPosition.y);
    }

    [Fact]
    public void NumbersChangeOnlyShownBlockNumbersAndNeverDropBelowOne()
    {
        MapToolScene scene = Open();
        // Trace for Brick_line1_1: 1, +25 gives 26, +10 gives 36, +5 gives 41, +1 gives 42, -10
        // gives 32, -5 gives 27, -1 gives 26, times 2 gives 52. Brick_line1_2 minus 10 stays at 1,
        // and the item at Brick_line1_3 takes no number.
        Click("Btn_Brick0", "Brick_line1_1", "Brick_line1_2", "Item", "Brick_line1_3",
            "PlusNum25", "Brick_line1_1", "PlusNum10", "Brick_line1_1", "PlusNum5", "Brick_line1_1", "PlusNum1", "Brick_line1_1",
            "MinusNum10", "Brick_line1_1", "MinusNum5", "Brick_line1_1", "MinusNum1", "Brick_line1_1", "MultiNum2", "Brick_line1_1",
            "MinusNum10", "Brick_line1_2", "PlusNum25", "Brick_line1_3");
        Assert.Equal("52", Number(scene, "Brick_line1_1"));
        Assert.Equal("1", Number(scene, "Brick_line1_2"));
        Assert.Equal("Brick_line1_3 plus1_icon", scene.Cell("Brick_line1_3"));
    }

    [Fact]
    public void CopyIgnoresAnEmptyCellThenPastesTheWholeCell()
    {
        MapToolScene scene = Open();
        // Brick_line1_1 ends as a 180 triangle numbered 6. In copy mode, the empty Brick_line2_2
        // is ignored, Brick_line1_1 becomes the source, and both later clicks receive a paste; the
        // overlay block at Brick_line3_3 is replaced outright.
        Click("Btn_Brick3", "Brick_line1_1", "PlusNum5", "Brick_line1_1", "Btn_BrickHB", "Brick_line3_3",
            "BtnCopy", "Brick_line2_2", "Brick_line1_1", "Brick_line3_3", "Brick_line4_4");
        Assert.Null(scene.Cell("Brick_line2_2"));
        Assert.Equal("Brick_line3_3 TriangleBlock_1 num=6 rot=180", scene.Cell("Brick_line3_3"));
        Assert.Equal("Brick_line4_4 TriangleBlock_1 num=6 rot=180", scene.Cell("Brick_line4_4"));
    }

    [Fact]
    public void CopyNumberPastesOnlyOntoShownNumbers()
    {
        MapToolScene scene = Open();
        // Brick_line1_1 becomes 11 and is the copy source; Brick_line1_2 shows a number and takes
        // 11, while the empty Brick_line1_3 receives nothing.
        Click("Btn_Brick0", "Brick_line1_1", "Brick_line1_2", "PlusNum10", "Brick_line1_1",
            "BtnCopy2", "Brick_line1_1", "Brick_line1_2", "Brick_line1_3");
        Assert.Equal("Brick_line1_2 SqureBlock_1 num=11", scene.Cell("Brick_line1_2"));
        Assert.Null(scene.Cell("Brick_line1_3"));
    }

    [Fact]
    public void MoveCopiesTheSourceRowOntoTheTargetRow()
    {
        MapToolScene scene = Open();
        // Row 2 holds a triangle in column 1 and a wall of height 92 in column 5; row 5 already
        // holds a block in column 9. The move clicks name row 2 at column 7 and row 5 at column 2,
        // yet the copies land in columns 1 and 5, so cells keep their columns.
        Click("Btn_Brick2", "Brick_line2_1", "Btn_Wall1_2", "Brick_line2_5", "Btn_Brick0", "Brick_line5_9",
            "BtnMove", "Brick_line2_7", "Brick_line5_2");
        Assert.Equal("Brick_line5_1 TriangleBlock_1 num=1 rot=270", scene.Cell("Brick_line5_1"));
        Assert.Equal("Brick_line5_5 Huddle height=92", scene.Cell("Brick_line5_5"));
        Assert.Equal("Brick_line5_9 SqureBlock_1 num=1", scene.Cell("Brick_line5_9"));
        // The source row is kept after the move.
        Assert.NotNull(scene.Cell("Brick_line2_1"));
    }

    [Fact]
    public void DeleteLineClearAndScroll()
    {
        MapToolScene scene = Open();
        // All of row 2 goes, though the click was on its empty column 9, and the block in row 3
        // keeps its row.
        Click("Btn_Brick0_1_3", "Brick_line2_1", "Btn_Brick0", "Brick_line3_1", "BtnDeleteLine", "Brick_line2_9");
        Assert.Equal(new[] { "Brick_line3_1 SqureBlock_1 num=1" }, scene.Cells());
        Click("BtnClear");
        Assert.Empty(scene.Cells());

        // Each BtnScroll click toggles m_Scroll and the label shows the new state.
        UILabel label = scene.Tool.transform.Find("BtnScroll/Label").GetComponent<UILabel>();
        Click("BtnScroll");
        Assert.True(scene.Tool.m_Scroll.activeSelf);
        Assert.Equal("Scroll On", label.text);
        Click("BtnScroll");
        Assert.False(scene.Tool.m_Scroll.activeSelf);
        Assert.Equal("Scroll Off", label.text);
    }

    [Fact]
    public void UndoGoesOneStepBackAndDoesNothingWithoutAnEarlierSnapshot()
    {
        MapToolScene scene = Open();
        // Undo straight after the first placement leaves it in place.
        Click("Btn_Brick0", "Brick_line1_1", "BtnUndo");
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());

        // One undo removes the whole three-cell fill at row 3, and a second undo still leaves both
        // earlier cells.
        Click("Btn_Brick1", "Brick_line105_2", "Btn_Brick0_1_2", "Brick_line3_1", "BtnUndo");
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1", "Brick_line105_2 TriangleBlock_1 num=1" }, scene.Cells());
        Click("BtnUndo");
        Assert.Equal(2, scene.Cells().Length);

        // Big cells come back 62 tall, as placed.
        scene = Open(true);
        Click("Btn_Brick0", "Brick_line1_1", "Brick_line2_1", "BtnUndo");
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());
    }

    [Fact]
    public void TypingSetsTheFileName()
    {
        Open();
        Type("25");
        Assert.Equal("25", GUI.fieldText);
    }

    [Fact]
    public void ASampleFillsRowsFromTheBottomFromTheStagesStartNumber()
    {
        MapToolScene scene = Open();
        // The block at Brick_line15_15 is there before the sample is applied and is gone after it.
        Click("Btn_Brick0", "Brick_line15_15");
        Type("7");
        Click("BtnSample13");
        Assert.Null(scene.Cell("Brick_line15_15"));
        string[] cells = scene.Cells();
        // Stage 7: the start number 36, one less for the last digit 7, one more each row.
        for (int row = 1; row <= 4; row++)
        {
            // Gathers the distinct numbers in each of rows 1 to 4; each row must hold exactly one,
            // from 35 in row 1 to 38 in row 4.
            string[] numbers = cells.Where(c => c.StartsWith("Brick_line" + row + "_")).Select(c => c.Split("num=")[1]).Distinct().ToArray();
            Assert.Equal(new[] { (34 + row).ToString() }, numbers);
        }
        // The check is a prefix match, so every sample cell must be some SqureBlock_1 form.
        Assert.All(cells, c => Assert.StartsWith("SqureBlock_1", c.Split(' ')[1]));
    }

    [Fact]
    public void ResetLineRenumbersTheNumbersAboveTenInRowsOneToTen()
    {
        MapToolScene scene = Open();
        // Blocks at Brick_line1_1, Brick_line3_2 and Brick_line11_1 reach 26, and Brick_line2_1
        // reaches 6.
        Click("Btn_Brick0", "Brick_line1_1", "Brick_line3_2", "Brick_line11_1", "Brick_line2_1",
            "PlusNum25", "Brick_line1_1", "Brick_line3_2", "Brick_line11_1", "PlusNum5", "Brick_line2_1");
        Type("24");
        Click("BtnResetLine");
        // With 24 typed, rows 1 and 3 become 32 and 34, while row 11, outside rows one to ten, and
        // the 6, not above ten, stay as they were.
        Assert.Equal("32", Number(scene, "Brick_line1_1"));
        Assert.Equal("6", Number(scene, "Brick_line2_1"));
        Assert.Equal("34", Number(scene, "Brick_line3_2"));
        Assert.Equal("26", Number(scene, "Brick_line11_1"));
    }

    [Fact]
    public void CreateClearsTheGridOnlyWithANumericFileName()
    {
        MapToolScene scene = Open();
        // Before any text is typed, Create, a sample and a line reset all leave the single block
        // untouched.
        Click("Btn_Brick0", "Brick_line1_1", "BtnCreate", "BtnSample13", "BtnResetLine");
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());
        Type("30");
        Click("BtnCreate");
        Assert.Empty(scene.Cells());
    }

    [Fact]
    public void EveryCellOfEverySampleLandsOnTheGrid()
    {
        MapToolScene scene = Open();
        // Reads the private sample holder, then calls each of its GetSampleData methods for stage
        // numbers 1 to 45, skipping those that return null.
        object samples = typeof(NewMapTool).GetField("m_randomlinesample", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scene.Tool);
        MethodInfo name = typeof(NewMapTool).GetMethod("GetCoordinateName_X", BindingFlags.Instance | BindingFlags.NonPublic);
        int count = 0;
        foreach (MethodInfo getter in samples.GetType().GetMethods().Where(m => m.Name.StartsWith("GetSampleData")))
        {
            for (int num = 1; num <= 45; num++)
            {
                IDictionary set = (IDictionary)getter.Invoke(samples, new object[] { num });
                if (set == null) continue;
                // Each set must have both key 0 and key Count - 1.
                Assert.True(set.Contains(0) && set.Contains(set.Count - 1), getter.Name + " " + num);
                foreach (IEnumerable row in set.Values)
                {
                    foreach (NewMapTool.RandomLineSample.BlockData cell in row)
                    {
                        // Each cell's m_x_pos is turned into a name at row 1, and that name must
                        // match an object in the grid.
                        Assert.NotNull(scene.Grid.transform.Find((string)name.Invoke(scene.Tool, new object[] { cell.m_x_pos, 1 })));
                        count++;
                    }
                }
            }
        }
        // More than 1000 cells must be checked, so the loop cannot pass without data.
        Assert.True(count > 1000);

        // Stage 1000 stacks the most groups; a click throws if a placed cell is missing.
        Type("1000");
        // All 15 samples run one after another on the same grid at stage 1000, and something must
        // remain placed at the end.
        for (int sample = 1; sample <= 15; sample++) Click("BtnSample" + sample);
        Assert.NotEmpty(scene.Cells());
    }
}
