/*
 * Handles results sent back by the payment plugin as strings. OnBillingResult parses an
 * "item|status" string and sets tips, msg and flag; only a success grants items through
 * addDaoJuValue. The nonzero flag passes the result to the next Update call, which shows the tip
 * dialog, clears flag and refreshes item counts and the GameController label. doExitUICallBack
 * handles the answer from the exit confirmation.
 */
using UnityEngine;
using System.Collections.Generic;

public class CMCCPayAndroid : MonoBehaviour
{
	public const bool SDK_ENABLE = true; 

	public 	static  bool  															DEBUG;

	/// <summary>
	/// 网络支付回调消息flag
	/// </summary>
	private int  flag =0;
	/// <summary>
	/// 消息提示.
	/// </summary>
	private string msg =	string.Empty;

	/// <summary>
	/// 地应药品.费用点.
	/// </summary>
	private static Dictionary<string, int> ce;

	public static string tips = string.Empty;

	void Update(){
		// A nonzero flag means a result arrived since the last frame; clearing it right after
		// showing makes each tip appear once.
		if (flag != 0) {
			Debug.Log("update show tips ui");
			UIComTip.loadAnShowTipUI("提示", msg , null , flag );
			flag = 0;
			GameController  g  =	GameObject.FindObjectOfType<GameController> ();
			GameData.initDjNubmer();
			g.setDjLabel ();
		}
	}

	public void OnBillingResult(string result) {
		Debug.Log("BillingResult="+ result);
		tips = result;
		// Expected form is "itemCode|status", e.g. "004|1". A string with no '|' has no s[1].
		string[] s = result.Split('|');
		// "1" is success, "2" failure and "3" cancel. Any other status changes only tips, so no
		// dialog appears.
		if("3" == s[1]){
			tips = "CANCELLED";
			msg = "购买取消";
			flag = UIComTip.UI_BUYCANCELED;
		}else if("1" == s[1]){
			tips = "SUCCESS";
			msg = "购买成功";
			flag = UIComTip.UI_BUYOK;

			addDaoJuValue (s[0]);

		}else if("2" == s[1]){
			msg = "购买失败";
			flag = UIComTip.UI_BUYFAIL;
			tips = "FAILED";
		}
	}

	/// <summary>
	/// Maps an item code to counts passed to saveDj, e.g. "008" gives 10 for KEY_1Transfer and 12
	/// for KEY_2Boom. An unknown code passes nothing.
	/// </summary>
	private void addDaoJuValue(string djIndex){
		GameData.tologDj ();
	
		switch (djIndex) {
		case "001":
			GameData.saveDj(GameData.KEY_1Transfer, 1);
			break;
		case "002":
			GameData.saveDj(GameData.KEY_2Boom, 2);
			break;
		case "003":
			GameData.saveDj(GameData.KEY_3AddTime, 3);
			break;
		case "004":
			GameData.saveDj(GameData.KEY_1Transfer, 15);
			break;
		case "005":
			GameData.saveDj(GameData.KEY_2Boom, 10);
			break;
		case "006":
			GameData.saveDj(GameData.KEY_3AddTime, 10);
			break;
		case "007":
			GameData.saveDj(GameData.KEY_1Transfer, 188);
			break;
		case "008":
			GameData.saveDj(GameData.KEY_1Transfer, 10);
			GameData.saveDj(GameData.KEY_2Boom, 12);
			break;
		case "009":
			GameData.saveDj(GameData.KEY_1Transfer, 10);
			GameData.saveDj(GameData.KEY_2Boom, 16);
			GameData.saveDj(GameData.KEY_3AddTime, 3);
			break;
		case "010":
			GameData.saveDj(GameData.KEY_1Transfer, 10);
			GameData.saveDj(GameData.KEY_2Boom, 20);
			GameData.saveDj(GameData.KEY_3AddTime, 5);
			break;
		default:
			break;
		}
		GameData.tologDj ();
	}

	
	//确定退出UI回调函数
	public void doExitUICallBack(string flag)
	{
		Debug.Log("            退出UI回调  " + flag);
		// "1" clears exitFlag, calls the billing Exit and then exitGame; "0" only clears exitFlag;
		// any other value does nothing.
		if (flag == "1")
		{	
			ExitGame.getInstance().exitFlag = 0;
			CmBillingAndroid.Instance.Exit();
			ExitGame.getInstance().exitGame();
		}
		else if (flag == "0")
		{
			ExitGame.getInstance().exitFlag = 0;
		}

	  
	}
	
	
}
