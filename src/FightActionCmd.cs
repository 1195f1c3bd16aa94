/*
 * Classifies one parsed fight step by exact, case-sensitive comparison of its cmd code against
 * fixed lists of codes. The constructor starts time at zero and values as an empty list, so
 * callers can add values at once. Every predicate calls cmd.Equals and throws if cmd was never
 * set. Some codes fall into several groups, such as 'FI_SQ', which counts both as a morale
 * increase and as a damage increase.
 */
using System;
using System.Collections.Generic;

public class FightActionCmd
{

    public string cmd { get; set; }
    public float time { get; set; }
    public string skillName { get; set; }
    public List<string> values { get; set; }

    public FightActionCmd()
    {
        time = 0f;
        values = new List<string>();
    }

    public bool isFight()
    {
        // Matches nine fight codes, and 'FI_SQJS' is not among them. 'FI_BF' is the value
        // FightConst stores under ACTION_CMD_FI_BJ.
        if (cmd.Equals("FI_GJ") || cmd.Equals("FI_ZF") || cmd.Equals("FI_BF") || cmd.Equals("FI_DD") || cmd.Equals("FI_FJ") || cmd.Equals("FI_HB") || cmd.Equals("FI_SB") || cmd.Equals("FI_SH") || cmd.Equals("FI_SQ"))
        {
            return true;
        }
        return false;
    }
    /**
     * 判断当前FightActionCmd是否表示是攻击动作
     */
    public bool isFightAttack()
    {
        if (cmd.Equals("FI_GJ") || cmd.Equals("FI_ZF"))
        {
            return true;
        }
        return false;
    }

    public bool isFightAttackAll()
    {
        // A command can be both a skill and an attack on all: 'SK_QMCJ', 'SK_SDJX' and 'SK_DCJS'
        // also appear in isSkill.
        if (cmd.Equals("SK_QMCJ") || cmd.Equals("SK_SDJX") || cmd.Equals("SK_DCJS"))
        {
            return true;
        }
        return false;
    }

    public bool isFightDamage()
    {
        if (cmd.Equals("FI_SH"))
        {
            return true;
        }
        return false;
    }

    public bool isFightMoraleIncrease()
    {
        if (cmd.Equals("FI_SQ"))
        {
            return true;
        }
        return false;
    }

    public bool isFightMoraleDecrease()
    {
        if (cmd.Equals("FI_SQJS"))
        {
            return true;
        }
        return false;
    }

    public bool isFightDamageIncrease()
    {
        if (cmd.Equals("FI_SQ"))
        {
            return true;
        }
        return false;
    }

    public bool isFightDamageDecrease()
    {
        // 'FI_SH' also satisfies isFightDamage, so a damage step counts as a decrease too.
        if (cmd.Equals("FI_SH") || cmd.Equals("FI_SQJS"))
        {
            return true;
        }
        return false;
    }

    public bool isSkill()
    {
        if (cmd.Equals("SK_BSFZ") || cmd.Equals("SK_CQZR") || cmd.Equals("SK_DCJS") || cmd.Equals("SK_FKWZ") || cmd.Equals("SK_FSFJ") || cmd.Equals("SK_GW") || cmd.Equals("SK_KNZS") || cmd.Equals("SK_MJZX") || cmd.Equals("SK_QMCJ") || cmd.Equals("SK_SDJ") || cmd.Equals("SK_SDJX") || cmd.Equals("SK_SMMF") || cmd.Equals("SK_TJCF") || cmd.Equals("SK_TSSH") || cmd.Equals("SK_XYTX1") || cmd.Equals("SK_XYTX2") || cmd.Equals("SK_YSJF") || cmd.Equals("SK_ZZHJ"))
        {
            return true;
        }
        return false;
    }


    public bool isState()
    {
        if (cmd.Equals("ST_HL") || cmd.Equals("ST_SH") || cmd.Equals("ST_TB") || cmd.Equals("ST_ZF"))
        {
            return true;
        }
        return false;
    }
}
