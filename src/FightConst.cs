/*
 * Holds the fight command codes, fixed screen, sprite and depth values, and a lazily created
 * single instance whose list records which command codes are registered. The constructor runs
 * init, which makes a fresh list and fills it through initActionCmds, so the list is complete
 * before getInstance returns it. isRegisteredCmd then answers membership by exact string match. Of
 * the command constants, only ACTION_CMD_COMMON and ACTION_CMD_SK_PT are left out of the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FightConst
{

    public const string ACTION_CMD_FI_GJ = "FI_GJ";
    public const string ACTION_CMD_FI_ZF = "FI_ZF";
    /// <summary>
    /// The constant's name ends in BJ, but its value is 'FI_BF'; lookups and FightActionCmd compare
    /// the value.
    /// </summary>
    public const string ACTION_CMD_FI_BJ = "FI_BF";
    public const string ACTION_CMD_FI_DD = "FI_DD";
    public const string ACTION_CMD_FI_FJ = "FI_FJ";
    public const string ACTION_CMD_FI_HB = "FI_HB";
    public const string ACTION_CMD_FI_SB = "FI_SB";
    public const string ACTION_CMD_FI_SH = "FI_SH";
    public const string ACTION_CMD_FI_SQ = "FI_SQ";
    public const string ACTION_CMD_FI_SQJS = "FI_SQJS";
    /// <summary>
    /// Neither this code nor SK_PT below is added to regActionCmds, so isRegisteredCmd returns
    /// false for both.
    /// </summary>
    public const string ACTION_CMD_COMMON = "COMMON";
    public const string ACTION_CMD_SK_PT = "SK_PT";
    public const string ACTION_CMD_SK_ADCC = "SK_ADCC";
    public const string ACTION_CMD_SK_BSFZ = "SK_BSFZ";
    public const string ACTION_CMD_SK_CQZR = "SK_CQZR";
    public const string ACTION_CMD_SK_DCJS = "SK_DCJS";
    public const string ACTION_CMD_SK_FKWZ = "SK_FKWZ";
    public const string ACTION_CMD_SK_FSFJ = "SK_FSFJ";
    public const string ACTION_CMD_SK_HLTX = "SK_HLTX";
    public const string ACTION_CMD_SK_GW = "SK_GW";
    public const string ACTION_CMD_SK_KNZS = "SK_KNZS";
    public const string ACTION_CMD_SK_MJZX = "SK_MJZX";
    public const string ACTION_CMD_SK_MTQL = "SK_MTQL";
    public const string ACTION_CMD_SK_PLGJ = "SK_PLGJ";
    public const string ACTION_CMD_SK_QMCJ = "SK_QMCJ";
    public const string ACTION_CMD_SK_QYGJ = "SK_QYGJ";
    public const string ACTION_CMD_SK_QZQW = "SK_QZQW";
    public const string ACTION_CMD_SK_SDJ = "SK_SDJ";
    public const string ACTION_CMD_SK_SDJX = "SK_SDJX";
    public const string ACTION_CMD_SK_SGWS = "SK_SGWS";
    public const string ACTION_CMD_SK_SMMF = "SK_SMMF";
    public const string ACTION_CMD_SK_TJCF = "SK_TJCF";
    public const string ACTION_CMD_SK_TSSH = "SK_TSSH";
    /// <summary>
    /// SK_XYTX and its two numbered forms are separate codes, each registered on its own;
    /// isRegisteredCmd does not match by prefix.
    /// </summary>
    public const string ACTION_CMD_SK_XYTX = "SK_XYTX";
    public const string ACTION_CMD_SK_XYTX1 = "SK_XYTX1";
    public const string ACTION_CMD_SK_XYTX2 = "SK_XYTX2";
    public const string ACTION_CMD_SK_YSJF = "SK_YSJF";
    public const string ACTION_CMD_SK_YZZJ = "SK_YZZJ";
    public const string ACTION_CMD_SK_ZYJS = "SK_ZYJS";
    public const string ACTION_CMD_SK_ZZHJ = "SK_ZZHJ";
    public const string ACTION_CMD_ST_HL = "ST_HL";
    public const string ACTION_CMD_ST_SH = "ST_SH";
    public const string ACTION_CMD_ST_TB = "ST_TB";
    public const string ACTION_CMD_ST_ZF = "ST_ZF";
    /// <summary>
    /// The screen size matches FightFormation.ScreenW and ScreenH, 800 by 480.
    /// </summary>
    public const float SCREEN_WIDTH = 800f;
    public const float SCREEN_HEIGHT = 480f;
    public const float UI_ANCHOR_TOP = 40f;
    public const float UI_ANCHOR_BOTTOM = 40f;
    public const float UI_ANCHOR_LEFT = 40f;
    public const float UI_ANCHOR_RIGHT = 40f;
    public const float SOLDIER_WIDTH = 16f;
    public const float SOLDIER_HEIGHT = 16f;
    public const float LIGHT_WIDTH = 32f;
    public const float LIGHT_HEIGHT = 32f;
    /// <summary>
    /// DEPTH_MAP and DEPTH_UI share the value -0.1. Soldiers sit at 0, and lights, tips and sky
    /// each step down by 0.01.
    /// </summary>
    public const float DEPTH_MAP = -0.1f;
    public const float DEPTH_SOLDIER = 0f;
    public const float DEPTH_LIGHT = -0.01f;
    public const float DEPTH_TIPS = -0.02f;
    public const float DEPTH_SKY = -0.03f;
    public const float DEPTH_UI = -0.1f;
    /// <summary>
    /// Filled once by the private constructor with 42 codes. It is public, so outside code can
    /// still add or remove entries and change what isRegisteredCmd reports.
    /// </summary>
    public List<string> regActionCmds;


    private FightConst()
    {
        init();
    }

    /// <summary>
    /// Created on the first getInstance call and reused afterwards; the null check has no locking.
    /// </summary>
    private static FightConst _instance = null;

    /**
     * 获取FightConst的唯一实例
     * 
     * @return
     */
    public static FightConst getInstance()
    {
        if (_instance == null)
        {
            _instance = new FightConst();
        }
        return _instance;
    }

    private void init()
    {
        // A new list each time, so running init again would reset the registrations rather than
        // duplicate them.
        regActionCmds = new List<string>();
        initActionCmds();
    }

    private void initActionCmds()
    {
        // The order here has no effect on lookups, since Contains scans the whole list.
        regActionCmds.Add(ACTION_CMD_FI_GJ);
        regActionCmds.Add(ACTION_CMD_FI_ZF);
        regActionCmds.Add(ACTION_CMD_FI_BJ);
        regActionCmds.Add(ACTION_CMD_FI_DD);
        regActionCmds.Add(ACTION_CMD_FI_FJ);
        regActionCmds.Add(ACTION_CMD_FI_HB);
        regActionCmds.Add(ACTION_CMD_FI_SB);
        regActionCmds.Add(ACTION_CMD_FI_SH);
        regActionCmds.Add(ACTION_CMD_FI_SQ);
        regActionCmds.Add(ACTION_CMD_FI_SQJS);
        regActionCmds.Add(ACTION_CMD_SK_ADCC);
        regActionCmds.Add(ACTION_CMD_SK_BSFZ);
        regActionCmds.Add(ACTION_CMD_SK_CQZR);
        regActionCmds.Add(ACTION_CMD_SK_DCJS);
        regActionCmds.Add(ACTION_CMD_SK_FKWZ);
        regActionCmds.Add(ACTION_CMD_SK_FSFJ);
        regActionCmds.Add(ACTION_CMD_SK_HLTX);
        regActionCmds.Add(ACTION_CMD_SK_GW);
        regActionCmds.Add(ACTION_CMD_SK_KNZS);
        regActionCmds.Add(ACTION_CMD_SK_MJZX);
        regActionCmds.Add(ACTION_CMD_SK_MTQL);
        regActionCmds.Add(ACTION_CMD_SK_PLGJ);
        regActionCmds.Add(ACTION_CMD_SK_QMCJ);
        regActionCmds.Add(ACTION_CMD_SK_QYGJ);
        regActionCmds.Add(ACTION_CMD_SK_QZQW);
        regActionCmds.Add(ACTION_CMD_SK_SDJ);
        regActionCmds.Add(ACTION_CMD_SK_SDJX);
        regActionCmds.Add(ACTION_CMD_SK_SGWS);
        regActionCmds.Add(ACTION_CMD_SK_SMMF);
        regActionCmds.Add(ACTION_CMD_SK_TJCF);
        regActionCmds.Add(ACTION_CMD_SK_TSSH);
        regActionCmds.Add(ACTION_CMD_SK_XYTX);
        regActionCmds.Add(ACTION_CMD_SK_XYTX1);
        regActionCmds.Add(ACTION_CMD_SK_XYTX2);
        regActionCmds.Add(ACTION_CMD_SK_YSJF);
        regActionCmds.Add(ACTION_CMD_SK_YZZJ);
        regActionCmds.Add(ACTION_CMD_SK_ZYJS);
        regActionCmds.Add(ACTION_CMD_SK_ZZHJ);
        regActionCmds.Add(ACTION_CMD_ST_HL);
        regActionCmds.Add(ACTION_CMD_ST_SH);
        regActionCmds.Add(ACTION_CMD_ST_TB);
        regActionCmds.Add(ACTION_CMD_ST_ZF);
    }

    public bool isRegisteredCmd(string cmd)
    {
        // A linear, case-sensitive scan with string equality; a null cmd gives false because no
        // null is ever added.
        return regActionCmds.Contains(cmd);
    }
}
