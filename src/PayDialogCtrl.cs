/*
 * Runs the shop panel: a table of product rows split into pages of three, shown by switching item
 * objects on and off, with the paging state kept in GameData. Start fills the table and works out
 * the page count. show resets to page 1, scales the panel up and pauses the Timer; btnCloseShop
 * scales it to zero and resumes the Timer. doPay, which ClickItemBuy also calls, sends a row's
 * code to CmBillingAndroid on Android and only closes the shop on other platforms.
 */
using UnityEngine;
using UnityEngine.UI;
using SmsFeeSample;

//计费UI界面
public class PayDialogCtrl : MonoBehaviour {

	public Text labelPage;
	
	public string[][] paylistArray;

	public GameObject[]  items;

	void Start(){

		initData();

		// This runs before pageCurrent is reset below, so the label first shows whatever page
		// GameData held; setItemLabels then refreshes it.
		setPageLabel();

		GameData.pageCurrent = 1;
		// Ceiling of rows divided by 3: ten rows give 10/3 = 3, plus 1 for the remainder, so 4
		// pages.
		GameData.pageCount = paylistArray.Length/3+(paylistArray.Length%3>0? 1:0);

		setItemLabels ();

	}


	public void show(){
		GameData.pageCurrent = 1;
		setItemLabels ();

		transform.localScale=new Vector3 (1,1,1);
		Timer.timeState = Def.TimeState.PAUSE;
	}


	void  Update (){
	}
	

	public void btnCloseShop()
	{
		transform.localScale=new Vector3 (0,0,0);
		Timer.timeState = Def.TimeState.PLAY;
	}

	public void btnLastPage()
	{
		// Paging stays within 1..pageCount, so a click at either end changes nothing.
		if (GameData.pageCurrent > 1) {
			GameData.pageCurrent--;
			doTurnLastPage();
		}
	}

	public void btnNextPage()
	{
		if (GameData.pageCurrent <GameData.pageCount) {
			GameData.pageCurrent++;
			doTurnNextPage();
		}
	}

	public void doClickBuyBtn1()
	{
		Debug.Log ("doClickBuyBtn1");
		doPay(1);
	}

	public void doPay(int btnIndex){
		Debug.Log (btnIndex + "  doPay   pageCurrent:"+GameData.pageCurrent+"   /   "+GameData.pageCount);

		// Button indexes are 1-based and map straight to row btnIndex-1 with no page offset; 0 or
		// a negative index clamps to row 0, so doPay(4) uses row 3.
		int i = btnIndex-1;
		if (i < 0) {
			i = 0;
		}
		Debug.Log (" doPay    ->"+paylistArray[i][0] +"    " + paylistArray[i][1]);
		if (Application.platform == RuntimePlatform.Android ) {
			// Column 3 of the row is the code passed to DoBilling. The panel is hidden at once,
			// but the Timer stays paused because btnCloseShop is not called.
			string paydes = paylistArray[i][3];
			Debug.Log (i +"   doPay  "+ paydes +"       ");
			CmBillingAndroid.Instance.DoBilling (true, true, paydes, "", "cmccpay","OnBillingResult"); 
			transform.localScale =Vector3.zero;
		} else {
			btnCloseShop();
		}
	}

	public void initData(){
		// The table is built only while paylistArray is still null, so an array that is already
		// assigned is kept.
		if (paylistArray == null) {

			paylistArray=new string[][]{
				new string[]{"转变宝石1个","10","购买成功后获得转变宝石1个","001","0","转变宝石1个","1"}, //数据元素随意增加多少个
				new string[]{"炸弹宝石2个","200","购买成功后获得炸弹宝石2个","002","0","炸弹宝石2个","2"},
				new string[]{"时间宝石3个","400","购买成功后获得时间宝石3个","003","0","时间宝石3个","3"},

				new string[]{"转变宝石15个","600","购买成功后获得转变宝石15个","004","0","转变宝石15个","4"}, //数据元素随意增加多少个
				new string[]{"炸弹宝石10个","800","购买成功后获得炸弹宝石10个","005","0","炸弹宝石10个","5"},
				new string[]{"时间宝石10个","1000","购买成功后获得时间宝石10个","006","0","时间宝石10个","6"},

				new string[]{"转变宝石188个","1200","购买成功后获得转变宝石188个","007","0","转变宝石188个","7"}, //数据元素随意增加多少个
				new string[]{"小宝石包","1500","购买成功后获得转变宝石10个","008","0","小宝石包","8"},
				new string[]{"中宝石包","2000","购买成功后获得转变宝石10个","009","0","中宝石包","9"},

				new string[]{"大宝石包","2500","购买成功后获得转变宝石10个","010","0","大宝石包","10"},
			};
		}

	}

	//显示页数预览
	public void setPageLabel(){

		// Falls back to the scene object named pageLabel when no Text was assigned.
		if(null==labelPage){
			GameObject obj_=GameObject.Find("pageLabel");

			labelPage=obj_.GetComponent<Text>();
			obj_=null;
		}
		if(null!=labelPage){
			labelPage.text=GameData.pageCurrent+string.Empty;
		}
	}

	//限定商品显示。
	//ind 当前商品的index值，
	//pageCurrent 页码从1开始
	private void setItemLabels(){

		Debug.Log ("pageCurrent:"+GameData.pageCurrent+"   /   "+GameData.pageCount);

		setPageLabel ();



		if (items != null && items.Length > 0) {

			for(int i=0;i<items.Length;i++){
				int ind = (i%3)+(GameData.pageCurrent-1)*3;
				
				
				// Page 1 shows items 0-2, page 2 shows items 3-5, page 3 shows items 6-7 and page
				// 4 shows items 8-9, with every other item hidden; a page outside 1-4 leaves all
				// items as they were.
				switch(GameData.pageCurrent){
				case 1: 
					for(int k=0;k<items.Length;k++){
						if (i>=3 ) {
							items[i].SetActive(false);
						} else {
							items[i].SetActive(true);
						}
					}

					break;
				case 2:
					for(int k=0;k<items.Length;k++){
						if(i>=3 && i<=5){
							items[i].SetActive(true);
						}else{
							items[i].SetActive(false);
						}
					}

					break;
				case 3:
					for(int k=0;k<items.Length;k++){
						if(i>=6 && i<=7){
							items[i].SetActive(true);
						}else{
							items[i].SetActive(false);
						}
					}
					break;
				case 4:
					for(int k=0;k<items.Length;k++){
						if(i>=8 && i<=9){
							items[i].SetActive(true);
						}else{
							items[i].SetActive(false);
						}
					}

					break;
				}
			}
		}

	}



	//翻页下一页
	public void doTurnNextPage(){
		setItemLabels ();
	}

	//翻页上一页
	public void doTurnLastPage(){
		setItemLabels ();
	}

}
