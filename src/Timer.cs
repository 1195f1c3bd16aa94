/*
 * Counts the shared timeLeft down by each frame's deltaTime in mode 1 while the state is PLAY;
 * Start resets both statics.
 */
using UnityEngine;

//限时模式的计时器
public class Timer : MonoBehaviour {

	//限时模式的总时间(秒)
	public const float TIME_MAX = 60f;

	public static Def.TimeState timeState = Def.TimeState.PLAY;

	//剩余时间(秒)
	public static float timeLeft = TIME_MAX;

	void Start () {
		timeState = Def.TimeState.PLAY;
		timeLeft = TIME_MAX;
	}

	//只在限时模式并且PLAY时倒数, 到0停止
	void Update () {
		if (PLayerInfo.MODE == 1 && timeState == Def.TimeState.PLAY && timeLeft > 0) {
			timeLeft -= Time.deltaTime;
			// With 0.4 left, a one-second frame gives -0.6, which is stored as 0.
			if (timeLeft < 0) {
				timeLeft = 0;
			}
		}
	}
}
