/**
 * <code>FightBattlereport</code>
 */
public class FightBattlereport
{
    public int attlost;
    public int deflost;
    public int fround;
    public string id;
    public string message;
    public string report;
    public string winp;
    public int winside;

    /// <summary>
    /// Builds a multi-line log text of winner side, message, both losses, win rate and raw report;
    /// null string fields print as empty.
    /// </summary>
    public string tolog()
    {
        return "赢方:" + winside + " " + message + "\n 击方损失生命:" + attlost + "  守方损失生命:" + deflost + " \n胜率" + winp + "\n具体的战报:" + report;
    }

}
