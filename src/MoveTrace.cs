/*
 * Stores a path's endpoints and advances distance by a simple speed model; subclasses decide how
 * distance turns into position.
 */
using UnityEngine;

public class MoveTrace
{
    /**
     * 开始坐标
     */
    public Vector3 beginPosition { get; set; }
    /**
     * 结束坐标
     */
    public Vector3 endPosition { get; set; }
    protected Vector3 _position;
    public virtual Vector3 position { 
        get 
        {
            return _position;
        }
        set
        {
            _position = value;
        }
    }

    /**
     * 移动了多长距离，或者移动了百分之多少
     */
    public float distance { get; set; }

    /**
     * 速度
     */
    public float velocity { get; set; }
    /**
     * 加速度
     */
    public float accel { get; set; }
    /**
     * 摩擦力，通过调整摩擦力来控制是否需要使用加速度
     */
    public float friction { get; set; }

    public MoveTrace()
    {
        beginPosition = new Vector3(0, 0, 0);
        endPosition = new Vector3(0, 0, 0);
        _position = new Vector3(0, 0, 0);
        distance = 0;
        velocity = 0;
        accel = 0;
        // With friction 1, velocity is not damped; a value below 1 shrinks it on every move call.
        friction = 1.0f;
    }

    public void move(float delta)
    {
        // For example, velocity 2, accel 0, friction 1 and delta 0.5 add 1 to distance.
        velocity += accel * delta;
        velocity *= friction;
        distance += velocity * delta;
    }
}
