/*
 * Keeps the current fight result as one shared FightModel whose Data holds both fighters, the
 * battle report and the rewards. getInstance returns the stored model or, when none is set,
 * creates one whose Data is null. isWinCorpse and isLost read winside from the report and return
 * false while Data or its report is missing.
 */
using System;
using System.Text;
using UnityEngine;

/**
 * <code>FightModel</code>
 */
public class FightModel
{

    public FightModel()
    {
    }
    public int Unit;
    public int Rank;
    public int Hp;
    public FightModelM Data;
    public int fromFlag = 2;

    #region FightModel实例
    private static FightModel instance = null;
    /**
     * 获得FightModel的唯一实例
     * 
     * @return
     */
    public static FightModel getInstance()
    {
        if (instance == null)
        {
            instance = new FightModel();
        }
        return instance;
    }

    /**
     * 设置FightModel的唯一实例
     * 
     * @return
     */
    public static void setInstance(FightModel instance)
    {
        // Every occurrence of '九洲旗' in goldAward becomes '金币' before storing. A null instance is
        // stored as is, so the next getInstance builds a new empty model.
        if (instance != null && instance.Data != null && instance.Data.goldAward != null && instance.Data.goldAward.Length > 0)
        {
            instance.Data.goldAward = instance.Data.goldAward.Replace("九洲旗", "金币");
        }
        FightModel.instance = instance;
    }
    #endregion

    /**
     * 胜利了，并且有战尸被击杀
     * 
     * @return
     */
    public bool isWinCorpse()
    {
        if (Data != null && Data.battlereport != null)
        {
            return Data.corpse && Data.battlereport.winside == 1;
        }
        return false;
    }

    /**
     * 失败
     * 
     * @return
     */
    public bool isLost()
    {
        if (Data != null && Data.battlereport != null)
        {
            return Data.battlereport.winside == 2;
        }
        return false;
    }

    public string tolog()
    {
        StringBuilder strb = new StringBuilder();
        // Throws if Data is null, or if any of its attacker, defender or battlereport is null.
        strb.Append(string.Empty + Data.tolog());
        return strb.ToString();
    }
}

public class FightModelM
{
    public int defeat;
    public Fighter attacker;
    public Fighter defender;
    public FightBattlereport battlereport;
    public string[] items;

    public string[] hammer;
    public string goldAward;
    public bool corpse;
    public string interchange;
    public int tufei;

    public FightModelM()
    {
    }

    public string getReward()
    {
        StringBuilder msgs = new StringBuilder();
        // Returns an empty string when there is no gold award; otherwise it returns the label, the
        // value and trailing spaces.
        if (goldAward != null && goldAward.Length > 0)
        {
            msgs.Append("金币" + ":" + goldAward + "      ");
        }
        return msgs.ToString();
    }

    public string tolog()
    {
        StringBuilder strb = new StringBuilder();
        strb.Append("攻方:" + attacker.tolog() + "\n");
        strb.Append("守方:" + defender.tolog() + "\n");
        strb.Append(battlereport.tolog());
        return strb.ToString();
    }
}
