/*
 * Keeps the player's Account as JSON under Application.persistentDataPath. SaveData mirrors the
 * Account field for field, and its field names are the JSON keys, so renaming one leaves that
 * value at its default when an older file is read. Save copies the Account into a new SaveData and
 * always sets isPlaying to true. Some fields take other names: PlusBallCount goes to ballCounts,
 * ThunderBallCount to itemCounts and Last_ClearStageNum to level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class SaveData
{
    public bool isPlaying;
    public List<int> mapstars = new List<int>();
    public int level;
    public bool gamestart;
    public int starcounts;
    public int allstarcounts;
    public int jewelCounts;
    public int ballCounts;
    public int itemCounts;
    public int deletelinecount;
    public int powerballcount;
    public int lineupcount;
    public int moveballcount;
    public bool adfreebuy;
    public bool lastgooglelogin;
    public int adcount;
    public bool startpackbuy;
}

/// <summary>
/// Keeps the game as JSON in Application.persistentDataPath. Save writes the Account exactly as
/// EntryPoint.LoadData reads it back.
/// </summary>
public static class SaveDataUtility
{
    /// <summary>
    /// Reads any named file, while Save always writes "SaveData", so Load("SaveData") returns what
    /// Save last wrote.
    /// </summary>
    public static SaveData Load(string name)
    {
        string path = Path.Combine(Application.persistentDataPath, name);
        if (!File.Exists(path))
        {
            // A missing file gives null, not defaults, so callers must check.
            return null;
        }
        return JsonUtility.FromJson<SaveData>(File.ReadAllText(path));
    }

    public static void Save()
    {
        Account account = Account.Instance;
        SaveData d = new SaveData();
        d.isPlaying = true;
        d.mapstars = new List<int>(account.m_mapstars);
        d.level = account.Last_ClearStageNum;
        d.gamestart = account.m_gamestart;
        d.starcounts = account.CurrentStarCount;
        d.allstarcounts = account.AllStarCount;
        d.jewelCounts = account.MyJewel;
        d.ballCounts = account.PlusBallCount;
        d.itemCounts = account.ThunderBallCount;
        d.deletelinecount = account.DeleteLineCount;
        d.powerballcount = account.PowerBallCount;
        d.lineupcount = account.LineupCount;
        d.moveballcount = account.MoveBallCount;
        d.adfreebuy = account.ADFREEBUY;
        d.lastgooglelogin = account.m_lastgooglelogin;
        d.adcount = account.m_adcount;
        d.startpackbuy = account.StartPackBUY;

        // Makes sure the folder exists before the write, which replaces any earlier file.
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "SaveData"), JsonUtility.ToJson(d));
    }
}
