/*
 * Holds one general's battle state and the GameObject that draws it. initData sets the side, slot,
 * bounds and rest position and creates goRole. While isAttackMove is set, each drawRoleOffset call
 * pushes goRole toward the attack offset with a growing step. After an attack, AttackOverMove
 * waits 40 calls and then lets defaultData reset the movement state. delData destroys goRole, and
 * setParabolaABC fits a quadratic through three points.
 */
using System;
using UnityEngine;

public class GeneralFZ
{
	/// <summary>
	/// Cell size used for right and bottom. It is static, so a change affects every instance set up
	/// afterwards.
	/// </summary>
	public static int FZ_W = 100;
	public static int FZ_H = 100;
	

	
	private void Start()
	{
	}

	// This is data of Attack General data
	public int position;            //This General position in the formation
	public int defenderPosi;		// 主要被攻击的位置（用于前端覆盖的绘制）
	public int TemPosition;         //This General TemPosition
	public string pic;              //This General pic
	public string maxForce;         //This General maxforce
	public int nowForce;		//This General nowforce
	public string level;            //This General level
	public int belongsTo;           //This General belongsTo
	public string name;             //This General name

	// This is data of Defence General data
	public int shiqi;               //This General shiqi
	public bool isShiQiFull;        //This General IsshiqiFull

	public float x;                 //设置位置
	public float y;
	public float startX;
	public float startY;
	
	//角色动画相关变量
	public GameObject goRole;
	public GameObject animRole;

	public int Count;   // 计算次数
	public int count_Offset_X;   //无论是攻击还是回退的时候 每次X轴偏移量
	public int count_Offset_Y;   //无论是攻击还是回退的时候 每次Y轴偏移量

	public int Attack_Offset_X;
	public int Attack_Offset_Y;

	public float Save_Attack_Offset_X;
	public float Save_Attack_Offset_Y;


	public int left;                //需要绘制人物的左边座标
	public int right;
	public int top;
	public int bottom;


	public bool attackCurrentFrameMove;
	public int WaitAttackOverMoveTime;



	public int drawAttack_Offset_X;   //绘制时候的人物攻击偏移量(攻击往前走的偏移坐标)
	public int drawAttack_Offset_Y;

	public bool isAttackMove;     //表示是否攻击武将往前突的过程
	public bool isDefenseMove;

	public int defensePosition;

	public int drawAttackOverMoveOffsetX;   
	public int drawAttackOverMoveOffsetY;

	public bool isAttackOverMove;
	public bool isAttackOverStratMove;
	
	public int AttackOverMoveCount;

	public float TargetX;
	public float TargetY;

	public float roleOffsetX;
	public float roleOffsetY;

	public int isDeath;

	public float ParabolaA, ParabolaB, ParabolaC;
	
	/// <summary>
	/// 初始化数据.只初始化通过开始的数据
	/// </summary>
	public void initData(float x,float y, float roleOffsetX, float roleOffsetY, float w, float h, bool hflip, bool vflip, int position, int roleID)
	{
		this.position = position;
	    // Positions above 20 are side 2; TemPosition is the slot within the side, e.g. 23 gives
	    // side 2, slot 3, and 14 gives side 1, slot 4.
	    belongsTo = position > 20 ? 2 : 1;
		TemPosition = belongsTo == 1 ? position - 10 : position - 20;

		this.x = x;
		this.y = y;

		left = (int)x;
		right = (int)x + FZ_W;
		top = (int)y;
		bottom = (int)y + FZ_H;
		 
		startX = roleOffsetX ;
		startY = roleOffsetY ;

		this.roleOffsetX = roleOffsetX;
		this.roleOffsetY = roleOffsetY;

		// Each call makes a new object; delData destroys only the one goRole refers to.
		goRole = new GameObject ();
		// Rest position is the role offset plus the cell origin, e.g. x 200 and roleOffsetX 30
		// give 230. drawRoleOffset adds the attack offsets to it.
		startX = roleOffsetX  + x;
		startY = roleOffsetY +  y;
		goRole.transform.localPosition = new Vector3(startX , startY , 0);

		goRole.AddComponent<MeshRenderer>();
		goRole.AddComponent<MeshFilter>();
	}
	/// <summary>
	/// 释放资源
	/// </summary>
	public void delData()
	{
		GameObject.Destroy(goRole);
	}




	public string getAnimRoleName()
	{
		string s = string.Empty;
		try
		{
			// If animRole is null or the access throws, the exception is swallowed and an empty
			// string is returned.
			s = animRole.animation.name;
		}
		catch (System.Exception)
		{
		}
		return s;
	}

	/// <summary>
	/// 播放人物的动画(非循环动画)
	/// </summary>
	public void playRoleAnim(string str)
	{
	}

	/// <summary>
	/// 对数据进行初始化
	/// </summary>
	public void defaultData()
	{
		// Skipped while either retreat flag is set, so a reset cannot cut short AttackOverMove's
		// wait.
		if(!isAttackOverMove &&!isAttackOverStratMove)
		{
			count_Offset_X = 0;
			count_Offset_Y = 0;
			drawAttack_Offset_X = 0;
			drawAttack_Offset_Y = 0;
			isAttackMove = false;
			isDefenseMove = false;
			
			Count = 0;   // 计算次数
			
			drawAttackOverMoveOffsetX = 0;   
			drawAttackOverMoveOffsetY = 0;
			
			AttackOverMoveCount = 0;
			
			
			isAttackOverMove = false;
			isAttackOverStratMove = false;

			WaitAttackOverMoveTime = 0;
		}
	}
	
	
	/// <summary>
	/// 武将攻击结束后的回退处理
	/// </summary>
	public void AttackOverMove()    
	{ 
		if(isAttackOverMove&&isAttackOverStratMove)
		{
			// Waits 40 calls. The flags are cleared before defaultData because it does nothing
			// while either is set.
			if(WaitAttackOverMoveTime<40)
			{
				WaitAttackOverMoveTime++;
				return ;
			}
	
			isAttackOverMove = false;
			isAttackOverStratMove =false;
			defaultData();
		}


	}

	/// <summary>
	/// 攻击过程中的武将的人物坐标处理
	/// </summary>
	public void drawRoleOffset()    //攻击过程中武将的人物坐标处理
	{
		if(isAttackMove)
		{
			// The step grows each call: with count_Offset_X 2, the offset goes 2, 6, 12, and is
			// clamped at Attack_Offset_X in the direction of travel. A zero step snaps to the
			// target at once.
			Count++;
			drawAttack_Offset_X += count_Offset_X * Count;
			drawAttack_Offset_Y += count_Offset_Y * Count;
			
			if(count_Offset_X > 0)
			{
				if(drawAttack_Offset_X >= Attack_Offset_X)
				{
					drawAttack_Offset_X = Attack_Offset_X;
				}
			}
			else if(count_Offset_X < 0)
			{
				if(drawAttack_Offset_X <= Attack_Offset_X)
				{
					drawAttack_Offset_X = Attack_Offset_X;
				}
			}
			else
			{
				drawAttack_Offset_X = Attack_Offset_X;
			}
			
			
			if(count_Offset_Y > 0)
			{
				if(drawAttack_Offset_Y >= Attack_Offset_Y)
				{
					drawAttack_Offset_Y = Attack_Offset_Y;
				}
			}
			else if(count_Offset_Y < 0)
			{
				if(drawAttack_Offset_Y <= Attack_Offset_Y)
				{
					drawAttack_Offset_Y = Attack_Offset_Y;
				}
			}
			else
			{
				drawAttack_Offset_Y = Attack_Offset_Y;
			}
			
			// Once X reaches its target, Y is snapped too, so both arrive together.
			if(drawAttack_Offset_X == Attack_Offset_X)
			{
				drawAttack_Offset_Y = Attack_Offset_Y;
			}
		}
		// This runs even when not attacking, so goRole sits at its start plus the current draw
		// offsets, which are zero after a reset.
		Vector3 position = new Vector3(startX + drawAttack_Offset_X, startY + drawAttack_Offset_Y, 0 );
		goRole.transform.localPosition = position;
	}

	/// <summary>
	/// 计算抛物线的抛物线方程系数
	/// </summary>
	public void setParabolaABC(float x1, float y1, float x2, float y2, float x3, float y3)
	{
		// Solves y = A·x² + B·x + C: B comes from eliminating A and C, then A, then C. Points
		// (0,0), (1,1), (2,4) give A 1, B 0, C 0. Two equal x values divide by zero.
		ParabolaB = ((y1-y3)*(x1*x1-x2*x2)-(y1-y2)*(x1*x1-x3*x3))/((x1-x3)*(x1*x1-x2*x2)-(x1-x2)*(x1*x1-x3*x3));
		ParabolaA = (y1-y2-ParabolaB*(x1-x2))/(x1*x1-x2*x2);
		ParabolaC = y1-ParabolaA*x1*x1-ParabolaB*x1;
	}
	
}
