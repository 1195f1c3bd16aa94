/*
 * Time limit from gezhi and level; for example, gezhi 4 and level 3 give 26.
 */
using UnityEngine;

/**
 * 根据等级获取时间格子换算
 */
public class TimeMax {
	public TimeMax() {
	}

	public static int getTimeMax(int gezhi, int level) {
		if (gezhi == 3) {
			return 10 + level * 2;
		}
		return 10 * (gezhi - 2) + level * 2;
	}
}
