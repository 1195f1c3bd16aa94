/*
 * Derives position by linear interpolation between begin and end, using distance as the fraction:
 * begin (0,0,0), end (10,4,0) and distance 0.5 give (5,2,0); values past 1 extrapolate.
 */
using UnityEngine;

/**
 * 线段轨迹
 */
public class MoveLine : MoveTrace
{
    public MoveLine()
    {
    }

    public override Vector3 position
    {
        get{
            _position.x = beginPosition.x * (1.0f - distance) + endPosition.x * distance;
            _position.y = beginPosition.y * (1.0f - distance) + endPosition.y * distance;
            _position.z = beginPosition.z * (1.0f - distance) + endPosition.z * distance;
            return _position;
        }
    }
}
