/*
 * Splits a whole report on ';', dropping empty entries, and parses each piece into a FightAction
 * appended to actions in report order; parsing again appends to the same list.
 */
using System;
using System.Collections.Generic;

/**
 * 表示整个动作
 */
public class FightAnimation
{

    public List<FightAction> actions;

    public FightAnimation()
    {
        actions = new List<FightAction>();
    }

    public void parse(string report)
    {
        string[] actionCmds = report.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string actionCmd in actionCmds)
        {
            FightAction action = new FightAction();
            action.parse(actionCmd);
            actions.Add(action);
        }

    }
}
