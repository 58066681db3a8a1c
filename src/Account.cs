using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's counts and flags. EntryPoint fills them from the saved game and SaveDataUtility
/// writes them back.
/// </summary>
public class Account : Singleton<Account>
{
    public int CurrentStarCount;
    public int AllStarCount;
    public int MyJewel;
    public int PlusBallCount;
    public int ThunderBallCount;
    public int DeleteLineCount;
    public int PowerBallCount;
    public int LineupCount;
    public int MoveBallCount;
    public bool ADFREEBUY;
    public bool StartPackBUY;
    public bool m_gamestart;
    public bool m_lastgooglelogin;
    public int m_adcount;
    public bool m_shopbuyjewel;
    public bool m_videoview_clear;

    public int Select_StageNum;
    public int Last_ClearStageNum;
    public int Move_Scene_Type;

    // Stars of each stage, in the order the save holds them.
    public List<int> m_mapstars = new List<int>();
    // Whether the AD scene shows an ad, by the scene type it was left for.
    public Dictionary<int, bool> m_adstate = new Dictionary<int, bool>();

    public void SetMapStarData(int stars)
    {
        m_mapstars.Add(stars);
    }

    public void SetAdState(int sceneType, bool show)
    {
        m_adstate[sceneType] = show;
    }

    /// <summary>The last stage; the map tool's stage range ends here too.</summary>
    public int GetMaxStage()
    {
        return 1000;
    }

    /// <summary>Stars that fill the reward gauge once.</summary>
    public int GetRewardStar()
    {
        return 5;
    }

    public void MYNGUIDebug(string log)
    {
        Debug.Log(log);
    }

    public void MyLOG(string log)
    {
        Debug.Log(log);
    }
}
