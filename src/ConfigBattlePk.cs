/*
 * Builds the lookup tables that battle playback uses to pick assets: soldier animation IDs, light
 * and tip animation names, and groups of soldier IDs by attack style. getInstance creates the
 * single instance lazily, and its constructor allocates every list before running init, which
 * reads the camera size and fills the tables. The get methods then map a soldier ID, skill name or
 * battle result to an effect or animation name, each falling back to a fixed default when nothing
 * matches.
 */
using UnityEngine;
using System.Collections.Generic;
public class ConfigBattlePk{
	
	/// <summary>
	/// Every list must exist before init runs, because each init step calls Clear on its lists;
	/// inited is false on a new object, so init always runs here.
	/// </summary>
	private ConfigBattlePk(){
		soldierAnimationNames = new List<string>();
		lightAnimationNames = new List<string>();
		tipsAnimationNames = new List<string>();
		soldierSwordNames = new List<string>();
		soldierSpearNames = new List<string>();
		soldierArrowNames = new List<string>();
		soldierCavalierNames = new List<string>();
		soldierRobotNames = new List<string>();
		soldierFireNames = new List<string>();
		soldierWaterNames = new List<string>();
		soldierLightNames = new List<string>();
		soldierAirNames = new List<string>();
		soldierRockNames = new List<string>();
		soldierFireCowNames = new List<string>();
		soldierBurstNames = new List<string>();
		soldierFloodNames = new List<string>();
		soldierThunderNames = new List<string>();
		soldierInspireNames = new List<string>();
		soldierTreatNames = new List<string>();
		
		if(!this.inited){
			this.init();
		}
	}
	private static ConfigBattlePk _instance = null;
	/// <summary>
	/// Creates the instance on the first call and returns that same object afterwards, so the
	/// camera values are those read at that first call unless initCameraLcd is run again.
	/// </summary>
	public static ConfigBattlePk getInstance(){
		if(_instance == null){
			_instance = new ConfigBattlePk();
		}
		return _instance;
	}
	
	/// <summary>
	/// Set only at the end of init.
	/// </summary>
	public bool inited{ get; set; }  			// 是否初始化
	/// <summary>
	/// Pixel size of the camera named CameraPk, or FightConst.SCREEN_WIDTH and SCREEN_HEIGHT when
	/// no such camera is found.
	/// </summary>
	public float lcdw{ get; set; }  			// 当前摄像机像素宽度
	public float lcdh{ get; set; }  			// 当前摄像机像素高度
	/// <summary>
	/// Camera size divided by the FightConst size on x and y; z stays 1.
	/// </summary>
	public Vector3 lcdScale{ get; set; }  		// 尺度系数
		
	public List<string> soldierAnimationNames{ get; set; }
	public List<string> lightAnimationNames{ get; set; }
	public List<string> tipsAnimationNames{ get; set; }
	
	public List<string> soldierSwordNames{ get; set; }
	public List<string> soldierSpearNames{ get; set; }
	public List<string> soldierArrowNames{ get; set; }
	public List<string> soldierCavalierNames{ get; set; }
	public List<string> soldierRobotNames{ get; set; }
	
	public List<string> soldierFireNames{ get; set; }
	public List<string> soldierWaterNames{ get; set; }
	public List<string> soldierLightNames{ get; set; }
	public List<string> soldierAirNames{ get; set; }
	public List<string> soldierRockNames{ get; set; }
	public List<string> soldierFireCowNames{ get; set; }
	public List<string> soldierBurstNames{ get; set; }
	public List<string> soldierFloodNames{ get; set; }
	public List<string> soldierThunderNames{ get; set; }
	public List<string> soldierInspireNames{ get; set; }
	public List<string> soldierTreatNames{ get; set; }
	
	/// <summary>
	/// Camera values are read first, then each table is rebuilt; inited is set only after every
	/// step finishes, so an exception in a step leaves it false.
	/// </summary>
	public void init(){
		initCameraLcd();
		initSoldierAnimationName();
		initLightAnimationName();
		initTipsAnimationName();
		initSoldierTypeName();
		this.inited = true;
	}
	
	/// <summary>
	/// Empties only soldierAnimationNames; the other tables keep their entries and inited stays
	/// true.
	/// </summary>
	public void clear(){
		this.soldierAnimationNames.Clear();	
	}
	
	/// <summary>
	/// Starts from the FightConst size with scale (1,1,1) so the values are defined even when no
	/// camera matches; with a CameraPk camera twice that width and height, lcdScale becomes
	/// (2,2,1).
	/// </summary>
	public void initCameraLcd(){
		this.lcdw = FightConst.SCREEN_WIDTH;
		this.lcdh = FightConst.SCREEN_HEIGHT;
		this.lcdScale = new Vector3(1,1,1);

		Camera[] allCamera = Camera.allCameras;
		
		foreach(Camera item in allCamera){
			// The name match is exact and case-sensitive, and break keeps the first matching
			// camera.
			if(item != null && item.name.Equals("CameraPk")){
				
				this.lcdw = item.pixelWidth;
				this.lcdh = item.pixelHeight;
				this.lcdScale = new Vector3(lcdw/FightConst.SCREEN_WIDTH,lcdh/FightConst.SCREEN_HEIGHT,1);
				break;
			}
		}
	}
	
	/// <summary>
	/// IDs are kept as strings in groups by leading digit; the list is cleared first so a repeat
	/// call does not duplicate entries.
	/// </summary>
	public void initSoldierAnimationName(){
		soldierAnimationNames.Clear();
		this.soldierAnimationNames.Add("0");
		soldierAnimationNames.Add("1100");
		soldierAnimationNames.Add("1101");
		soldierAnimationNames.Add("1201");
		soldierAnimationNames.Add("1202");
		soldierAnimationNames.Add("1301");
		soldierAnimationNames.Add("1302");
		soldierAnimationNames.Add("1303");
		soldierAnimationNames.Add("1304");
		soldierAnimationNames.Add("1305");
		soldierAnimationNames.Add("1401");
		soldierAnimationNames.Add("1402");
		soldierAnimationNames.Add("1403");
		soldierAnimationNames.Add("1404");
		soldierAnimationNames.Add("1405");
		soldierAnimationNames.Add("1406");
		soldierAnimationNames.Add("1407");
		soldierAnimationNames.Add("1408");
		soldierAnimationNames.Add("1409");
		soldierAnimationNames.Add("1410");
		soldierAnimationNames.Add("1411");
		soldierAnimationNames.Add("1412");
		
		soldierAnimationNames.Add("2101");
		soldierAnimationNames.Add("2201");
		soldierAnimationNames.Add("2202");
		soldierAnimationNames.Add("2301");
		soldierAnimationNames.Add("2302");
		soldierAnimationNames.Add("2303");
		soldierAnimationNames.Add("2304");
		soldierAnimationNames.Add("2401");
		soldierAnimationNames.Add("2402");
		soldierAnimationNames.Add("2403");
		soldierAnimationNames.Add("2404");
		soldierAnimationNames.Add("2405");
		soldierAnimationNames.Add("2406");
		soldierAnimationNames.Add("2407");
		soldierAnimationNames.Add("2408");
		soldierAnimationNames.Add("2409");
		soldierAnimationNames.Add("2410");
		soldierAnimationNames.Add("2411");
		
		soldierAnimationNames.Add("3101");
		soldierAnimationNames.Add("3201");
		soldierAnimationNames.Add("3202");
		soldierAnimationNames.Add("3301");
		soldierAnimationNames.Add("3302");
		soldierAnimationNames.Add("3303");
		soldierAnimationNames.Add("3304");
		soldierAnimationNames.Add("3401");
		soldierAnimationNames.Add("3402");
		soldierAnimationNames.Add("3403");
		soldierAnimationNames.Add("3404");
		soldierAnimationNames.Add("3405");
		soldierAnimationNames.Add("3406");
		soldierAnimationNames.Add("3407");
		soldierAnimationNames.Add("3408");
		soldierAnimationNames.Add("3409");
		soldierAnimationNames.Add("3410");
		
		soldierAnimationNames.Add("4301");
		soldierAnimationNames.Add("4302");
		soldierAnimationNames.Add("4303");
		soldierAnimationNames.Add("4311");
		soldierAnimationNames.Add("4312");
		
		soldierAnimationNames.Add("4401");
		soldierAnimationNames.Add("4402");
		soldierAnimationNames.Add("4403");
		soldierAnimationNames.Add("4404");
		soldierAnimationNames.Add("4405");
		soldierAnimationNames.Add("4406");
		soldierAnimationNames.Add("4411");
		soldierAnimationNames.Add("4412");
		soldierAnimationNames.Add("4413");
		
		soldierAnimationNames.Add("5201");
		soldierAnimationNames.Add("5301");
		soldierAnimationNames.Add("5302");
		soldierAnimationNames.Add("5401");
		soldierAnimationNames.Add("5402");
		soldierAnimationNames.Add("5403");
		soldierAnimationNames.Add("5404");
		soldierAnimationNames.Add("5405");
		soldierAnimationNames.Add("5406");
	}
	
	/// <summary>
	/// Holds COMMON and lowercase stzf beside the SK_ and ST_ names; string lookups in this list
	/// match case exactly.
	/// </summary>
	public void initLightAnimationName(){
		lightAnimationNames.Clear();
		lightAnimationNames.Add("COMMON");
		lightAnimationNames.Add("SK_BSFZ");
		lightAnimationNames.Add("SK_CQZR");
		lightAnimationNames.Add("SK_DCJS");
		lightAnimationNames.Add("SK_FKWZ");
		lightAnimationNames.Add("SK_FSFJ");
		lightAnimationNames.Add("SK_GW");
		lightAnimationNames.Add("SK_KNZS");
		lightAnimationNames.Add("SK_QMCJ");
		lightAnimationNames.Add("SK_SDJ");
		lightAnimationNames.Add("SK_SDJX");
		lightAnimationNames.Add("SK_SMMF");
		lightAnimationNames.Add("SK_TJCF");
		lightAnimationNames.Add("SK_TSSH");
		lightAnimationNames.Add("SK_XYTX1");
		lightAnimationNames.Add("SK_XYTX2");
		lightAnimationNames.Add("SK_YSJF");
		lightAnimationNames.Add("SK_ZZHJ");
		lightAnimationNames.Add("ST_HL");
		lightAnimationNames.Add("ST_SH");
		lightAnimationNames.Add("ST_TB");
		lightAnimationNames.Add("stzf");
	}
	
	/// <summary>
	/// Five fixed names, rebuilt from empty on each call.
	/// </summary>
	public void initTipsAnimationName(){
		tipsAnimationNames.Clear();
		tipsAnimationNames.Add("FI_BJ");
		tipsAnimationNames.Add("FI_DD");
		tipsAnimationNames.Add("FI_FJ");
		tipsAnimationNames.Add("FI_HB");
		tipsAnimationNames.Add("FI_SB");
	}
	
	/// <summary>
	/// Sorts soldier IDs into the groups that getSoldierAttackEffect checks, clearing each filled
	/// list first; some IDs in soldierAnimationNames, such as 1100, 1404, 3407 or 4311, are in no
	/// group and so get the default effect.
	/// </summary>
	public void initSoldierTypeName(){
		soldierSwordNames.Clear();
		soldierSwordNames.Add("1101");
		soldierSwordNames.Add("1201");
		soldierSwordNames.Add("1202");
		soldierSwordNames.Add("1301");
		soldierSwordNames.Add("1302");
		soldierSwordNames.Add("1401");
		soldierSwordNames.Add("1402");
		soldierSwordNames.Add("1403");
		soldierSwordNames.Add("1405");
		soldierSwordNames.Add("1406");
		soldierSwordNames.Add("1408");
		soldierSwordNames.Add("1409");
		soldierSwordNames.Add("1410");
		
		soldierSpearNames.Clear();
		// 1303 to 1305 and 1407 lie among the sword IDs by number but take the spear effect.
		soldierSpearNames.Add("1303");
		soldierSpearNames.Add("1304");
		soldierSpearNames.Add("1305");
		soldierSpearNames.Add("1407");
		
		soldierArrowNames.Clear();
		soldierArrowNames.Add("3101");
		soldierArrowNames.Add("3201");
		soldierArrowNames.Add("3202");
		soldierArrowNames.Add("3301");
		soldierArrowNames.Add("3302");
		soldierArrowNames.Add("3303");
		soldierArrowNames.Add("3304");
		soldierArrowNames.Add("3401");
		soldierArrowNames.Add("3402");
		soldierArrowNames.Add("3403");
		soldierArrowNames.Add("3404");
		soldierArrowNames.Add("3405");
		soldierArrowNames.Add("3406");
		
		soldierCavalierNames.Clear();
		soldierCavalierNames.Add("2101");
		soldierCavalierNames.Add("2201");
		soldierCavalierNames.Add("2202");
		soldierCavalierNames.Add("2301");
		soldierCavalierNames.Add("2302");
		soldierCavalierNames.Add("2303");
		soldierCavalierNames.Add("2304");
		soldierCavalierNames.Add("2401");
		soldierCavalierNames.Add("2402");
		soldierCavalierNames.Add("2403");
		soldierCavalierNames.Add("2404");
		soldierCavalierNames.Add("2405");
		soldierCavalierNames.Add("2406");
		soldierCavalierNames.Add("2407");
		soldierCavalierNames.Add("2408");
		soldierCavalierNames.Add("2409");
		soldierCavalierNames.Add("2410");
		soldierCavalierNames.Add("2411");
		
		soldierRobotNames.Clear();
		soldierRobotNames.Add("5201");
		soldierRobotNames.Add("5301");
		soldierRobotNames.Add("5302");
		soldierRobotNames.Add("5401");
		soldierRobotNames.Add("5402");
		soldierRobotNames.Add("5403");
		soldierRobotNames.Add("5404");
		soldierRobotNames.Add("5405");
		soldierRobotNames.Add("5406");
		
		// Fire, water and light each hold a single ID from the 430x range.
		soldierFireNames.Clear();
		soldierFireNames.Add("4301");
		
		soldierWaterNames.Clear();
		soldierWaterNames.Add("4302");
		
		soldierLightNames.Clear();
		soldierLightNames.Add("4303");
		
		// The 440x IDs are split across air (4404 to 4406), burst (4401), flood (4402) and thunder
		// (4403).
		soldierAirNames.Clear();
		soldierAirNames.Add("4404");
		soldierAirNames.Add("4405");
		soldierAirNames.Add("4406");
		
		soldierBurstNames.Clear();
		soldierBurstNames.Add("4401");
		
		soldierFloodNames.Clear();
		soldierFloodNames.Add("4402");
		
		soldierThunderNames.Clear();
		soldierThunderNames.Add("4403");
	}
	
	/// <summary>
	/// Reduces a skill name to the light animation to show, with several skills sharing one:
	/// SK_MTQL and SK_YZZJ both give SK_CQZR, and SK_XYTX gives SK_XYTX1. Any name not listed,
	/// including the empty string, returns SK_PT; skillName must not be null, since Equals is
	/// called on it.
	/// </summary>
	public string getSkillLightAnimation(string skillName){
		string animationName = "SK_PT";
		
		if(skillName.Equals("SK_PT")){
			animationName = "SK_PT";
		}else if(skillName.Equals("SK_BSFZ")){
			animationName = "SK_BSFZ";
		}else if(skillName.Equals("SK_CQZR") || skillName.Equals("SK_MTQL") || skillName.Equals("SK_YZZJ")){
			animationName = "SK_CQZR";
		}else if(skillName.Equals("SK_DCJS") || skillName.Equals("SK_SGWS")){
			animationName = "SK_DCJS";
		}else if(skillName.Equals("SK_FKWZ")){
			animationName = "SK_FKWZ";
		}else if(skillName.Equals("SK_FSFJ")){
			animationName = "SK_FSFJ";
		}else if(skillName.Equals("SK_GW")){
			animationName = "SK_GW";
		}else if(skillName.Equals("SK_KNZS") || skillName.Equals("SK_QZQW")){
			animationName = "SK_KNZS";
		}else if(skillName.Equals("SK_MJZX")){
			animationName = "SK_MJZX";
		}else if(skillName.Equals("SK_QMCJ")){
			animationName = "SK_QMCJ";
		}else if(skillName.Equals("SK_SDJ")){
			animationName = "SK_SDJ";
		}else if(skillName.Equals("SK_SDJX")){
			animationName = "SK_SDJX";
		}else if(skillName.Equals("SK_ADCC") || skillName.Equals("SK_SMMF")){
			animationName = "SK_SMMF";
		}else if(skillName.Equals("SK_TJCF")){
			animationName = "SK_TJCF";
		}else if(skillName.Equals("SK_TSSH")){
			animationName = "SK_TSSH";
		}else if(skillName.Equals("SK_XYTX") || skillName.Equals("SK_XYTX1")){
			animationName = "SK_XYTX1";
		}else if(skillName.Equals("SK_XYTX2")){
			animationName = "SK_XYTX2";
		}else if(skillName.Equals("SK_YSJF") || skillName.Equals("SK_ZYJS")){
			animationName = "SK_YSJF";
		}else if(skillName.Equals("SK_ZZHJ")){
			animationName = "SK_ZZHJ";
		}
		
		return animationName;
	}
	
	/// <summary>
	/// Checks the groups in a fixed order and returns the effect of the first group that holds
	/// soldierName, so an ID placed in two groups takes the earlier one. Example: 1303 is only in
	/// the spear list and gives att_3, while 1404 is in none and gives the default att_2, the same
	/// as a sword ID. A null name matches nothing and also gives att_2.
	/// </summary>
	public string getSoldierAttackEffect(string soldierName){
		string attackEffectName = "att_2";
		
		if(soldierSwordNames.Contains(soldierName)){
			attackEffectName = "att_2";
		}else if(soldierSpearNames.Contains(soldierName)){
			attackEffectName = "att_3";
		}else if(soldierArrowNames.Contains(soldierName)){
			attackEffectName = "att_4";
		}else if(soldierCavalierNames.Contains(soldierName)){
			attackEffectName = "att_5";
		}else if(soldierRobotNames.Contains(soldierName)){
			attackEffectName = "att_6";
		}else if(soldierFireNames.Contains(soldierName)){
			attackEffectName = "att_7";
		}else if(soldierWaterNames.Contains(soldierName)){
			attackEffectName = "att_8";
		}else if(soldierLightNames.Contains(soldierName)){
			attackEffectName = "att_9";
		}else if(soldierAirNames.Contains(soldierName)){
			attackEffectName = "att_10";
		}else if(soldierRockNames.Contains(soldierName)){
			attackEffectName = "att_11";
		}else if(soldierFireCowNames.Contains(soldierName)){
			attackEffectName = "att_12";
		}else if(soldierBurstNames.Contains(soldierName)){
			attackEffectName = "att_13";
		}else if(soldierFloodNames.Contains(soldierName)){
			attackEffectName = "att_14";
		}else if(soldierThunderNames.Contains(soldierName)){
			attackEffectName = "att_15";
		}else if(soldierInspireNames.Contains(soldierName)){
			attackEffectName = "att_16";
		}else if(soldierTreatNames.Contains(soldierName)){
			attackEffectName = "att_17";
		}
		
		return attackEffectName;
	}
	
	/// <summary>
	/// Compares with ==, so a null name returns the default skill_18 instead of throwing; that
	/// default equals the result for SK_QMCJ and SK_SDJX. Only the exact SK_XYTX gives skill_21,
	/// and SK_XYTX1 falls to skill_18, though getSkillLightAnimation treats both alike.
	/// </summary>
	public string getSkillEffect(string skillName){
		string skillEffectName = "skill_18";
		
		if(skillName == "SK_QMCJ"){
			skillEffectName = "skill_18";
		}else if(skillName == "SK_SDJX"){
			skillEffectName = "skill_18";
		}else if(skillName == "SK_CQZR"){
			skillEffectName = "skill_20";
		}else if(skillName == "SK_XYTX"){
			skillEffectName = "skill_21";
		}else if(skillName == "SK_MJZX"){
			skillEffectName = "skill_22";
		}else if(skillName == "SK_DCJS"){
			skillEffectName = "skill_23";
		}else if(skillName == "SK_ZYJS"){
			skillEffectName = "skill_24";
		}else if(skillName == "SK_QZQW"){
			skillEffectName = "skill_25";
		}else if(skillName == "SK_SMMF"){
			skillEffectName = "skill_26";
		}else if(skillName == "SK_MTQL"){
			skillEffectName = "skill_27";
		}else if(skillName == "SK_ADCC"){
			skillEffectName = "skill_28";
		}else if(skillName == "SK_BSFZ"){
			skillEffectName = "skill_29";
		}else if(skillName == "SK_FKWZ"){
			skillEffectName = "skill_30";
		}else if(skillName == "SK_PLGJ"){
			skillEffectName = "skill_31";
		}else if(skillName == "SK_QYGJ"){
			skillEffectName = "skill_32";
		}else if(skillName == "SK_SDJ"){
			skillEffectName = "skill_33";
		}else if(skillName == "SK_SGWS"){
			skillEffectName = "skill_34";
		}else if(skillName == "SK_TJCF"){
			skillEffectName = "skill_35";
		}else if(skillName == "SK_YZZJ"){
			skillEffectName = "skill_36";
		}else if(skillName == "SK_ZZHJ"){
			skillEffectName = "skill_37";
		}else if(skillName == "SK_YSJF"){
			skillEffectName = "skill_38";
		}else if(skillName == "SK_FSFJ"){
			skillEffectName = "skill_39";
		}else if(skillName == "SK_TSSH"){
			skillEffectName = "skill_40";
		}else if(skillName == "SK_HLTX"){
			skillEffectName = "skill_41";
		}else if(skillName == "SK_KNZS"){
			skillEffectName = "skill_42";
		}
		
		return skillEffectName;
	}
	
	/// <summary>
	/// winp is parsed with the invariant culture before winside is checked, so 0.75 reads the same
	/// on every locale, and a null or non-numeric winp throws even for a draw. winside 1 yields
	/// win_05 and 2 yields lost_05 for any winp; 0 and every other value keep win_00.
	/// </summary>
	public string getPkResultLightName(int winside,string winp){
		string lightName = "win_00";
		
		float winpper = float.Parse(winp, System.Globalization.CultureInfo.InvariantCulture);
		
		if(winside == 0){//draw
			lightName = "win_00";
		}else if(winside == 1){//win
			if(winpper < 0.2f){
				lightName = "win_05";
			}else if(winpper < 0.4f){
				lightName = "win_05";
			}else if(winpper < 0.6f){
				lightName = "win_05";
			}else if(winpper < 0.8f){
				lightName = "win_05";
			}else{
				lightName = "win_05";
			}
		}else if(winside == 2){//lost
			if(winpper < 0.2f){
				lightName = "lost_05";
			}else if(winpper < 0.4f){
				lightName = "lost_05";
			}else if(winpper < 0.6f){
				lightName = "lost_05";
			}else if(winpper < 0.8f){
				lightName = "lost_05";
			}else{
				lightName = "lost_05";
			}
		}
		
		return lightName;
	}
}
