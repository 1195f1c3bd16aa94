/*
 * Renders power items as a count line, then one line per non-null item; a null list yields an
 * empty string.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class PowerMapDataM  {

	public	List<PowerItem> powerList;

	public	PowerMapDataM(){}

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
