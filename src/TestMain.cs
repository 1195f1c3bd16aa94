/*
 * Draws three debug IMGUI buttons at the top left. Each calls a GameController effect on this same
 * GameObject: bonus power, a bomb at cell (1,1), and bonus time.
 */
using UnityEngine;

public class TestMain : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

	}

	void OnGUI()
	{
		if (GUI.Button(new Rect(10,  10, 100, 20), "ADDPOWER"))
		{
			GameController gc = GetComponent<GameController> ();
			gc.AddBonusPower ();
		}
		
		if (GUI.Button(new Rect(10,  35, 100, 20), "PBoom"))
		{
			GameController gc = GetComponent<GameController> ();
			gc.PBoom(1,1);
		}
		if (GUI.Button(new Rect(10,  55, 100, 20), "PBonusTime"))
		{
			GameController gc = GetComponent<GameController> ();
			gc.PBonusTime();
		}
	}
}
