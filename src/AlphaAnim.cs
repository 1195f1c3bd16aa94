/*
 * Holds a number label's GameObject with its grid position, offsets and base coordinates; initData
 * creates an empty GameObject, and delData destroys it and clears both references.
 */
using UnityEngine;

public class AlphaAnim {

	public int position;
	public int num;
	public GameObject goNum;
	public float NumOffsetX;
	public float NumOffsetY;
	public float x;
	public float y;
	public float BaseX;
	public float BaseY;
	
	public MoveLine lineNumMoveDistance;
	void Start () {
		
		
	}
	public void initData(string num ,string posi,bool isAddNum,float baseX, float baseY){

		goNum = new GameObject();
	}
	
	public void delData(){
    UnityEngine.GameObject.Destroy(goNum);
	lineNumMoveDistance = null;
	goNum = null;
	}
	
	/// <summary>
	/// 绘制动画。
	/// </summary>
	public void drawAlpha() {
	}
}
