/**
 * 曲线运动轨迹
 */
public class MoveCurve : MoveTrace
{
    /// <summary>
    /// Adds no behaviour, so position stays whatever was last set.
    /// </summary>
    public MoveCurve()
    {
    }
}
