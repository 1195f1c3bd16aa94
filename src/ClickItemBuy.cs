using UnityEngine;

public class ClickItemBuy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void doClickBuy()
	{
		string ind=transform.parent.gameObject.name.Substring(4);
		Debug.Log ("doClickBuy="+transform.parent.gameObject.name);
		int i=int.Parse(ind);
		
		PayDialogCtrl payDialog=GameObject.FindObjectOfType<PayDialogCtrl>();
		payDialog.doPay (i);
		payDialog = null;
	}
}
