/*
 * Static holder for a power map reply; getInstance returns null until setInstance stores one, and
 * tolog returns a placeholder line when Data is null.
 */
using UnityEngine;
public class PowerMapList{

	private static PowerMapList instance;
	public	int Uid;
	public	int Cmd;
	public	int Head;
	public	PowerMapDataM Data;
	
	public	PowerMapList(){}
	
	
	public static PowerMapList getInstance(){
		return instance;
	}
	
	public static void setInstance(PowerMapList inst){
		instance = inst;
	}
	
	
	private string tocmd(){
		return "uid:" +this.Uid +" r:"+this.Cmd + " head:"+this.Head;
	}


	public string tolog(){
		if(this.Data == null){
			return "                   powerlist NULL";
		}
		return " cmd: " + Uid +"  "+ Cmd+"   "+Head +"   "+ this.Data.tolog();
	}
}
