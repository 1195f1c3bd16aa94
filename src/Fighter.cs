/*
 * Holds a player's id, level and name and formats them as one log line.
 */
using System;

/**
 * <code>Fighter</code>
 */
public class Fighter
{
    public int playerid;
    public int playerlevel;
	public String playername;

    public Fighter()
    {
    }

    public string tolog()
    {
        return " ID: " + playerid + " 名字:" + playername + "  LV:" + playerlevel;
    }
}
