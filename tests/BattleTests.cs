/*
 * Calls the battle classes directly, with no scene host, and checks how they parse action and
 * formation strings, classify commands, report results, look up effects, and make and free their
 * objects. Tests that build GameObjects first call Application.LoadLevel, which empties the static
 * scene list that Find and FindObjectOfType search, so objects left by other tests don't count.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The battle classes, called as the battle scene calls them.
public class BattleTests
{
	[Fact]
	public void FightAnimation_ParsesActionsIntoCommands()
	{
		FightAnimation animation = new FightAnimation();
		// Actions are split on ';' and the trailing empty part yields none, so there are two. In
		// the first, FI_GJ takes 11 and 21 as values, and SK_PT is both its skill name and a
		// command of its own.
		animation.parse("FI_GJ|11|21|SK_PT;FI_ZF|12|22|SK_GW|5|FI_SH|22|3|FI_SQ|12;");
		Assert.Equal(2, animation.actions.Count);
		FightAction first = animation.actions[0];
		Assert.Equal(new string[] { "FI_GJ", "SK_PT" }, first.actionCmds.ConvertAll(item => item.cmd));
		Assert.Equal(new List<string> { "11", "21" }, first.actionCmds[0].values);
		Assert.Equal("SK_PT", first.actionCmds[0].skillName);
		FightAction second = animation.actions[1];
		// In the second action, the first four fields also fill the attack mode, the attacker and
		// defender positions, and the attack command.
		Assert.Equal("FI_ZF", second.attackCmdMode);
		Assert.Equal("12", second.attackerPosi);
		Assert.Equal("22", second.defenderPosi);
		Assert.Equal("SK_GW", second.attackCmd);
		Assert.Equal(new string[] { "FI_ZF", "SK_GW", "FI_SH", "FI_SQ" }, second.actionCmds.ConvertAll(item => item.cmd));
		// FI_SQ ends up with 3 and 12: the token before it and the one after it.
		Assert.Equal(new List<string> { "3", "12" }, second.actionCmds[3].values);
		Assert.Equal("SK_GW", second.actionCmds[0].skillName);
		Assert.Equal("FI_SQ", second.actionCmds[3].skillName);
	}

	[Fact]
	public void FightActionCmd_ClassifiesCommands()
	{
		FightActionCmd cmd = new FightActionCmd();
		cmd.cmd = "FI_HB";
		// The prefix alone doesn't decide: FI_HB is a fight command but not an attack, and FI_SQJS
		// below is not a fight command at all.
		Assert.True(cmd.isFight());
		Assert.False(cmd.isFightAttack());
		cmd.cmd = "FI_ZF";
		Assert.True(cmd.isFightAttack());
		cmd.cmd = "SK_DCJS";
		Assert.True(cmd.isFightAttackAll());
		Assert.True(cmd.isSkill());
		Assert.False(cmd.isFight());
		cmd.cmd = "FI_SH";
		Assert.True(cmd.isFightDamage());
		Assert.True(cmd.isFightDamageDecrease());
		Assert.False(cmd.isFightDamageIncrease());
		cmd.cmd = "FI_SQ";
		Assert.True(cmd.isFightMoraleIncrease());
		Assert.True(cmd.isFightDamageIncrease());
		cmd.cmd = "FI_SQJS";
		Assert.True(cmd.isFightMoraleDecrease());
		Assert.True(cmd.isFightDamageDecrease());
		Assert.False(cmd.isFight());
		cmd.cmd = "ST_TB";
		Assert.True(cmd.isState());
		Assert.False(cmd.isSkill());
		FightAction action = new FightAction();
		Assert.True(action.isCmd("FI_GJ"));
		Assert.False(action.isCmd("FI_ZF"));
	}

	private static string Team(string name)
	{
		return name + "|icon|3|pic|100|80|";
	}

	[Fact]
	public void FightFormation_ParsesTeamsIntoCells()
	{
		// Three header fields come first, then nine attacker teams. Teams named 0 are left out,
		// and each kept team is posted as its side digit plus its 1-based slot, so a1, a5 and a9
		// become 11, 15 and 19, and d2 on side 2 becomes 22.
		string attacker = "att|1|9|" + Team("a1") + Team("0") + Team("0") + Team("0") + Team("a5") + Team("0") + Team("0") + Team("0") + Team("a9");
		string defender = "def|2|8|" + Team("0") + Team("d2");
		FightFormation formation = new FightFormation();
		formation.parse(attacker + ";" + defender + ";");
		Assert.Equal(new List<string> { "att", "1", "9" }, formation.attacker);
		Assert.Equal(new string[] { "11", "15", "19" }, formation.attackTeams.ConvertAll(team => team.posi));
		Assert.Equal(new List<string> { "a5", "icon", "3", "pic", "100", "80" }, formation.attackTeams[1].info);
		Assert.Equal(new List<string> { "def", "2", "8" }, formation.defender);
		Assert.Equal(new string[] { "22" }, formation.defendTeams.ConvertAll(team => team.posi));
		Assert.Equal(new Vector3(220, 120, 0), formation.positions["11"]);
		Assert.Equal(new Vector3(480, -80, 0), formation.positions["23"]);
		// For cell 23, positions01 has the same x as positions, but its y is 400 higher.
		Assert.Equal(new Vector3(480, 320, 0), formation.positions01["23"]);
		// Index 9 on the attacker side and index -1 on the defender side both come back as
		// unknown.
		Assert.Equal("unknown", formation.convertIndexToForamtionAttackerIndex(9));
		Assert.Equal("unknown", formation.convertIndexToForamtionDefenderIndex(-1));
	}

	[Fact]
	public void FightConst_KnowsListedCommands()
	{
		Assert.True(FightConst.getInstance().isRegisteredCmd(FightConst.ACTION_CMD_SK_GW));
		Assert.True(FightConst.getInstance().isRegisteredCmd(FightConst.ACTION_CMD_ST_ZF));
		// SK_PT parses as a command in the first test, yet it is not registered.
		Assert.False(FightConst.getInstance().isRegisteredCmd(FightConst.ACTION_CMD_SK_PT));
	}

	[Fact]
	public void FightModel_RewordsAwardAndTellsResult()
	{
		FightModel model = new FightModel();
		// Both result checks return false while Data is unset, and neither throws.
		Assert.False(model.isWinCorpse());
		Assert.False(model.isLost());
		model.Data = new FightModelM();
		model.Data.goldAward = "九洲旗100";
		model.Data.corpse = true;
		model.Data.battlereport = new FightBattlereport();
		model.Data.battlereport.winside = 1;
		model.Data.battlereport.message = "m";
		model.Data.battlereport.winp = "0.6";
		model.Data.attacker = new Fighter();
		model.Data.attacker.playerid = 7;
		model.Data.attacker.playername = "甲";
		model.Data.attacker.playerlevel = 3;
		model.Data.defender = new Fighter();
		FightModel.setInstance(model);
		Assert.Same(model, FightModel.getInstance());
		// The award text read back has its leading name replaced and keeps the 100; getReward then
		// adds a label, a colon and six trailing spaces.
		Assert.Equal("金币100", model.Data.goldAward);
		Assert.Equal("金币:金币100      ", model.Data.getReward());
		// With corpse set, winside 1 counts as a corpse win; winside 2 counts as a loss and no
		// longer as a corpse win.
		Assert.True(model.isWinCorpse());
		Assert.False(model.isLost());
		model.Data.battlereport.winside = 2;
		Assert.True(model.isLost());
		Assert.False(model.isWinCorpse());
		// The unset defender prints ID 0, an empty name and level 0; both losses print as 0.
		Assert.Equal("攻方: ID: 7 名字:甲  LV:3\n守方: ID: 0 名字:  LV:0\n赢方:2 m\n 击方损失生命:0  守方损失生命:0 \n胜率0.6\n具体的战报:", model.tolog());
		Assert.Equal(string.Empty, new FightModelM().getReward());
		// The singleton is static, so it is cleared for the other tests.
		FightModel.setInstance(null);
	}

	[Fact]
	public void ConfigBattlePk_LooksUpEffectsAndScalesToCamera()
	{
		ConfigBattlePk config = ConfigBattlePk.getInstance();
		Assert.Equal("SK_CQZR", config.getSkillLightAnimation("SK_MTQL"));
		Assert.Equal("SK_PT", config.getSkillLightAnimation("FI_GJ"));
		Assert.Equal("att_5", config.getSoldierAttackEffect("2101"));
		Assert.Equal("att_15", config.getSoldierAttackEffect("4403"));
		Assert.Equal("att_2", config.getSoldierAttackEffect("9999"));
		Assert.Equal("skill_42", config.getSkillEffect("SK_KNZS"));
		Assert.Equal("skill_18", config.getSkillEffect("SK_PT"));
		// Side 0 gives win_00. Side 1 at 0.1 and side 2 at 0.9 both get the _05 suffix, and side 2
		// is named lost.
		Assert.Equal("win_00", config.getPkResultLightName(0, "0.5"));
		Assert.Equal("win_05", config.getPkResultLightName(1, "0.1"));
		Assert.Equal("lost_05", config.getPkResultLightName(2, "0.9"));
		Application.LoadLevel(SceneConst.SCENE_ZZ_PK);
		new GameObject("CameraUI").AddComponent<Camera>();
		Camera camera = new GameObject("CameraPk").AddComponent<Camera>();
		camera.pixelWidth = 1600;
		camera.pixelHeight = 720;
		// The UI camera keeps its 800x480 default. The scale (2, 1.5, 1) is 1600/800 and 720/480,
		// the PK camera's size over 800x480, and lcdw is that camera's width.
		config.initCameraLcd();
		Assert.Equal(new Vector3(2, 1.5f, 1), config.lcdScale);
		Assert.Equal(1600f, config.lcdw);
	}

	[Fact]
	public void GeneralFZ_PlacesMovesAndFreesRole()
	{
		Application.LoadLevel(SceneConst.SCENE_ZZ_PK);
		GeneralFZ general = new GeneralFZ();
		// Position 23 splits into side 2 and slot 3. The box starts at left 100 and top 50 and is
		// 100 by 100, and the role sits at (100+10, 50+20).
		general.initData(100, 50, 10, 20, 100, 100, false, false, 23, 1);
		Assert.Equal(2, general.belongsTo);
		Assert.Equal(3, general.TemPosition);
		Assert.Equal(new int[] { 100, 200, 50, 150 }, new int[] { general.left, general.right, general.top, general.bottom });
		Assert.Equal(new Vector3(110, 70, 0), general.goRole.transform.localPosition);
		Assert.NotNull(general.goRole.GetComponent<MeshRenderer>());
		GeneralFZ attacker = new GeneralFZ();
		attacker.initData(0, 0, 0, 0, 100, 100, false, false, 15, 1);
		Assert.Equal(1, attacker.belongsTo);
		Assert.Equal(5, attacker.TemPosition);

		general.isAttackMove = true;
		general.count_Offset_X = 10;
		general.Attack_Offset_X = 25;
		general.count_Offset_Y = 0;
		general.Attack_Offset_Y = 7;
		// X is 10 after the first call and 25 after the second; Y, with a step of 0, reaches 7 at
		// once, so the role ends up at (110+25, 70+7).
		general.drawRoleOffset();
		Assert.Equal(10, general.drawAttack_Offset_X);
		Assert.Equal(7, general.drawAttack_Offset_Y);
		general.drawRoleOffset();
		Assert.Equal(25, general.drawAttack_Offset_X);
		Assert.Equal(new Vector3(135, 77, 0), general.goRole.transform.localPosition);

		general.isAttackOverMove = true;
		general.isAttackOverStratMove = true;
		// Forty calls only advance WaitAttackOverMoveTime to 40 and Count to 2. The 41st call ends
		// the move, zeroes both counters and the X offset, and clears isAttackMove.
		for (int i = 0; i < 40; i++)
		{
			general.AttackOverMove();
		}
		Assert.Equal(40, general.WaitAttackOverMoveTime);
		Assert.Equal(2, general.Count);
		general.AttackOverMove();
		Assert.False(general.isAttackOverMove);
		Assert.Equal(0, general.WaitAttackOverMoveTime);
		Assert.Equal(0, general.Count);
		Assert.Equal(0, general.drawAttack_Offset_X);
		Assert.False(general.isAttackMove);

		// The points (0, 1), (1, 2) and (2, 5) lie on y = x*x + 1, giving A=1, B=0 and C=1.
		general.setParabolaABC(0, 1, 1, 2, 2, 5);
		Assert.Equal(new float[] { 1, 0, 1 }, new float[] { general.ParabolaA, general.ParabolaB, general.ParabolaC });

		// The name is empty both with no role object and with a role object that has no Animation
		// component.
		Assert.Equal(string.Empty, general.getAnimRoleName());
		general.animRole = new GameObject("hero");
		Assert.Equal(string.Empty, general.getAnimRoleName());
		general.animRole.AddComponent<Animation>();
		Assert.Equal("hero", general.getAnimRoleName());

		general.delData();
		attacker.delData();
		// Both delData calls take their role objects out of the scene, so no MeshRenderer is left.
		Assert.Null(GameObject.FindObjectOfType<MeshRenderer>());
	}

	[Fact]
	public void SkillAnimation_AndAlphaAnim_MakeAndFreeTheirObjects()
	{
		Application.LoadLevel(SceneConst.SCENE_ZZ_PK);
		SkillAnimation skill = new SkillAnimation();
		// Position 23 puts the skill at (480, -80), the same point that formation.positions["23"]
		// held in the formation test.
		skill.init("SK_GW", 23, true, 5, 6, new FightFormation());
		Assert.Equal(480f, skill.PositionX);
		Assert.Equal(-80f, skill.PositionY);
		Assert.Equal(new Vector3(20, 20, 1), skill.goSkill.transform.localScale);
		Assert.NotNull(skill.goSkill.GetComponent<MeshFilter>());
		skill.goSkillText = new GameObject("text");
		skill.delData();
		Assert.Null(skill.goSkill);
		Assert.Null(skill.goSkillText);
		Assert.Null(GameObject.FindObjectOfType<MeshFilter>());
		Assert.Null(GameObject.Find("text"));

		AlphaAnim alpha = new AlphaAnim();
		alpha.initData("5", "11", true, 0, 0);
		Assert.NotNull(GameObject.Find(alpha.goNum.name));
		alpha.delData();
		Assert.Null(alpha.goNum);
		Assert.Null(GameObject.Find("New Game Object"));
	}

	[Fact]
	public void MoveTrace_AcceleratesWithFriction_AndMoveLineInterpolates()
	{
		MoveTrace trace = new MoveTrace();
		trace.accel = 2;
		trace.friction = 0.5f;
		// The numbers fit velocity = (velocity + accel*t) * friction followed by distance +=
		// velocity*t: (0+2)*0.5 gives 1 and distance 1, then (1+2)*0.5 gives 1.5 and distance 2.5.
		trace.move(1);
		Assert.Equal(1f, trace.distance);
		trace.move(1);
		Assert.Equal(1.5f, trace.velocity);
		Assert.Equal(2.5f, trace.distance);

		MoveLine line = new MoveLine();
		line.beginPosition = new Vector3(2, 4, 6);
		line.endPosition = new Vector3(12, 24, 36);
		// position moves from beginPosition to endPosition by distance: 0 gives the start, 0.5 the
		// midpoint and 1 the end.
		Assert.Equal(new Vector3(2, 4, 6), line.position);
		line.distance = 0.5f;
		Assert.Equal(new Vector3(7, 14, 21), line.position);
		line.distance = 1;
		Assert.Equal(new Vector3(12, 24, 36), line.position);
	}
}
