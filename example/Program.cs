// Stands in for the Unity player, which can't run here: it builds the game scene's objects as the
// scene wires them, delivers Awake and Start, then takes one user action a line from standard input,
// runs one frame after each and prints one line of what the screen shows.
//   <object> <method> [argument]   sends that message to that object (a button's On Click; not to cmccpay
//                                  or cmccinit, whose SDK answers come from the SDK alone)
//   gui <caption>                  clicks that OnGUI button
//   key Escape                     presses the back key
// It ends at the end of input or when the game quits. --android runs it as on an Android phone,
// --mode N sets PLayerInfo.MODE.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class GameScene
{
	private static readonly List<GameObject> objects = new List<GameObject>();

	// Loads the game scene: its objects, then Awake and Start.
	public static void Load()
	{
		Application.LoadLevel(Scene_Const.sGame);
		objects.Clear();
		GameObject tips = Add("TipsUI", null);
		tips.AddComponent<UIComTip>();
		tips.transform.localScale = Vector3.zero;
		Add("uimsg", tips).AddComponent<Image>();
		GameObject shop = Add("shop", null);
		PayDialogCtrl payDialog = shop.AddComponent<PayDialogCtrl>();
		shop.transform.localScale = Vector3.zero;
		Add("pageLabel", shop).AddComponent<Text>();
		payDialog.items = new GameObject[10];
		for (int i = 0; i < payDialog.items.Length; i++)
		{
			payDialog.items[i] = Add("item" + (i + 1), shop);
			Add("btnBuy" + (i + 1), payDialog.items[i]).AddComponent<ClickItemBuy>();
		}
		Add("cmccpay", null).AddComponent<CMCCPayAndroid>();
		Add("cmccinit", null).AddComponent<CmccAndroidSdkInit>();
		GameObject game = Add("game", null);
		GameController gameController = game.AddComponent<GameController>();
		game.AddComponent<Timer>();
		game.AddComponent<ClickShop>();
		game.AddComponent<TestMain>();
		gameController.labelDj1 = Add("labelDj1", null).AddComponent<Text>();
		gameController.labelDj2 = Add("labelDj2", null).AddComponent<Text>();
		gameController.labelDj3 = Add("labelDj3", null).AddComponent<Text>();
		Add("btnControl", null).AddComponent<BtnControl>();
		Add("positionHelper", null).AddComponent<BattleSecneArmyPositionHelper>();
		Add("testpk", null).AddComponent<testpk>();
		Send("Awake");
		Send("Start");
	}

	private static GameObject Add(string name, GameObject parent)
	{
		GameObject obj = new GameObject(name);
		if (parent != null)
		{
			obj.transform.parent = parent.transform;
		}
		objects.Add(obj);
		return obj;
	}

	private static void Send(string method)
	{
		foreach (GameObject obj in objects)
		{
			if (obj.activeInHierarchy)
			{
				obj.SendMessage(method, null, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	// One frame of one second: Update, then OnGUI; the key and the click last for this frame only.
	public static void Frame()
	{
		Time.deltaTime = 1f;
		Send("Update");
		Send("OnGUI");
		Input.keyDown = KeyCode.None;
		GUI.clicked = null;
	}

	public static string Screen()
	{
		GameController gameController = GameObject.FindObjectOfType<GameController>();
		string line = "items " + gameController.labelDj1.text + "/" + gameController.labelDj2.text + "/" + gameController.labelDj3.text;
		line += " | page " + GameObject.Find("pageLabel").GetComponent<Text>().text;
		if (Shown(GameObject.Find("shop")))
		{
			line += " | shop";
			for (int i = 1; i <= 10; i++)
			{
				line += GameObject.Find("item" + i) != null ? " item" + i : string.Empty;
			}
		}
		else
		{
			line += " | shop hidden";
		}
		Sprite picture = GameObject.Find("uimsg").GetComponent<Image>().sprite;
		line += Shown(GameObject.Find("TipsUI")) ? " | tip " + (picture != null ? picture.name : "no picture") : " | tip hidden";
		line += " | timer " + Timer.timeState + " " + Math.Ceiling(Timer.timeLeft) + "s | board";
		for (int y = 0; y < GameController.ROWS; y++)
		{
			line += " ";
			for (int x = 0; x < GameController.COLUMNS; x++)
			{
				int gem = gameController.board[x, y];
				line += gem == GameController.GEM_EMPTY ? "." : gem == GameController.GEM_POWER ? "*" : gem.ToString();
			}
		}
		return line;
	}

	private static bool Shown(GameObject panel)
	{
		return panel.transform.localScale.x != 0;
	}
}

public static class Program
{
	public static void Main(string[] args)
	{
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--android")
			{
				Application.platform = RuntimePlatform.Android;
			}
			else if (args[i] == "--mode")
			{
				PLayerInfo.MODE = int.Parse(args[++i]);
			}
		}
		GameScene.Load();
		Console.WriteLine(GameScene.Screen());
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			try
			{
				Act(words, line);
			}
			catch (Exception e)
			{
				// Unity logs what a script throws, and the game goes on.
				Console.Error.WriteLine(e);
			}
			GameScene.Frame();
			Console.WriteLine(GameScene.Screen());
		}
		if (Application.hasQuit)
		{
			Console.WriteLine("quit");
		}
	}

	private static void Act(string[] words, string line)
	{
		if (words[0] == "gui")
		{
			GUI.clicked = line.Trim().Substring(4).Trim();
		}
		else if (words[0] == "key")
		{
			Input.keyDown = Enum.Parse<KeyCode>(words[1]);
		}
		else if (words[0] == "cmccpay" || words[0] == "cmccinit")
		{
			// These objects hear the SDK's answers, which come from the SDK alone, not from the player.
			Console.Error.WriteLine("the SDK's answers come from the SDK, not from a line: " + line);
		}
		else
		{
			GameObject target = GameObject.Find(words[0]);
			if (target == null || words.Length < 2)
			{
				Console.Error.WriteLine("no such active object, or no method: " + line);
			}
			else
			{
				target.SendMessage(words[1], words.Length > 2 ? words[2] : null);
			}
		}
	}
}
