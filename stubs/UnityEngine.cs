// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), with just the members that the
// project calls. It is no engine and no renderer: the scene is the live GameObjects, and the host
// (example/ or a test) plays the Unity player's part. It builds the objects, delivers Awake, Start,
// Update, OnGUI and clicks through SendMessage, and sets for each frame Time.deltaTime, the key that
// went down (Input.keyDown) and the OnGUI button that is clicked (GUI.clicked).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero
		{
			get { return new Vector3(0, 0, 0); }
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1,
	}

	public class GameObject
	{
		// The scene: every object made and not destroyed since the last level was loaded.
		internal static readonly List<GameObject> scene = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();
		private bool active = true;

		public string name;
		public Transform transform;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			scene.Add(this);
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		// Calls the method, public or not, on each component that has it; an exception it throws
		// reaches the caller.
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method == null)
				{
					continue;
				}
				received = true;
				try
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
				catch (TargetInvocationException e)
				{
					ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Debug.LogWarning("SendMessage " + methodName + " has no receiver on " + name);
			}
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject item in scene)
			{
				if (item.activeInHierarchy && item.name == name)
				{
					return item;
				}
			}
			return null;
		}

		public static T FindObjectOfType<T>()
		{
			List<T> found = findObjectsOfType<T>();
			return found.Count > 0 ? found[0] : default(T);
		}

		internal static List<T> findObjectsOfType<T>()
		{
			List<T> found = new List<T>();
			foreach (GameObject item in scene)
			{
				T component = item.GetComponent<T>();
				if (item.activeInHierarchy && component != null)
				{
					found.Add(component);
				}
			}
			return found;
		}

		public static void Destroy(GameObject obj)
		{
			scene.Remove(obj);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string name
		{
			get { return gameObject.name; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localPosition;
	}

	public class MonoBehaviour : Component
	{
		// Runs the coroutine through at once: nothing here waits.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class Camera : MonoBehaviour
	{
		public int pixelWidth = 800;
		public int pixelHeight = 480;

		public static Camera[] allCameras
		{
			get { return GameObject.findObjectsOfType<Camera>().ToArray(); }
		}
	}

	public class MeshRenderer : Component
	{
	}

	public class MeshFilter : Component
	{
	}

	public class Animation : MonoBehaviour
	{
	}

	public class Sprite
	{
		public string name;
	}

	public class Texture
	{
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.Error.WriteLine("Warning: " + message);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static bool HasKey(string key)
		{
			return ints.ContainsKey(key);
		}

		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		// max is left out, as Unity's int Range.
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
	}

	public static class Input
	{
		// The key that went down in this frame, set by the host.
		public static KeyCode keyDown = KeyCode.None;

		public static bool GetKeyDown(KeyCode key)
		{
			return key != KeyCode.None && key == keyDown;
		}
	}

	public static class GUI
	{
		// The caption of the button that the host clicks in this OnGUI pass.
		public static string clicked;

		public static bool Button(Rect position, string text)
		{
			return text == clicked;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}

	public static class Resources
	{
		// Finds the asset as a file of any extension under Resources/ beside the running build.
		public static object Load(string path, Type systemType)
		{
			string folder = Path.Combine(Application.dataPath, "Resources");
			if (systemType != typeof(Sprite) || !Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
			{
				return null;
			}
			Sprite sprite = new Sprite();
			sprite.name = path;
			return sprite;
		}
	}

	public enum RuntimePlatform
	{
		Android = 11,
		LinuxPlayer = 13,
	}

	public enum UserAuthorization
	{
		WebCam = 1,
	}

	public class AsyncOperation
	{
	}

	public static class Application
	{
		// Set by the host; Android selects the SDK paths.
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		// Set by Quit; the host ends the run when it reads true.
		public static bool hasQuit;
		public static string loadedLevelName;
		private static bool webCamAuthorized;

		public static string dataPath
		{
			get { return Path.GetDirectoryName(AppContext.BaseDirectory); }
		}

		public static void Quit()
		{
			hasQuit = true;
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.scene.Clear();
		}

		// The player says yes at once.
		public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
		{
			webCamAuthorized = true;
			return new AsyncOperation();
		}

		public static bool HasUserAuthorization(UserAuthorization mode)
		{
			return webCamAuthorized;
		}
	}

	public struct WebCamDevice
	{
		public string name;
	}

	// A device stand-in with one camera, that Play starts and Stop stops.
	public class WebCamTexture : Texture
	{
		public string deviceName;
		public bool isPlaying;

		public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS)
		{
			this.deviceName = deviceName;
		}

		public static WebCamDevice[] devices
		{
			get { return new WebCamDevice[] { new WebCamDevice { name = "camera0" } }; }
		}

		public void Play()
		{
			isPlaying = true;
			Debug.Log("WebCamTexture " + deviceName + " plays");
		}

		public void Stop()
		{
			isPlaying = false;
			Debug.Log("WebCamTexture " + deviceName + " stops");
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}
}
