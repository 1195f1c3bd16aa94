/*
 * Turns one action entry of a fight report into a list of FightActionCmd steps. The '|'-based
 * parse fills the attack fields and appends an attack command, then a command read next, then one
 * command for each remaining triple of value, command and value. The splitter-based parse only
 * cuts the text into cmds. actionCmds is never cleared, so parsing into the same instance again
 * appends to earlier results.
 */
using System;
using System.Collections.Generic;

/**
 * 单个作战命令
 */
public class FightAction
{

    /**
     * 命令内容
     */

    public string[] cmds { get; set; }
    /**
     * 攻击命令
     */
    public string attackCmd { get; set; }

    /**
     * 攻击命令方式
     */
    public string attackCmdMode { get; set; }

    /**
     * 攻方部队分布
     */
    public string attackerPosi { get; set; }

    /**
     * 守方部队分布
     */
    public string defenderPosi { get; set; }

    /**
     * 触发的技能命令
     */
    public string skillCmd { get; set; }

    /**
     * 技能触发目标
     */
    public string skillPosi { get; set; }
    /**
     * 技能效果
     */
    public string effectCmd { get; set; }

    /**
     * 技能效果值
     */
    public string effectValue { get; set; }

    public List<FightActionCmd> actionCmds = new List<FightActionCmd>();

    public const int INDEX_ATTACK_CMD = 0;

    public const int INDEX_ATTACKER_POSI = 1;

    public const int INDEX_DENENDER_POSI = 2;

    public const int INDEX_SKILL_CMD = 3;

    public const int INDEX_DAMAGE_CMD_BEGIN = 4;

    public const int INDEX_EFFECT_CMD = 5;

    public const int INDEX_EFFECT_POSI = 6;

    public const int INDEX_COUNT = 7;

    /**
     * 命令执行完成需要的时间
     */
    public float time { get; set; }

    public void parse(string cmdMsg, string splitter)
    {
        // Every character of splitter is a separator, and empty pieces are kept.
        cmds = cmdMsg.Split(splitter.ToCharArray());

    }

    public void parse(string action)
    {
        StringArrayStream sas = new StringArrayStream();
        char[] splitter = { '|' };
        // Empty fields are dropped, so '||' keeps no slot and every later field shifts left.
        sas.strs = action.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
        FightActionCmd actionCmd = new FightActionCmd();
        attackCmdMode = sas.readString();
        attackerPosi = sas.readString();
        defenderPosi = sas.readString();
        // attackCmd is taken straight from field 3 of the split text rather than through the
        // stream's readString.
        attackCmd = sas.strs[3];
        actionCmd.cmd = attackCmdMode;
        actionCmd.skillName = attackCmd;
        actionCmd.values.Add(attackerPosi);
        actionCmd.values.Add(defenderPosi);
        actionCmds.Add(actionCmd);
        FightActionCmd actionCmd1 = new FightActionCmd();
        actionCmd1.cmd = sas.readString();
        actionCmd1.skillName = actionCmd1.cmd;
        actionCmds.Add(actionCmd1);
        // Each pass reads three fields through the stream: a value, the command code and a second
        // value, and both values go onto one command.
        while (!sas.eos())
        {
            FightActionCmd actionCmd2 = new FightActionCmd();
            actionCmd2.values.Add(sas.readString());
            actionCmd2.cmd = sas.readString();
            actionCmd2.skillName = actionCmd2.cmd;
            actionCmd2.values.Add(sas.readString());
            actionCmds.Add(actionCmd2);
        }
        return;
    }

    public bool isCmd(string str)
    {
        if (str.Equals("FI_GJ"))
        {
            return true;
        }
        return false;
    }
}
