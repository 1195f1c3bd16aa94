using UnityEngine;
using System.Text;
using System.IO;
public class BattleSecneArmyPositionHelper : MonoBehaviour {




	void OnGUI(){

		if(GUI.Button(new Rect(100, 150, 100, 30), "print position")){
			this.output();
		}
	}

	private void output() {
	}

	private void writer(StringBuilder sb) {
		
		string wristbandPath = Application.dataPath + "/"  +  "w.txt";


		StreamWriter writer = File.CreateText(wristbandPath);
		writer.WriteLine(sb);
		writer.Close();
		Debug.LogWarning("文件输出完毕：" + wristbandPath);
			
	}
}
