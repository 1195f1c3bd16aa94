/*
 * Sets up the billing SDK on Android only. Awake calls initCmccBaseSdk, which passes the app,
 * company and phone values from GameData to InitializeApp and then logs the music switch state.
 * loginResult parses a "name|code" string, and codes 1 and 2 reach doSuccessLogin. A listener can
 * be stored through setAutoLoginCallBackBase.
 */
using UnityEngine;

public class CmccAndroidSdkInit : MonoBehaviour
{
	public const int F_NORMAL = 0;
	public const int F_ZHUXIAO = 1;
		
	private CmccLoginOKListener mListener = null;

	private string  logono = string.Empty;

	public static int  fromFlag = F_NORMAL;

	
	void Awake()
	{
		 
		if(Application.platform == RuntimePlatform.Android)
		{ 
			Debug.Log("           Awake                       android cmcc sdk  init ");

			initCmccBaseSdk();
		}
		
	}

	void Start()
	{
		Debug.Log("                     Start             CmccAndroidSdkInit cmcc sdk   ");
		setLoginCallBack ();
	}

	private static void loadSound(){

	}


	
	/// <summary>
	/// 初始化移动安全基地CMCCBASESDK服务
	/// </summary>
	
	public void initCmccBaseSdk()
	{
		// Checked again here, so a direct call on any other platform does nothing.
		if(Application.platform == RuntimePlatform.Android)
		{ 
			Debug.Log("                                  android cmcc sdk  init ");

			// The last argument matches the name of the loginResult method below.
			CmBillingAndroid.Instance.InitializeApp(GameData.APP_NAME, GameData.CP_NAME , GameData.APP_TEL, logono, "cmccinit", "loginResult");
			setLoginCallBack ();
			//检查移动基地app的背景音乐的开关状态
			CheckGameBackgroundMusic ();
		}
	 
		
	}

	/// <summary>
	/// 设置启动回调函数
	/// </summary>
	private void setLoginCallBack()
	{
	}
	
	//设置监听函数
	public void setAutoLoginCallBackBase(CmccLoginOKListener lis)
	{
		Debug.Log(" setAutoLoginCallBackBase  设置接口   ");
		this.mListener = lis;
	}
	
	/// <summary>
	/// 登录请求结果,回调函数
	/// </summary>
	/// <param name='result'>
	/// 如果result等于1 则登录成功 ,否则登录出现异常
	/// </param>
	private void loginResult(string result)
	{
		Debug.Log("登录结果logono："  + logono);
		Debug.Log("登录结果："  + result);
		// For example, "player|2" gives flag 2 and calls doSuccessLogin("player"). Codes 0, 11, 22
		// and unlisted codes do nothing. A non-numeric code makes int.Parse throw.
		string[] s = result.Split ('|');
		
		int flag = int.Parse (s [1]);
		string name = s [0];

		if (flag == 0) {
			//登录界面只显示账号  还没点击登录按钮 正在输入账号
		
		} else if (flag == 1) {
			//自动登录成功 取消账号输入 
		
			doSuccessLogin (name);

		} else if (flag == 11) {
			//界面只显示账号 已点击登录按钮 正在输入账号ling
			
		} else if (flag == 2) {
			//界面只显示账号 还没点击登录按钮 不输入账号
			doSuccessLogin (name);

		} else if (flag == 22) {
			//界面只显示账号 已点击登录账户 不输入账号
		
		}
	}
	
	private void doSuccessLogin(string name)
	{
		Debug.Log("   登录成功  ，回调接口NULL ");
	}
	
	private void doFailLogin()
	{
	}

	/// <summary>
	/// 检查游戏背景音乐的开关
	/// </summary>
	public static void CheckGameBackgroundMusic()
	{
		// Either branch only logs; the volume is not changed.
		if(CmBillingAndroid.Instance.IsMusicEnabled())
		{
			//第三方的游戏应该接着播放该背景音乐
			Debug.Log("                                  IsMusicEnabled=true");
		}
		else
		{
			Debug.Log("                                 IsMusicEnabled=false");
			//第三方的游戏应该设置为静音

		}
	}
	
}
