using UnityEngine;

public class AnimationAction {
	
	//动画编辑类型
	/// <summary>
	/// 无类型
	/// </summary>
	public const int TYPE_UNKNOWN					=	0;
	/// <summary>
	/// 自动攻击 （备注有技能)
	/// </summary>
	public const int TYPE_SOLDIER_ATTACK			=	1;
	/// <summary>
	/// 士兵受伤
	/// </summary>
	public const int TYPE_SOLDIER_DAMAGED			=	2;
	/// <summary>
	/// 士兵死亡
	/// </summary>
	public const int TYPE_SOLDIER_DEAD				=	3;
	
	/// <summary>
	/// 动漫结果(光效)
	/// </summary>
	public const int TYPE_LIGHT_APPEARANCE			=	16;
	/// <summary>
	/// 文字结果(提示)
	/// </summary>
	public const int TYPE_TIPS_APPEARANCE			=	17;
	
	
	
	
	public const int TYPE_DAMAGED_SCORE			=	32;	// 得分	type=32  备注 +数值
	public const int TYPE_HEALTH_INCREASE			=	33; //血量增加     	无    备注+数值
	public const int TYPE_HEALTH_DECREASE			=	34; //血量减少  	无  备注+数值
	
	public const int TYPE_MORALE_INCREASE			=	35; //士气增加  	无  备注+数值
	public const int TYPE_MORALE_DECREASE			=	36; //士气减少  	无  备注+数值
	
	public const float PLAY_TIME = 0.5f;
	public string skillName = string.Empty;
	public AnimationAction ()
	{
		this.type = TYPE_UNKNOWN;
		this.time = 0f;
		this.name = "unknwon";
		this.posi = "11";
	}

	public int type{ get; set;}// 类型
	public int belongsTo{get;set;}
	public float time{ get; set;}// 播放时间（关联matrix）
	public string name{ get; set;}// 对象  兵种ID或 技能ID
	public string posi{ get; set;}// 位置
	public string defPosi { get; set;} //目标位置
	public string data { get; set;}// 为个数组 按类型解析
}
