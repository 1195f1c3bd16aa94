/*
 * Static game-wide state: shop paging, the three item counts and their PlayerPrefs keys.
 * initDjNubmer loads each count from PlayerPrefs and seeds defaults on first run, and ClickShop
 * writes each count back after it is used.
 */
using UnityEngine;

public class GameData
{
	public static bool IS_CMCC_SDK_ENABLE = true;
	
	public static string APP_NAME = "幻宝魔石";

	public static string APP_TEL = "*";

	public static string CP_NAME = "*";

	
	//计费点信息
	public static string currentPaycode;

	public static int pageCount=4;

	public static int pageCurrent=1;

	public static int dj1TransferNumber;

	public static int dj2BoomNumber;

	public static int dj3AddTimeNumber;

	public static string KEY_1Transfer="dj1TransferNumber";
	
	public static string KEY_2Boom="dj2BoomNumber";
	
	public static string KEY_3AddTime="dj3AddTimeNumber";


	
	public static void saveDj(string key,int numberAdd){
		// A negative stored value counts as 0 before numberAdd is added; for example, a stored -2
		// plus 5 saves 5.
		int temp=PlayerPrefs.GetInt(key,0);
		if(temp<=0){
			temp=0;
		}
		PlayerPrefs.SetInt(key,temp+numberAdd);
		PlayerPrefs.Save();
	}
	
	
	public static void initDjNubmer(){
		if(PlayerPrefs.HasKey(KEY_1Transfer)){
			dj1TransferNumber=PlayerPrefs.GetInt(KEY_1Transfer,0);
		}else{
			// On first run the key is absent, so GetInt inside saveDj returns 0 and the saved
			// value equals this default of 10.
			dj1TransferNumber=10;
			saveDj(KEY_1Transfer,dj1TransferNumber);
		}
		
		if(PlayerPrefs.HasKey(KEY_2Boom)){
			dj2BoomNumber=PlayerPrefs.GetInt(KEY_2Boom,0);
		}else{
			dj2BoomNumber=3;
			saveDj(KEY_2Boom,dj2BoomNumber);
		}
		
		if(PlayerPrefs.HasKey(KEY_3AddTime)){
			dj3AddTimeNumber=PlayerPrefs.GetInt(KEY_3AddTime,0);
		}else{
			dj3AddTimeNumber=5;
			saveDj(KEY_3AddTime,dj3AddTimeNumber);
		}
		tologDj ();
	}

	public static void tologDj(){
		Debug.Log("-----------------------------");
		Debug.Log("转化="+dj1TransferNumber);
		Debug.Log("炸弹="+dj2BoomNumber);
		Debug.Log("时间="+dj3AddTimeNumber);
	}
}
