/*
 * Record for one power entry; tolog prints only id, name and state.
 */
using UnityEngine;
public class PowerItem  {

	public	int powerId;
	public	string powerName;
	public int needGolds;
	public int powerState ;

	public int prestige;
	public int remainFriendsNum;

	public	PowerItem(){}

	public string tolog(){
		return "powerId:"+this.powerId + "  powerName:"+this.powerName + " powerState:"+this.powerState;
	}
}
