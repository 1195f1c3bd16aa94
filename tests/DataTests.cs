/*
 * Fills data, log and helper classes by hand and checks their lookups and log strings, including
 * the cases with no data. It also covers three fastJSON parts: pretty printing, a dictionary that
 * keeps the first value added, and the about text.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The data classes, as their callers fill and read them.
public class DataTests
{
	[Fact]
	public void TimeMax_GrowsWithCellsAndLevel()
	{
		Assert.Equal(18, TimeMax.getTimeMax(3, 4));
		// Raising the first argument from 3 to 5, with the second held at 4, adds 20.
		Assert.Equal(38, TimeMax.getTimeMax(5, 4));
	}

	[Fact]
	public void Army_NamesTypeAndLogs()
	{
		Army army = new Army();
		string[] types = { string.Empty, "普通部队", "精英部队", "主将部队", "类型4", "联盟部队", string.Empty };
		for (int type = 0; type < types.Length; type++)
		{
			army.type = type;
			Assert.Equal(types[type], army.getArmyType());
		}
		army.armyid = 1101;
		army.armyname = "剑士";
		// type prints as 6, the last value the loop left; the numbers that were never set print as
		// 0.
		Assert.Equal("ARMY:  1101  0  剑士    complete:0  type:6 attackable: 0     0/0", army.tolog());
	}

	[Fact]
	public void ArmyInfoOfPower_FindsArmyUntilCleared()
	{
		ArmyInfoOfPower info = new ArmyInfoOfPower();
		Assert.Equal("data NULL", info.tolog());
		Assert.Null(info.getArmyByArmyID(1));
		Army army = new Army();
		army.armyid = 7;
		info.Data = new ArmyInfoOfPowerM();
		// A null entry is stepped over, and the search goes on past it.
		info.Data.army = new List<Army> { null, army };
		Assert.Same(army, info.getArmyByArmyID(7));
		Assert.Null(info.getArmyByArmyID(8));
		info.Data.army.RemoveAt(0);
		Assert.Equal(army.tolog() + "\n", info.tolog());
		// After clear, lookups fail and tolog returns an empty string rather than data NULL, so
		// clear does not bring back the new object's state.
		info.clear();
		Assert.Null(info.getArmyByArmyID(7));
		Assert.Equal(string.Empty, info.tolog());
	}

	[Fact]
	public void PowerLists_Log()
	{
		PowerMapList list = new PowerMapList();
		Assert.Equal("                   powerlist NULL", list.tolog());
		PowerItem item = new PowerItem();
		item.powerId = 3;
		item.powerName = "罗马";
		list.Uid = 1;
		list.Cmd = 2;
		list.Head = 3;
		list.Data = new PowerMapDataM();
		list.Data.powerList = new List<PowerItem> { item, null };
		// The header's count includes the null entry, but only the real item gets a line.
		Assert.Equal(" cmd: 1  2   3   数量:2\npowerId:3  powerName:罗马 powerState:0\n", list.tolog());
		ZZMapPowerInfoM info = new ZZMapPowerInfoM();
		Assert.Equal(string.Empty, info.tolog());
		info.powerList = list.Data.powerList;
		Assert.Equal(list.Data.tolog(), info.tolog());
	}

	[Fact]
	public void PKReportList_LogsTitleAndMessages()
	{
		PKReportList report = new PKReportList();
		report.Uid = 9;
		report.Data = new PKReportListM();
		report.Data.title = "战报";
		report.Data.msg = new string[] { "胜", "负" };
		// The unset r and head print as 0; the title and each message then follow, each on its own
		// line.
		Assert.Equal("uid:9 r:0 head:0 \n战报\n胜\n负\n", report.tolog());
	}

	[Fact]
	public void ZhenZhanPosition_FindsByIDAndLogsEachPosition()
	{
		ZhenZhanPosition positions = new ZhenZhanPosition();
		Assert.Equal(" position NULL in  class WorldPoisionConfig", positions.tolog());
		positions.position = new List<Vector3> { new Vector3(1, 10, 0), new Vector3(2, 20, 0) };
		// IDs are 1-based, and an ID past the end returns Vector3.zero instead of failing.
		Assert.Equal(new Vector3(2, 20, 0), positions.getByID(2));
		Assert.Equal(Vector3.zero, positions.getByID(3));
		// Each position prints through Vector3.ToString, with one decimal place in the invariant
		// culture.
		Assert.Equal("(1.0, 10.0, 0.0)\n(2.0, 20.0, 0.0)\n", positions.tolog());
	}

	[Fact]
	public void AnimationCollection_ReadsNumericPositionsOnly()
	{
		AnimationCollection collection = new AnimationCollection("12", "x");
		Assert.Equal(12, collection.position);
		Assert.Equal(0, collection.defenderPosi);
		Assert.Empty(collection.actions);
		Assert.Equal(0f, collection.time);
	}

	[Fact]
	public void StringArrayStream_ReadsToEnd()
	{
		StringArrayStream stream = new StringArrayStream();
		stream.strs = new string[] { "a", "b" };
		Assert.Equal("a", stream.readString());
		Assert.False(stream.eos());
		Assert.Equal("b", stream.readString());
		Assert.True(stream.eos());
		stream.clear();
		Assert.Null(stream.strs);
		Assert.Equal(0, stream.pos);
	}

	[Fact]
	public void Formatter_IndentsOutsideStrings()
	{
		// Brackets, commas, colons and the escaped quote inside the string value stay as they are.
		// Outside strings, each level indents three spaces, colons get a space on each side, and
		// an empty array still gets a blank indented line.
		string json = "{\"a\":[1, {\"b\":\"x[,]:\\\"}{\"}],\"e\":[]}";
		string expected = "{\n   \"a\" : [\n      1,\n      {\n         \"b\" : \"x[,]:\\\"}{\"\n      }\n   ],\n   \"e\" : [\n      \n   ]\n}";
		// The printer ends lines with Environment.NewLine, so the expected text is converted to
		// match.
		Assert.Equal(expected.Replace("\n", System.Environment.NewLine), fastJSON.Formatter.PrettyPrint(json));
	}

	[Fact]
	public void SafeDictionary_KeepsFirstValueOfKey()
	{
		fastJSON.SafeDictionary<string, int> dictionary = new fastJSON.SafeDictionary<string, int>();
		dictionary.Add("a", 1);
		// Adding a key a second time keeps the first value and raises no error, while the indexer
		// overwrites it.
		dictionary.Add("a", 2);
		int value;
		Assert.True(dictionary.TryGetValue("a", out value));
		Assert.Equal(1, value);
		Assert.False(dictionary.TryGetValue("b", out value));
		dictionary["a"] = 3;
		Assert.Equal(3, dictionary["a"]);
		Assert.Equal(1, dictionary.Count);
	}

	[Fact]
	public void ConstUIText_About()
	{
		string about = ConstUIText.getAbout();
		Assert.StartsWith("\n游戏名称:" + GameData.APP_NAME + "    版本:V1.0\n发行商:\n开发商:\n", about);
		Assert.EndsWith("\n为游戏[" + GameData.APP_NAME + "]的软件著作权人.授权在中国大陆从事本游戏的商业运营.同时负责处理本游戏运营的相关客户服务及技术支持.", about);
	}
}
