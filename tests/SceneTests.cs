/*
 * Tests that drive the example scene the way the Unity player would, with no real engine behind
 * it. GameScene.Load starts the scene and GameScene.Frame runs one update. Send delivers button
 * and SDK messages to named objects. Each test then checks the screen text, the board array, the
 * counts saved in PlayerPrefs, or the static Timer. All of this state is static, so the
 * constructor resets it before every test and parallel runs are turned off.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scene stand-in is static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scene jobs, through the scene that example/ builds, as the Unity player delivers them.
public class SceneTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test. It clears saved
	/// counts so Start sees a first run, picks a non-Android platform, clears the quit flag and
	/// sets MODE 1, the mode whose timer counts down.
	/// </summary>
	public SceneTests()
	{
		PlayerPrefs.DeleteAll();
		Application.platform = RuntimePlatform.LinuxPlayer;
		Application.hasQuit = false;
		PLayerInfo.MODE = 1;
	}

	/// <summary>
	/// value stays null for handlers that take no argument, such as button clicks.
	/// </summary>
	private static void Send(string obj, string method, object value = null)
	{
		GameObject.Find(obj).SendMessage(method, value);
	}

	// What the screen shows, less the board.
	private static string Screen()
	{
		// Only the text before " | board" is compared; the board is checked through Board and
		// Count instead.
		return GameScene.Screen().Split(" | board")[0];
	}

	private static int[,] Board()
	{
		// Count and the 3x3 check read this array directly.
		return GameObject.FindObjectOfType<GameController>().board;
	}

	private static int Count(int gem)
	{
		int count = 0;
		foreach (int cell in Board())
		{
			count += cell == gem ? 1 : 0;
		}
		return count;
	}

	private static string Saved()
	{
		// A key that was never saved reads as -1, so an empty store gives "-1/-1/-1" and a first
		// run gives "10/3/5".
		return PlayerPrefs.GetInt(GameData.KEY_1Transfer, -1) + "/" + PlayerPrefs.GetInt(GameData.KEY_2Boom, -1) + "/" + PlayerPrefs.GetInt(GameData.KEY_3AddTime, -1);
	}

	private static void Save(int transfer, int boom, int addTime)
	{
		// Writing all three keys before Load makes Start treat the run as a later one and read
		// these values.
		PlayerPrefs.SetInt(GameData.KEY_1Transfer, transfer);
		PlayerPrefs.SetInt(GameData.KEY_2Boom, boom);
		PlayerPrefs.SetInt(GameData.KEY_3AddTime, addTime);
	}

	[Fact]
	public void Start_FirstRunSavesCountsAndFillsBoardShopAndTimer()
	{
		GameScene.Load();
		Assert.Equal("items 10/3/5 | page 1 | shop hidden | tip hidden | timer PLAY 60s", Screen());
		Assert.Equal("10/3/5", Saved());
		Assert.Equal(4, GameData.pageCount);
		// A fresh board holds neither empty cells nor power gems.
		Assert.Equal(0, Count(GameController.GEM_EMPTY) + Count(GameController.GEM_POWER));
		// One frame lowers the timer by one second, from 60 to 59.
		GameScene.Frame();
		Assert.Equal(59f, Timer.timeLeft);
	}

	[Fact]
	public void Start_LaterRunReadsSavedCounts()
	{
		Save(2, 0, 7);
		GameScene.Load();
		Assert.StartsWith("items 2/0/7 |", Screen());
	}

	[Fact]
	public void Start_SdkLoginReachesLoginResultOnAndroidOnly()
	{
		StringWriter console = new StringWriter();
		TextWriter error = Console.Error;
		// Redirecting the error stream here is what lets the SDK login line be read.
		Console.SetError(console);
		try
		{
			GameScene.Load();
			// Off Android, Start never reaches the login SDK, so nothing is logged.
			Assert.DoesNotContain("登录结果", console.ToString());
			Application.platform = RuntimePlatform.Android;
			GameScene.Load();
			Assert.Contains("登录结果：" + CmBillingAndroid.ACCOUNT + "|1", console.ToString());
		}
		finally
		{
			// Restored even when an assertion throws, so later tests still write to the real error
			// stream.
			Console.SetError(error);
		}
	}

	[Fact]
	public void Shop_OpensPausedTurnsPagesBothEndsAndCloses()
	{
		GameScene.Load();
		Send("game", "doClickShop");
		Assert.Equal("items 10/3/5 | page 1 | shop item1 item2 item3 | tip hidden | timer PAUSE 60s", Screen());
		// Going back from page 1 stays on page 1, and going forward from page 4 stays on page 4.
		Send("shop", "btnLastPage");
		Assert.Contains("page 1 | shop item1 item2 item3 |", Screen());
		Send("shop", "btnNextPage");
		Assert.Contains("page 2 | shop item4 item5 item6 |", Screen());
		Send("shop", "btnNextPage");
		Assert.Contains("page 3 | shop item7 item8 |", Screen());
		Send("shop", "btnNextPage");
		Send("shop", "btnNextPage");
		Assert.Contains("page 4 | shop item9 item10 |", Screen());
		Send("shop", "btnLastPage");
		Assert.Contains("page 3 | shop item7 item8 |", Screen());
		Send("shop", "btnCloseShop");
		// The frame after closing shows 59s, which proves closing the shop resumes the paused
		// timer.
		GameScene.Frame();
		Assert.Equal("items 10/3/5 | page 3 | shop hidden | tip hidden | timer PLAY 59s", Screen());
	}

	[Fact]
	public void Shop_ReopenedShowsPageOne()
	{
		GameScene.Load();
		Send("game", "doClickShop");
		Send("shop", "btnNextPage");
		Send("shop", "btnCloseShop");
		// Reopening the shop resets it to page 1 even though it was closed on page 2.
		Send("game", "doClickShop");
		Assert.Contains("page 1 | shop item1 item2 item3 |", Screen());
		Send("shop", "btnNextPage");
		Assert.Contains("page 2 | shop item4 item5 item6 |", Screen());
	}

	[Fact]
	public void Buy_OffAndroidClosesShop()
	{
		GameScene.Load();
		Send("game", "doClickShop");
		Send("btnBuy2", "doClickBuy");
		GameScene.Frame();
		Assert.Equal("items 10/3/5 | page 1 | shop hidden | tip hidden | timer PLAY 59s", Screen());
		Assert.Equal("10/3/5", Saved());
	}

	[Fact]
	public void Buy_OnAndroidBillingAnswersUnpaid()
	{
		Application.platform = RuntimePlatform.Android;
		GameScene.Load();
		Send("game", "doClickShop");
		Send("shop", "btnNextPage");
		Send("btnBuy4", "doClickBuy");
		// Billing answers unpaid here, so the frame shows djTips_3, leaves the timer paused and
		// saves nothing.
		GameScene.Frame();
		Assert.Equal("items 10/3/5 | page 2 | shop hidden | tip djTips_3 | timer PAUSE 60s", Screen());
		Assert.Equal("10/3/5", Saved());
	}

	[Fact]
	public void Example_TypedBillingAnswerChangesNothing()
	{
		TextReader input = Console.In;
		TextWriter output = Console.Out;
		// Each typed line names an object, a method and an argument. Output is discarded so the
		// test log stays quiet.
		Console.SetIn(new StringReader("cmccpay OnBillingResult 001|1\ncmccinit loginResult x|1\n"));
		Console.SetOut(TextWriter.Null);
		try
		{
			Program.Main(new string[0]);
		}
		finally
		{
			Console.SetIn(input);
			Console.SetOut(output);
		}
		// The typed billing answer leaves the first-run counts as they were.
		Assert.Equal("10/3/5", Saved());
		Assert.StartsWith("items 10/3/5 | page 1 | shop hidden | tip hidden |", Screen());
	}

	[Theory]
	[InlineData("003|1", "10/3/8", "djTips_1")]
	[InlineData("010|1", "20/23/10", "djTips_1")]
	[InlineData("003|3", "10/3/5", "djTips_2")]
	[InlineData("003|2", "10/3/5", "djTips_3")]
	public void BillingAnswer_SavesPackAndShowsTipOnNextUpdate(string answer, string counts, string tip)
	{
		GameScene.Load();
		// Counts are saved at once, but the screen only updates on the next Frame. For "010|1" the
		// counts go from 10/3/5 to 20/23/10. For "003|1" only the third count rises, from 5 to 8.
		Send("cmccpay", "OnBillingResult", answer);
		Assert.Equal(counts, Saved());
		Assert.StartsWith("items 10/3/5 | page 1 | shop hidden | tip hidden |", Screen());
		GameScene.Frame();
		Assert.StartsWith("items " + counts + " | page 1 | shop hidden | tip " + tip + " |", Screen());
	}

	[Fact]
	public void Gems_EachTakesOneSavesAndActs()
	{
		GameScene.Load();
		Send("game", "doClickDj1");
		Assert.Equal(1, Count(GameController.GEM_POWER));
		Send("game", "doClickDj2");
		// Dj2 clears a random group of cells, so only a range is checked.
		Assert.InRange(Count(GameController.GEM_EMPTY), 4, 9);
		Send("game", "doClickDj3");
		// Dj3 adds ten seconds, taking the timer from 60 to 70.
		Assert.Equal(70f, Timer.timeLeft);
		// Each gem used takes one from its count and saves it: 10/3/5 becomes 9/2/4.
		Assert.Equal("items 9/2/4 | page 1 | shop hidden | tip hidden | timer PLAY 70s", Screen());
		Assert.Equal("9/2/4", Saved());
	}

	[Fact]
	public void Gems_NoneLeftPausesAndAsksForShop()
	{
		Save(0, 0, 0);
		GameScene.Load();
		foreach (string button in new string[] { "doClickDj1", "doClickDj2", "doClickDj3" })
		{
			Send("game", button);
			// With a count at zero, a button pauses the timer and shows djTips_5 instead of using
			// a gem.
			Assert.Equal("items 0/0/0 | page 1 | shop hidden | tip djTips_5 | timer PAUSE 60s", Screen());
			Send("TipsUI", "doClickCancel");
			Assert.Equal("items 0/0/0 | page 1 | shop hidden | tip hidden | timer PLAY 60s", Screen());
		}
		Send("game", "doClickDj2");
		// OK on that tip opens the shop on the next frame, and the timer stays paused.
		Send("TipsUI", "doClickBtnOK");
		GameScene.Frame();
		Assert.Equal("items 0/0/0 | page 1 | shop item1 item2 item3 | tip hidden | timer PAUSE 60s", Screen());
		Send("shop", "btnCloseShop");
		GameScene.Frame();
		Assert.EndsWith("| shop hidden | tip hidden | timer PLAY 59s", Screen());
		Assert.Equal("0/0/0", Saved());
	}

	[Fact]
	public void Gems_TimeGemInClassicModeIsRefused()
	{
		// In MODE 2 the time gem is refused with djTips_6, and the timer does not count down.
		PLayerInfo.MODE = 2;
		GameScene.Load();
		Send("game", "doClickDj3");
		GameScene.Frame();
		Assert.Equal("items 10/3/5 | page 1 | shop hidden | tip djTips_6 | timer PLAY 60s", Screen());
		Assert.Equal("10/3/5", Saved());
	}

	private class Listener : UITipsListener
	{
		/// <summary>
		/// Calls are appended in order so the test can check both their sequence and the flag
		/// passed.
		/// </summary>
		public string heard = string.Empty;

		public void doConfirm(int flag, object obj)
		{
			heard += "confirm " + flag + ";";
		}

		public void doCancel()
		{
			heard += "cancel;";
		}
	}

	[Fact]
	public void Tip_ShowsPictureAndTellsListener()
	{
		GameScene.Load();
		Listener listener = new Listener();
		// Paused first, to show that cancelling the tip sets the timer back to PLAY.
		Timer.timeState = Def.TimeState.PAUSE;
		UIComTip.loadAnShowTipUI(string.Empty, "msg", listener, UIComTip.UI_EXIT);
		Assert.Equal(0.8f, GameObject.Find("TipsUI").transform.localScale.x);
		Assert.Contains("| tip djTips_4 | timer PAUSE", Screen());
		// OK passes UI_EXIT back to the listener; the log shows it as flag 4.
		Send("TipsUI", "doClickBtnOK");
		// Flag 9 has no tip picture, yet its buttons still reach the listener.
		UIComTip.loadAnShowTipUI(string.Empty, "msg", listener, 9);
		Assert.Contains("| tip no picture |", Screen());
		Send("TipsUI", "doClickCancel");
		Assert.Equal("confirm 4;cancel;", listener.heard);
		Assert.Contains("| tip hidden | timer PLAY", Screen());
	}

	[Fact]
	public void Exit_OffAndroidAsksThenQuitsOnOk()
	{
		GameScene.Load();
		Input.keyDown = KeyCode.Escape;
		GameScene.Frame();
		Assert.Contains("| tip djTips_4 |", Screen());
		Send("TipsUI", "doClickCancel");
		Assert.False(Application.hasQuit);
		// The key is set again for the second Escape press.
		Input.keyDown = KeyCode.Escape;
		GameScene.Frame();
		Send("TipsUI", "doClickBtnOK");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Exit_OnAndroidSdkDialogAnswers()
	{
		Application.platform = RuntimePlatform.Android;
		GameScene.Load();
		// A "0" answer from the SDK exit dialog does not quit.
		Send("cmccpay", "doExitUICallBack", "0");
		Assert.False(Application.hasQuit);
		Input.keyDown = KeyCode.Escape;
		GameScene.Frame();
		// On Android, Escape quits without showing the in-game exit tip.
		Assert.Contains("| tip hidden |", Screen());
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Timer_CountsDownTimedModeWhilePlayOnlyAndStopsAtZero()
	{
		GameScene.Load();
		GameScene.Frame();
		Timer.timeState = Def.TimeState.PAUSE;
		GameScene.Frame();
		Assert.Equal(59f, Timer.timeLeft);
		Timer.timeState = Def.TimeState.PLAY;
		// A frame with half a second left stops at 0 and does not go below it.
		Timer.timeLeft = 0.5f;
		GameScene.Frame();
		Assert.Equal(0f, Timer.timeLeft);
		PLayerInfo.MODE = 2;
		Timer.timeLeft = 10f;
		GameScene.Frame();
		Assert.Equal(10f, Timer.timeLeft);
	}

	[Fact]
	public void DebugButtons_ReachGameController()
	{
		GameScene.Load();
		// GUI.clicked names the debug button pressed during the next Frame.
		GUI.clicked = "ADDPOWER";
		GameScene.Frame();
		Assert.Equal(1, Count(GameController.GEM_POWER));
		GUI.clicked = "PBoom";
		GameScene.Frame();
		for (int x = 0; x < 3; x++)
		{
			for (int y = 0; y < 3; y++)
			{
				// PBoom empties the top-left 3x3 block, and the count shows no other cell is
				// emptied.
				Assert.Equal(GameController.GEM_EMPTY, Board()[x, y]);
			}
		}
		Assert.Equal(9, Count(GameController.GEM_EMPTY));
		GUI.clicked = "PBonusTime";
		GameScene.Frame();
		// Three frames take the timer from 60 to 57, and the bonus adds ten, giving 67.
		Assert.Equal(67f, Timer.timeLeft);
	}

	[Fact]
	public void CameraButtons_StartAndReplayFirstCamera()
	{
		GameScene.Load();
		GUI.clicked = "click";
		GameScene.Frame();
		BtnControl control = GameObject.FindObjectOfType<BtnControl>();
		Assert.Equal(WebCamTexture.devices[0].name, control.deviceName);
		Assert.True(control.webTex.isPlaying);
		// Stopping the texture by hand shows that "restart" plays it again.
		control.webTex.isPlaying = false;
		GUI.clicked = "restart";
		GameScene.Frame();
		Assert.True(control.webTex.isPlaying);
	}

	[Fact]
	public void PrintPosition_WritesArmyPositions()
	{
		string path = Path.Combine(Application.dataPath, "w.txt");
		// The old file is deleted first so that stale output cannot pass the test.
		File.Delete(path);
		GameScene.Load();
		GUI.clicked = "print position";
		GameScene.Frame();
		// Trim removes the final newline before splitting, and each line is trimmed again to drop
		// any carriage return.
		string[] lines = File.ReadAllText(path).Trim().Split('\n');
		Assert.Equal(18, lines.Length);
		Assert.Equal("11 (220.0, 120.0, 0.0)", lines[0].Trim());
		Assert.Equal("29 (680.0, -80.0, 0.0)", lines[17].Trim());
	}
}
