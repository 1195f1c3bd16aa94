/*
 * Keeps a list of Army records behind a static holder that stays null until setInstance is called;
 * callers look entries up by armyid or log them through the inner data class.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class ArmyInfoOfPower
{

	private static ArmyInfoOfPower instance = null;
	public static ArmyInfoOfPower getInstance()
	{
		return instance;
	}
	
	public static void setInstance(ArmyInfoOfPower instance)
	{
		ArmyInfoOfPower.instance = instance;
	}



	public int Uid;
	public int Cmd;
	public int Head;
	public ArmyInfoOfPowerM Data;
	

	public ArmyInfoOfPower ()
	{
	}

	public string tolog(){
		if(Data == null){
			return "data NULL";
		}
		return Data.tolog();
	}

	/// <summary>
	/// Linear scan that returns the first entry with a matching armyid, or null when Data, the list
	/// or any match is missing.
	/// </summary>
	public Army getArmyByArmyID(int armyid){
		if(Data != null && Data.army != null){
			foreach(Army item in Data.army){
				if(item != null && item.armyid == armyid){
					return item;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Drops the list as well as emptying it, so later lookups return null until new data is
	/// assigned.
	/// </summary>
	public void clear(){
		if(Data != null && Data.army != null){
			Data.army.Clear();
			Data.army = null;
		}
	}

}

public class ArmyInfoOfPowerM{

	public List<Army> army;
	

	public string tolog(){
		StringBuilder sb = new StringBuilder();
		if(army != null){
			foreach(Army item in army){
				sb.Append(item.tolog() + "\n");
			}
		}
		return sb.ToString();
	}
}
