/*
 * A lazily created singleton that handles the exit request. On Android with IS_CMCC_SDK_ENABLE set
 * and exitFlag at 0, it hands off to the CmBillingAndroid exit UI. Otherwise it shows the common
 * tip with UI_EXIT and quits the application when the player confirms.
 */
using UnityEngine;

public class ExitGame : UITipsListener{

	private const int F_EXITGAME = 1;

	public const int F_RESTART_SOCKET = 2;

	public int exitFlag;
	private static ExitGame instance;
	
	ExitGame ()
	{
	}

	public static ExitGame getInstance ()
	{
		if (instance == null) {
			instance = new ExitGame ();
		}
		return instance;
	}

	public void showExitGameTips(GameObject uiCommTipPanel){
		if (GameData.IS_CMCC_SDK_ENABLE && Application.platform == RuntimePlatform.Android) {
			//调用带ui界面的计费
			if(exitFlag==0){
				CmBillingAndroid.Instance.ExitWithUICallBack();
			}else{
				Debug.Log(" 退出UI 已经激活");
			}
		}else{
			UIComTip.loadAnShowTipUI(string.Empty,"是否退出游戏?",this,UIComTip.UI_EXIT);
		}
	}

	public void doConfirm (int flag, object obj)
	{
		Debug.LogWarning ("退出游戏！！！");
		exitGame ();
		
		flag = 0;
	}
	
	public void doCancel ()
	{
	}

	public void exitGame(){
		Debug.Log("退出游戏！！！exitGame");
		Application.Quit();
	}

}
