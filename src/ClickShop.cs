/*
 * Handles the shop button and three item-use buttons. Each item button spends one unit of its
 * GameData count, applies its effect through the scene's GameController, refreshes the item labels
 * and saves the new count to PlayerPrefs. When the count is zero, it pauses the Timer and shows
 * the common tip with this class as the listener, so OK opens the shop and Cancel resumes play.
 */
using UnityEngine;


public class ClickShop : MonoBehaviour , UITipsListener{

	public void doClickShop()
	{
		PayDialogCtrl payDialog=GameObject.FindObjectOfType<PayDialogCtrl>();
		if(null!=payDialog){
			payDialog.show ();
		}
		payDialog = null;

	}


	public void doClickDj1()
	{
		if (GameData.dj1TransferNumber > 0) {
			GameData.dj1TransferNumber--;
			GameController gc = GameObject.FindObjectOfType<GameController> ();
			gc.AddBonusPower ();
			gc.setDjLabel ();
			gc=null;
			PlayerPrefs.SetInt (GameData.KEY_1Transfer, GameData.dj1TransferNumber);
			PlayerPrefs.Save ();
			
		} else {
			Timer.timeState = Def.TimeState.PAUSE;
			UIComTip.loadAnShowTipUI(string.Empty,"数量不足，是否到商城购买?",this,UIComTip.UI_DJNOTENOUGH);

		}
	}


	public void doClickDj2()
	{
		if (GameData.dj2BoomNumber > 0) {
			GameData.dj2BoomNumber--;
			GameController gc = GameObject.FindObjectOfType<GameController> ();
			// Random.Range with ints excludes its maximum, so the bomb hits a cell with a column
			// from 0 to COLUMNS-1 and a row from 0 to ROWS-1.
			gc.PBoom(UnityEngine.Random.Range(0,GameController.COLUMNS),UnityEngine.Random.Range(0,GameController.ROWS));
			gc.setDjLabel ();
			gc=null;
			PlayerPrefs.SetInt (GameData.KEY_2Boom, GameData.dj2BoomNumber);
			PlayerPrefs.Save ();
			
		} else {
			Timer.timeState = Def.TimeState.PAUSE;
			UIComTip.loadAnShowTipUI(string.Empty,"数量不足，是否到商城购买?",this,UIComTip.UI_DJNOTENOUGH);
			
		}
	}

	public void doClickDj3()
	{
		// The time item works only when MODE is 1; in any other mode a tip with no listener is
		// shown and no item is spent.
		if(PLayerInfo.MODE==1){
			if (GameData.dj3AddTimeNumber > 0) {
				GameData.dj3AddTimeNumber--;
				GameController gc = GameObject.FindObjectOfType<GameController> ();
				gc.PBonusTime();
				gc.setDjLabel ();
				gc=null;
				PlayerPrefs.SetInt (GameData.KEY_3AddTime, GameData.dj3AddTimeNumber);
				PlayerPrefs.Save ();
				
			} else {
				Timer.timeState = Def.TimeState.PAUSE;
				UIComTip.loadAnShowTipUI(string.Empty,"数量不足，是否到商城购买?",this,UIComTip.UI_DJNOTENOUGH);
				
			}
		}else{
			UIComTip.loadAnShowTipUI(string.Empty,"经典模式无法使用此道具",null,UIComTip.UI_CANUSE_DJ);
		}
	}

	public void doConfirm (int flag, object obj)
	{
		doClickShop ();
	}
	
	public void doCancel ()
	{
		Timer.timeState = Def.TimeState.PLAY;
	}
}
