/*
 * Drives one shared tip panel named TipsUI. loadAnShowTipUI stores a listener and a flag on it and
 * shows it. The OK or Cancel button then hides the panel, resumes the Timer, notifies the listener
 * and clears both stored values.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIComTip : MonoBehaviour
{
	
	public const string TAG = "tipsui";
	
	
	
	public const int UI_BUYOK = 1;
	
	public const int UI_BUYCANCELED = 2;
	
	public const int UI_BUYFAIL = 3;

	public const int UI_DJNOTENOUGH = 5;

	public const int UI_EXIT=4;

	public const int UI_CANUSE_DJ = 6;



	private UITipsListener mListener;
	private int tipFlag;
	
	
	public void show(string msg){


		transform.localScale = new Vector3(0.8f,0.8f,0.8f);

		GameObject obj_=GameObject.Find("uimsg");
		Image img = obj_.GetComponent<Image>();
		// The image is picked by tipFlag, not by msg; for example, flag 5 loads the sprite
		// djTips_5 from Resources.
		img.sprite = Resources.Load ("djTips_" + tipFlag, typeof(Sprite)) as Sprite;
		img = null;
		obj_ = null;
	}
	
	public void doClickCancel(){

		transform.localScale = Vector3.zero;
		if (mListener != null) {
			mListener.doCancel();
		}
		Timer.timeState = Def.TimeState.PLAY;
		tipFlag=0;  //清空标记
		mListener = null;
	}
	
	public void doClickBtnOK(){

		transform.localScale = Vector3.zero;
		// Play resumes before doConfirm runs, so a listener that pauses again, as ClickShop does
		// by opening the shop, keeps that pause.
		Timer.timeState = Def.TimeState.PLAY;
		if (mListener != null) {
			mListener.doConfirm(tipFlag,null);
		}
		tipFlag=0;  //清空标记
		mListener = null;
	}

	public static void loadAnShowTipUI(string title,string msg,UITipsListener listener,int tipFlag)
	{
		Debug.Log (tipFlag+"    , "+msg);

		GameObject obj=GameObject.Find("TipsUI");
		UIComTip tip = obj.GetComponent<UIComTip> ();
		tip.mListener = listener;
		tip.tipFlag = tipFlag;
		tip.show(msg);
	}
}
