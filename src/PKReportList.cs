/*
 * Holds a report reply with a title and message lines behind a static instance created on first
 * use, and renders it as log text.
 */
using System.Text;
public class PKReportList{

	public	int Uid;
	public	int Cmd;
	public	int Head;
	public	PKReportListM Data;

	public	PKReportList(){}
	
	
	private static PKReportList instance = null;

	public static PKReportList getInstance(){
		if(instance == null){
			instance = new PKReportList();
		}
		return instance;
	}
	public static void setInstance(PKReportList src){
		instance = src;
	}
	
	
	private string tocmd(){
		return "uid:" +this.Uid +" r:"+this.Cmd + " head:"+this.Head;
	}

	/// <summary>
	/// Data and its msg array must be non-null here, as both are dereferenced without a check.
	/// </summary>
	public string tolog(){
		return this.tocmd() + " \n" + this.Data.tolog();
	}
	
}

public class PKReportListM{
	
	public string title;
	public string[]msg;

	public PKReportListM(){}



	public string tolog(){
		StringBuilder sb = new StringBuilder();
		sb.Append(title + "\n");
		foreach(string cur in  msg){
			sb.Append(cur +"\n");
		}
		return sb.ToString();
	}

}
