/*
 * Test behaviour that logs a warning on Start. Its button handler logs again and then loads the
 * s_zzpk scene.
 */
using UnityEngine;

public class testpk : MonoBehaviour {
	void Start () {
		Debug.LogWarning("test*****************");
	}

	void btnClickGotoZZScene(){
		test ();
	}

	void test(){
		Debug.LogWarning("test*****************");
		System.Text.StringBuilder sb= null;
		Debug.Log ("sb:"+sb.ToString());
		Application.LoadLevel ("s_zzpk");
	}
}
