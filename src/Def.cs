/// <summary>
/// Timer states: Timer counts down only in PLAY; PAUSE holds it.
/// </summary>
public class Def
{
	//计时器状态
	public enum TimeState
	{
		PLAY,
		PAUSE
	}
}
