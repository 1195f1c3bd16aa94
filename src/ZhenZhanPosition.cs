/*
 * Keeps vectors whose x value serves as an ID; getByID returns the first whose x equals id, or
 * Vector3.zero, and needs position set, unlike tolog.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class ZhenZhanPosition {
	public List<Vector3> position;
	public	ZhenZhanPosition() {}

	public Vector3 getByID(int id){
		foreach(Vector3 curItem in position){
			if(curItem.x == id){
				return curItem;
			}
		}
		return Vector3.zero;
	}

	public string tolog(){
		if(position == null){
			return  " position NULL in  class WorldPoisionConfig";
		}
		StringBuilder sb = new StringBuilder();
		foreach(Vector3 curItem in position){
			sb.Append(curItem + "\n");
		}
		return sb.ToString();
	}
}
