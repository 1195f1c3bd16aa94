/*
 * Integer codes for game states and screen sub-tabs. Each STATE_ value is distinct: the logo
 * phases are negative, STATE_NONE (-10240) lies below all of them, and the other states are
 * positive.
 */
using UnityEngine;

public class CSStateConst
{
	public const int STATE_NONE = -10240;
	public const int STATE_LOGO = -1;
	public const int STATE_LOGO_MENU = -2;
	public const int STATE_LOGO_LOADING = -3;
	public const int STATE_LOGO_SELECT_GENERAL = -4;
	public const int STATE_MAIN_PAGE = 1;
	public const int STATE_BATTLE_SCENSE = 2;
	public const int STATE_BATTLE_SELECT = 3;
	public const int STATE_PK = 5;
	public const int STATE_PK_GROUP = 50;
	public const int STATE_KUANG_SHANG = 4;
	public const int STATE_FARM = 8;
	public const int STATE_AREA = 16;
	public const int STATE_WORLD = 32;
	public const int STATE_SILVER_WAR = 80000;
	public const int STATE_ELITE_PK = 80001;
	public const int STATE_HOMEOFFICE = 64;
	public const int STATE_GENERAL = 128;
	public const int STATE_GOODS = 256;
	public const int STATE_ARMYGROUP = 512;
	public const int STATE_TASK = 1024;
	public const int STATE_MAIL = 2048;
	public const int STATE_RANKLIST = 4096;
	public const int STATE_FANGZHI = 8192;
	public const int STATE_HELP = 10000;
	public const int STATE_VIP = 20000;
	public const int STATE_BOX = 40000;

	/// <summary>
	/// The ST_ codes restart at 0 to 3 for each screen, so an ST_GENERAL_ value can only be told
	/// apart from an ST_GOODS_ value by knowing which screen it belongs to.
	/// </summary>
	public const int ST_GENERAL_TRAIN = 0;
	public const int ST_GENERAL_ZHAOMU = 1;
	public const int ST_GENERAL_EQUMENT = 2;
	public const int ST_GENERAL_ZHENGFA = 3;

	public const int ST_GOODS_STORE = 0;
	public const int ST_GOODS_SHOP = 1;
	public const int ST_GOODS_REFORCE = 2;
	public const int ST_GOODS_WEIPAI = 3;
}
