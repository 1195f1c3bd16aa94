/*
 * Shows a button that asks for camera permission and starts the first webcam, a restart button,
 * and the live texture beside them.
 */
using UnityEngine;
using System.Collections;

public class BtnControl : MonoBehaviour {

	public WebCamTexture webTex;
	public string deviceName;

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI(){

		if(	GUI.Button(new Rect(0,10,100,30),"click")){
			StartCoroutine(CallCamera());
		}
		if(	GUI.Button(new Rect(0,80,100,30),"restart") && webTex != null){
			webTex.Play();
		}

		if(webTex != null){
			GUI.DrawTexture(new Rect(110,0,200,200),webTex);
		}


	}

	/// <summary>
	/// Runs as a coroutine so the permission request finishes before it is checked; any earlier
	/// texture is stopped before a new 10 by 10, 10 fps one replaces it.
	/// </summary>
	IEnumerator CallCamera(){
		yield return Application.RequestUserAuthorization(UserAuthorization.WebCam);
		if(Application.HasUserAuthorization(UserAuthorization.WebCam)){
			WebCamDevice[] devices = WebCamTexture.devices;
			if(devices.Length > 0){
				deviceName = devices[0].name;
				if(webTex != null){
					webTex.Stop();
				}
				webTex = new WebCamTexture(deviceName,10,10,10);
				webTex.Play();
			}
		}
	}
}
