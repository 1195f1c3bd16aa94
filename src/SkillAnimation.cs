/*
 * Holds the scene objects for one skill effect. init stores its parameters, reads the screen
 * position from the formation and creates goSkill at 20x scale. delData destroys each of the three
 * objects that is set and nulls its reference.
 */
using UnityEngine;
public class SkillAnimation
{
	public int position;

	public int OffSetX;
	public int OffSetY;
	
	public float PositionX;
	public float PositionY;
	
	public string skillName = string.Empty;

	public bool isSkillText;					//判断是否有技能文字
	public GameObject goSkill;   //技能主体部分
	public GameObject goSkillTextBg; //技能文本的背景
	public GameObject goSkillText;   //技能文本

	public FightFormation formation;
	public GameObject Team;

	public void init(string skillName , int position , bool isSkillText ,int OffSetX , int OffSetY ,FightFormation formation)
	{
		this.skillName = skillName;
		this.position = position;
		this.formation = formation;
		this.OffSetX = OffSetX;
		this.OffSetY = OffSetY;

		this.isSkillText = isSkillText;

		// Positions are keyed by the position's decimal text, e.g. 12 is looked up as "12".
		PositionX = formation.positions[""+position].x  ;
		PositionY = formation.positions[""+position].y  ;

		goSkill = new GameObject();
		goSkill.AddComponent<MeshRenderer>();
		goSkill.AddComponent<MeshFilter>();
		goSkill.transform.localScale = new Vector3(20, 20, 1);
	}
	/// <summary>
	/// 释放资源.
	/// </summary>
	public void delData()
	{
		if(goSkill != null)
		{
			try
			{
				GameObject.Destroy(goSkill);
			}
			catch (System.Exception)
			{
			}
			// Nulling the reference makes a second delData call skip this object.
			goSkill = null;
		}
		
		if (goSkillTextBg != null)
		{
			try 
			{
				GameObject.Destroy(goSkillTextBg);
			}
			catch (System.Exception)
			{
			}
			goSkillTextBg = null;
			
		}
		if(goSkillText != null)
		{
			try
			{
				GameObject.Destroy(goSkillText);
			}
			catch (System.Exception)
			{
			}
			goSkillText = null;
		}
	}


	public void drawSkill()
	{

	}
}
