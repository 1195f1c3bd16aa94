/*
 * Holds one troop type's fields and turns its numeric type into a display label or a single log
 * line.
 */
using UnityEngine;

public class Army
{
	/// <summary>
	/// 兵种ＩＤ
	/// </summary>
	public int armyid;
	/// <summary>
	/// 兵种等级
	/// </summary>
	public int armylevel;
	/// <summary>
	/// 兵种上限
	/// </summary>
	public int armymaxnum;
	/// <summary>
	/// 兵种名称
	/// </summary>
	public string armyname;
	/// <summary>
	/// 兵种数量
	/// </summary>
	public int armynum;
	/// <summary>
	/// 是否可攻击
	/// </summary>
	public int attackable;

	public int complete;
	public string intro;
	public string itemname;
	public int jyungong;
	public string pic;
	public int position;
	public string prearmyname;
	public int qgcost;
	public int type;


	public Army ()
	{
	}

	/// <summary>
	/// Types 4 and 5 are mapped as well; any other value, including 0, leaves the result as an
	/// empty string.
	/// </summary>
	public string getArmyType(){
		string armyType = string.Empty;
//		type":1,//兵种类型   1：普通部队   2：精英部队   3：主将部队
		switch(this.type){
		case 1:
			armyType = "普通部队";
			break;
		case 2:
			armyType = "精英部队";
			break;
		case 3:
			armyType = "主将部队";
			break;
		case 4:
			armyType = "类型4";
			break;
		case 5:
			armyType = "联盟部队";
			break;
		default:
			break;
		}
		return armyType;
	}
	/// <summary>
	/// Prints the count as armymaxnum/armynum, the maximum first.
	/// </summary>
	public string tolog(){
		return "ARMY:  " + this.armyid + "  " + this.armylevel + "  " + this.armyname + "  " + this.intro + "  complete:"+
			this.complete +" "+ this.pic + " type:"+ this.type + " attackable: "+ this.attackable + "     "+ this.armymaxnum
				+"/"+ this.armynum;
	}


}
