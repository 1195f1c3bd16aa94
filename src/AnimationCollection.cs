/*
 * Groups animation actions for one attacker and defender pair; a position string that int.Parse
 * rejects leaves its field at 0, since the exception is swallowed.
 */
using UnityEngine;
using System.Collections.Generic;
public class AnimationCollection {

	public int position;
	public int defenderPosi;

	public AnimationCollection (string attPos,string defPos){
		this.actions = new List<AnimationAction> ();
		this.time = 0;
		try{
			position = int.Parse(attPos);	
		}catch(System.Exception e){}
		

		try{
			defenderPosi = int.Parse(defPos);
			
		}catch(System.Exception e){}
	}

	// 动作
	public List<AnimationAction> actions{ get; set;}
	
	// 播放时间
	public float time{ get; set;}

	
}
