// Stand-in for the CMCC billing and sign-in SDK (CmBillingAndroid), with just the members that the
// project calls. Nothing is signed in or paid: like the SDK, it answers through SendMessage to the
// object and method that it was given, in the forms that the project parses.
using UnityEngine;

namespace SmsFeeSample
{
}

public class CmBillingAndroid
{
	public const string ACCOUNT = "guest";

	private static readonly CmBillingAndroid instance = new CmBillingAndroid();

	public static CmBillingAndroid Instance
	{
		get { return instance; }
	}

	// Signs in at once: "<account>|1", an automatic login.
	public void InitializeApp(string appName, string cpName, string tel, string logono, string gameObject, string callback)
	{
		GameObject.Find(gameObject).SendMessage(callback, ACCOUNT + "|1");
	}

	// Always unpaid: "<paycode>|2", the billing failed.
	public void DoBilling(bool isShowDialog, bool isRepeated, string billingIndex, string cpparam, string gameObject, string callback)
	{
		GameObject.Find(gameObject).SendMessage(callback, billingIndex + "|2");
	}

	// The SDK's exit dialog, as if the player confirmed: "1".
	public void ExitWithUICallBack()
	{
		GameObject.Find("cmccpay").SendMessage("doExitUICallBack", "1");
	}

	public void Exit()
	{
		Debug.Log("CmBillingAndroid exit");
	}

	public bool IsMusicEnabled()
	{
		return true;
	}
}
