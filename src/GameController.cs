/*
 * Keeps a 7-by-9 board of gem codes, filled with random ordinary gems at Start, and shows three
 * item counts. The back key opens the exit tips, and the item methods change the board or the
 * shared Timer.timeLeft.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

//游戏主控: 宝石棋盘和道具
public class GameController : MonoBehaviour {

	public const int COLUMNS = 7;
	public const int ROWS = 9;

	//格子: 0 空, 1..GEM_KINDS 普通宝石, GEM_POWER 能量宝石
	public const int GEM_EMPTY = 0;
	public const int GEM_KINDS = 6;
	public const int GEM_POWER = 7;

	//时间宝石增加的秒数
	public const float BONUS_TIME = 10f;

	//道具数量: 转变, 炸弹, 时间
	public Text labelDj1;
	public Text labelDj2;
	public Text labelDj3;

	public int[,] board = new int[COLUMNS, ROWS];

	void Start () {
		for (int x = 0; x < COLUMNS; x++) {
			for (int y = 0; y < ROWS; y++) {
				// Range excludes its upper bound, so a new board holds only kinds 1 to 6, never
				// empty or power.
				board[x, y] = Random.Range(1, GEM_KINDS + 1);
			}
		}
		GameData.initDjNubmer ();
		setDjLabel ();
	}

	void Update () {
		//安卓的返回键
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ExitGame.getInstance ().showExitGameTips (GameObject.Find ("TipsUI"));
		}
	}

	//转变宝石: 随机把一颗普通宝石变成能量宝石
	public void AddBonusPower () {
		List<int> cells = new List<int> ();
		for (int x = 0; x < COLUMNS; x++) {
			for (int y = 0; y < ROWS; y++) {
				if (board[x, y] != GEM_EMPTY && board[x, y] != GEM_POWER) {
					// Cells are packed as x*ROWS+y: (2, 4) gives 22, which is unpacked below as
					// 22/9=2 and 22%9=4.
					cells.Add (x * ROWS + y);
				}
			}
		}
		if (cells.Count > 0) {
			int cell = cells[Random.Range(0, cells.Count)];
			board[cell / ROWS, cell % ROWS] = GEM_POWER;
		}
	}

	//炸弹: 清除(x, y)和周围八格中在棋盘上的宝石
	public void PBoom (int x, int y) {
		// At corner (0, 0) only four of the nine cells are on the board; power gems are cleared as
		// well.
		for (int i = x - 1; i <= x + 1; i++) {
			for (int j = y - 1; j <= y + 1; j++) {
				if (i >= 0 && i < COLUMNS && j >= 0 && j < ROWS) {
					board[i, j] = GEM_EMPTY;
				}
			}
		}
	}

	//时间宝石: 增加剩余时间
	public void PBonusTime () {
		// Nothing here caps the time at TIME_MAX.
		Timer.timeLeft += BONUS_TIME;
	}

	//显示道具数量
	public void setDjLabel () {
		labelDj1.text = GameData.dj1TransferNumber + string.Empty;
		labelDj2.text = GameData.dj2BoomNumber + string.Empty;
		labelDj3.text = GameData.dj3AddTimeNumber + string.Empty;
	}
}
