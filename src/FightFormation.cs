/*
 * Reads the formation part of a fight report and maps each side's occupied cells to grid keys and
 * screen coordinates. Both sides use a 3 by 3 grid: attacker cells '11' to '19' and defender cells
 * '21' to '29'. The slot number 0 to 8 in the report decides the key through the two convert
 * methods. The constructor builds both coordinate tables before parse is called, so positions can
 * be looked up by any team's posi. parse fills the header lists and one FightTeam per occupied
 * slot and never clears them, so each report needs a new instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * 作战队形
 */
public class FightFormation
{
    /// <summary>
    /// Attacker and defender slot numbers both run 0 to 8; they are kept apart only by which
    /// convert method is used.
    /// </summary>
    public const int INDEX_11 = 0;
    public const int INDEX_12 = 1;
    public const int INDEX_13 = 2;
    public const int INDEX_14 = 3;
    public const int INDEX_15 = 4;
    public const int INDEX_16 = 5;
    public const int INDEX_17 = 6;
    public const int INDEX_18 = 7;
    public const int INDEX_19 = 8;
    public const int INDEX_21 = 0;
    public const int INDEX_22 = 1;
    public const int INDEX_23 = 2;
    public const int INDEX_24 = 3;
    public const int INDEX_25 = 4;
    public const int INDEX_26 = 5;
    public const int INDEX_27 = 6;
    public const int INDEX_28 = 7;
    public const int INDEX_29 = 8;
    /// <summary>
    /// Each key is the side digit followed by the cell digit; keys index positions, positions01 and
    /// FightTeam.posi.
    /// </summary>
    public const string POSI_11 = "11";
    public const string POSI_12 = "12";
    public const string POSI_13 = "13";
    public const string POSI_14 = "14";
    public const string POSI_15 = "15";
    public const string POSI_16 = "16";
    public const string POSI_17 = "17";
    public const string POSI_18 = "18";
    public const string POSI_19 = "19";
    public const string POSI_21 = "21";
    public const string POSI_22 = "22";
    public const string POSI_23 = "23";
    public const string POSI_24 = "24";
    public const string POSI_25 = "25";
    public const string POSI_26 = "26";
    public const string POSI_27 = "27";
    public const string POSI_28 = "28";
    public const string POSI_29 = "29";
    /// <summary>
    /// The constructor sets type to -1, matching TYPE_UNKNOWN.
    /// </summary>
    public const int TYPE_UNKNOWN = -1;
    public const int TYPE_ATTACK = 0;
    public const int TYPE_ATTACKED = 1;
    /// <summary>
    /// 从左往右偏移20个单位
    /// </summary>
    public const int offsetX = 20;
    public const float ScreenW = 800f;
    public const float ScreenH = 480f;
    /// <summary>
    /// 兵卒格子的坐标定义，采用9格方式定义
    /// </summary>
    public Dictionary<string, Vector3> positions;
    /// <summary>
    /// 兵卒格子的坐标定义，采用3格方式定义
    /// </summary>
    public Dictionary<string, Vector3> positions01;
    /// <summary>
    /// The first three '|' fields of the attacker section, kept as raw strings.
    /// </summary>
    public List<string> attacker;
    /// <summary>
    /// One team per occupied attacker slot, in slot order; empty slots leave no entry.
    /// </summary>
    public List<FightTeam> attackTeams;
    public List<string> defender;
    public List<FightTeam> defendTeams;

    public FightFormation()
    {
        type = -1;
        positions = new Dictionary<string, Vector3>();
        positions01 = new Dictionary<string, Vector3>();
        initPositions();
        attacker = new List<string>();
        attackTeams = new List<FightTeam>();
        defender = new List<string>();
        defendTeams = new List<FightTeam>();
    }

    /// <summary>
    /// 队形类型
    /// </summary>
    public int type { get; set; }

    /// <summary>
    /// 考虑到百年战间大小也没这么大，所以需要缩放，GeneralFZ.FZ_W GeneralFZ.FZ_H表示单个格子的坐标
    /// so,不够通用的，不要随便修改，看看是哪些地方用到这个坐标，可能是通用大小，也可能是自定的大小
    /// </summary>
    public void initPositions()
    {
        // Y轴跟世界坐标是相反的
        positions.Add(POSI_11, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 0, 0));
        // In the attacker columns, cells 11-13 are at column 2, 14-16 at column 1 and 17-19 at
        // column 0, so 11-13 stand nearest the middle; for example '15' is (20 + FZ_W, 120 - FZ_H,
        // 0). Dictionary.Add throws on an existing key, so calling initPositions again after the
        // constructor fails.
        positions.Add(POSI_12, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_13, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * -2, 0));
        positions.Add(POSI_14, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 0, 0));
        positions.Add(POSI_15, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_16, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * -2, 0));
        positions.Add(POSI_17, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * 0, 0));
        positions.Add(POSI_18, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_19, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * -2, 0));
        // The defender columns mirror that: 21-23 at 780 - 3 FZ_W face cells 11-13, and 27-29 at
        // 780 - FZ_W are the rightmost.
        positions.Add(POSI_21, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * 0, 0));
        positions.Add(POSI_22, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_23, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * -2, 0));
        positions.Add(POSI_24, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 0, 0));
        positions.Add(POSI_25, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_26, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * -2, 0));
        positions.Add(POSI_27, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 0, 0));
        positions.Add(POSI_28, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * -1, 0));
        positions.Add(POSI_29, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * -2, 0));

        // Only the row sign differs from positions; '15' here is (20 + FZ_W, 120 + FZ_H, 0).
        positions01.Add(POSI_11, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_12, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_13, new Vector3(offsetX + GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 2, 0));
        positions01.Add(POSI_14, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_15, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_16, new Vector3(offsetX + GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 2, 0));
        positions01.Add(POSI_17, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_18, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_19, new Vector3(offsetX + GeneralFZ.FZ_W * 0, 120 + GeneralFZ.FZ_H * 2, 0));
        positions01.Add(POSI_21, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_22, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_23, new Vector3(780 - GeneralFZ.FZ_W * 3, 120 + GeneralFZ.FZ_H * 2, 0));
        positions01.Add(POSI_24, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_25, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_26, new Vector3(780 - GeneralFZ.FZ_W * 2, 120 + GeneralFZ.FZ_H * 2, 0));
        positions01.Add(POSI_27, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 0, 0));
        positions01.Add(POSI_28, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 1, 0));
        positions01.Add(POSI_29, new Vector3(780 - GeneralFZ.FZ_W * 1, 120 + GeneralFZ.FZ_H * 2, 0));
    }

    /// <summary>
    /// 表示FightFormation信息，包含攻防双方队形信息
    /// </summary>
    /// <param name="report"></param>
    public void parse(string report)
    {
        // Section 0 is the attacker and section 1 the defender; a report with fewer than two
        // non-empty sections throws IndexOutOfRangeException.
        string[] formations = report.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        // Empty fields are dropped, so one empty field shifts every later field and breaks the
        // six-field slot layout.
        string[] formationAttacker = formations[0].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        attacker.Add(formationAttacker[0]);
        attacker.Add(formationAttacker[1]);
        attacker.Add(formationAttacker[2]);
        // Slot i uses fields 3 + 6i to 3 + 6i + 5. With no length check, the loop reads every
        // slot's first field up to index 51 and, for an occupied slot, the five after it, so a
        // short attacker section throws.
        for (int i = 0; i < 9; ++i)
        {
            // A first field of '0' marks an empty cell. No team is made, but later slots keep
            // their own cells because posi comes from i.
            if (formationAttacker[3 + i * 6].Equals("0"))
            {
                continue;
            }
            FightTeam team = new FightTeam();
            // The six fields are stored in the order FightTeam's INDEX_ constants number them.
            team.info.Add(formationAttacker[3 + i * 6]);
            team.info.Add(formationAttacker[3 + i * 6 + 1]);
            team.info.Add(formationAttacker[3 + i * 6 + 2]);
            team.info.Add(formationAttacker[3 + i * 6 + 3]);
            team.info.Add(formationAttacker[3 + i * 6 + 4]);
            team.info.Add(formationAttacker[3 + i * 6 + 5]);
            // Slot 4, for example, becomes cell '15' whether or not earlier slots were empty.
            team.posi = convertIndexToForamtionAttackerIndex(i);
            attackTeams.Add(team);
        }
        string[] formationDefender = formations[1].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        defender.Add(formationDefender[0]);
        defender.Add(formationDefender[1]);
        defender.Add(formationDefender[2]);
        for (int j = 0; j < 9; ++j)
        {
            int index = 3 + j * 6;
            // Unlike the attacker loop, a missing defender slot is skipped: with 15 fields, slots
            // 0 and 1 (indices 3 and 9) are read and slot 2 at index 15 is not. Only the first
            // field is checked, so a slot cut short after it still throws.
            if (index < formationDefender.Length)
            {
                if (formationDefender[index].Equals("0"))
                {
                    continue;
                }
                FightTeam team = new FightTeam();
                team.info.Add(formationDefender[3 + j * 6]);
                team.info.Add(formationDefender[3 + j * 6 + 1]);
                team.info.Add(formationDefender[3 + j * 6 + 2]);
                team.info.Add(formationDefender[3 + j * 6 + 3]);
                team.info.Add(formationDefender[3 + j * 6 + 4]);
                team.info.Add(formationDefender[3 + j * 6 + 5]);
                team.posi = convertIndexToForamtionDefenderIndex(j);
                defendTeams.Add(team);
            }
        }
    }

    /// <summary>
    /// 将攻方部队序号转换为格子位置
    /// </summary>
    public string convertIndexToForamtionAttackerIndex(int index)
    {
        string posi;
        switch (index)
        {
            case INDEX_11:
                posi = POSI_11;
                break;
            case INDEX_12:
                posi = POSI_12;
                break;
            case INDEX_13:
                posi = POSI_13;
                break;
            case INDEX_14:
                posi = POSI_14;
                break;
            case INDEX_15:
                posi = POSI_15;
                break;
            case INDEX_16:
                posi = POSI_16;
                break;
            case INDEX_17:
                posi = POSI_17;
                break;
            case INDEX_18:
                posi = POSI_18;
                break;
            case INDEX_19:
                posi = POSI_19;
                break;
            default:
                // Any index outside 0 to 8 gives 'unknown', which is not a key in positions.
                posi = "unknown";
                break;
        }
        return posi;
    }

    /// <summary>
    /// 将守方部队序号转换为格子位置
    /// </summary>
    public string convertIndexToForamtionDefenderIndex(int index)
    {
        string posi;
        switch (index)
        {
            case INDEX_21:
                posi = POSI_21;
                break;
            case INDEX_22:
                posi = POSI_22;
                break;
            case INDEX_23:
                posi = POSI_23;
                break;
            case INDEX_24:
                posi = POSI_24;
                break;
            case INDEX_25:
                posi = POSI_25;
                break;
            case INDEX_26:
                posi = POSI_26;
                break;
            case INDEX_27:
                posi = POSI_27;
                break;
            case INDEX_28:
                posi = POSI_28;
                break;
            case INDEX_29:
                posi = POSI_29;
                break;
            default:
                // Same fallback as the attacker method; the defender slots map 0 to 8 onto '21' to
                // '29'.
                posi = "unknown";
                break;
        }
        return posi;
    }
}
