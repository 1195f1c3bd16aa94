/*
 * Fixed Chinese messages for throne levels 3, 5, 9, 11 and 15, each using \n to put the unlocked
 * feature on its own line.
 */
using UnityEngine;

public class ConstLevel
{
	public const string str_sys_level3 = "恭喜陛下,你的王座已经升级到3级!\n城外场景已经开放，可以通过右边“城外”按钮切换到城外场景。";
	public const string str_sys_level5 = "恭喜陛下,你的王座已经升级到5级! \n世界场景已经开放，可以通过右边“世界”按钮切换到世界场景。";
	public const string str_sys_level9 = "恭喜陛下,你的王座已经升级到9级!\n您必须迁移到迦太基才能继续提升城堡等级。";
	public const string str_sys_level11 = "恭喜陛下,你的王座已经升级到11级! \n您拥有科技塔了，可以进行一些军事科技，进一步增强军事实力。";
	public const string str_sys_level15 = "恭喜陛下,你的王座已经升级到15级! \n从现在开始你战斗损失的生命需要通过军营补充，请储备足够的生命";
}
