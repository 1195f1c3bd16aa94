/*
 * Draws a debug button that writes each key and position from a new FightFormation's positions
 * map, one per line, to w.txt under Application.dataPath, replacing any earlier file.
 */
using UnityEngine;
using System.Text;
using System.IO;
using System.Collections.Generic;
public class BattleSecneArmyPositionHelper : MonoBehaviour {




	void OnGUI(){

		if(GUI.Button(new Rect(100, 150, 100, 30), "print position")){
			this.output();
		}
	}

	//输出兵卒格子的坐标, 每行 "格子 坐标"
	private void output() {
		StringBuilder sb = new StringBuilder();
		foreach (KeyValuePair<string, Vector3> item in new FightFormation().positions) {
			sb.AppendLine(item.Key + " " + item.Value);
		}
		writer(sb);
	}

	private void writer(StringBuilder sb) {
		
		string filePath = Application.dataPath + "/"  +  "w.txt";


		StreamWriter writer = File.CreateText(filePath);
		writer.WriteLine(sb);
		writer.Close();
		Debug.LogWarning("文件输出完毕：" + filePath);
			
	}
}
