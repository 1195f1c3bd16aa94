/*
 * Pairs a static holder for a map power reply with a data class that logs its power items.
 * getInstance returns null until setInstance is called. The inner tolog prints a count line and
 * then one line per non-null item, or an empty string when the list is null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class ZZMapPowerInfo 
{

	private static ZZMapPowerInfo instance;
	public static ZZMapPowerInfo getInstance()
	{
		return instance;
	}
	
	public static void setInstance(ZZMapPowerInfo inst)
	{
		ZZMapPowerInfo.instance = inst;
	}

	public int Uid;
	public int Cmd;
	public int Head;

	public ZZMapPowerInfoM Data;

	
	
	private string tocmd(){
		return "uid:" +this.Uid +" r:"+this.Cmd + " head:"+this.Head;
	}

}

public class ZZMapPowerInfoM{
	
	public List<PowerItem> powerList;

	public string tolog(){
		StringBuilder sb = new StringBuilder();
		if(powerList != null){
			sb.Append("数量:"+powerList.Count + "\n");
			foreach(PowerItem cur in powerList){
				if(cur != null){
					sb.Append(cur.tolog()+ "\n");
				}
			}
		}
		return sb.ToString();
	}
}
