// The example plays the engine's part for the scripts in src/: it puts them on objects, calls their
// messages each frame and feeds them the pointer and the keys, from commands read one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Keeps only the scene's objects and the player's trigger state; everything the scripts read lives
/// in the stubs' static fields. A second Host in the same process therefore shares that state, and
/// its constructor overwrites the screen size and page address.
/// </summary>
public class Host {
	private const float frameTime = 0.02f;

	private List<GameObject> objects = new List<GameObject>();
	private Collider player;
	/// <summary>
	/// Set by enter and cleared by leave; while set, each frame sends OnTriggerStay with the
	/// player's collider ahead of Update.
	/// </summary>
	private bool playerInside;

	public Host (int width, int height) {
		// Invariant culture makes float.Parse and every printed number use a dot, whatever the
		// machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Screen.width = width;
		Screen.height = height;
		Application.absoluteURL = "http://www.example.com/game.html";
		GameObject playerObject = new GameObject("Player");
		playerObject.tag = "Player";
		player = playerObject.AddComponent<Collider>();
	}

	public void Run (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		// A missing word, a bad number or an unknown key, script or command all land in the catch.
		// Anything set before the failure stays: "click 380" moves pointerX to 380, then prints
		// cannot read and runs no frame.
		try {
			switch (words[0]) {
			case "scene":
				// ToList resolves every name before Scene runs, so one unknown name leaves the old
				// scene as it was.
				Scene(words.Skip(1).Select(ScriptType).ToList());
				break;
			case "move":
			case "click":
				GUI.pointerX = float.Parse(words[1]);
				GUI.pointerY = float.Parse(words[2]);
				GUI.click = words[0] == "click";
				Frame();
				break;
			case "keys":
				// The held set is replaced, not added to. "keys" alone releases everything, and
				// "keys T" sent twice in a row gives T a key-down only on the first of the two
				// frames.
				Input.held = new HashSet<KeyCode>(words.Skip(1).Select(key => Enum.Parse<KeyCode>(key)));
				Frame();
				break;
			case "frame":
				for (int count = int.Parse(words[1]); count > 0; count--)
					Frame();
				break;
			case "enter":
				playerInside = true;
				break;
			case "leave":
				playerInside = false;
				Send("OnTriggerExit", player);
				break;
			case "set":
				// Takes the first object whose script type name equals the second word; the third
				// word must name a public field, and ChangeType turns the text, e.g. true, into
				// that field's type.
				Component script = objects.Select(o => o.GetComponent<MonoBehaviour>()).First(s => s.GetType().Name == words[1]);
				FieldInfo field = script.GetType().GetField(words[2]);
				field.SetValue(script, Convert.ChangeType(words[3], field.FieldType));
				break;
			case "stream":
				Application.streamProgress[int.Parse(words[1])] = float.Parse(words[2]);
				break;
			case "page":
				Application.absoluteURL = words[1];
				break;
			case "show":
				Show();
				break;
			default:
				throw new FormatException();
			}
		} catch (Exception) {
			Console.WriteLine("cannot read: " + line);
		}
	}

	private static Type ScriptType (string name) {
		Type type = typeof(MainMenu).Assembly.GetType(name);
		if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
			throw new FormatException();
		return type;
	}

	// Each script on its own object with an AudioSource, its art fields given blank placeholders.
	private void Scene (List<Type> scripts) {
		// The old objects are dropped, but preferences, Screen, Time and other static state carry
		// over into the new scene.
		objects.Clear();
		GUI.drawn.Clear();
		foreach (Type type in scripts) {
			GameObject gameObject = new GameObject(type.Name);
			gameObject.AddComponent<AudioSource>();
			Component script = gameObject.AddComponent(type);
			foreach (FieldInfo field in type.GetFields())
				if (field.FieldType.Namespace == "UnityEngine" && field.FieldType.IsClass) {
					object art = Activator.CreateInstance(field.FieldType);
					if (art is UnityEngine.Object)
						((UnityEngine.Object)art).name = field.Name;
					field.SetValue(script, art);
				}
			objects.Add(gameObject);
		}
		// Awake reaches every object before any Start does.
		Send("Awake");
		Send("Start");
	}

	private void Send (string message, object value = null) {
		foreach (GameObject gameObject in objects) {
			try {
				gameObject.SendMessage(message, value);
			} catch (TargetInvocationException error) {
				// As the engine does, a script's exception is logged and the frame goes on.
				Console.WriteLine("error in " + gameObject.name + "." + message + ": " + error.InnerException.Message);
			}
		}
	}

	private void Frame () {
		// Key-downs are worked out against the previous frame before any script asks for them.
		Input.NextFrame();
		GUI.tooltip = string.Empty;
		GUI.drawn.Clear();
		if (playerInside)
			Send("OnTriggerStay", player);
		Send("Update");
		Send("LateUpdate");
		Send("OnGUI");
		// A click that no control took does not carry into the next frame.
		GUI.click = false;
		Time.time += frameTime;
	}

	private void Show () {
		foreach (string control in GUI.drawn)
			Console.WriteLine(control.Replace("\n", "\\n").Replace("\t", "\\t"));
		Console.WriteLine("quality " + QualitySettings.GetQualityLevel());
		Console.WriteLine("volume " + AudioListener.volume);
		Console.WriteLine("fullScreen " + Screen.fullScreen);
		Console.WriteLine("lockCursor " + Screen.lockCursor);
		Console.WriteLine("level " + (Application.loadedLevelName ?? Application.loadedLevel.ToString()));
		foreach (KeyValuePair<string, object> pref in PlayerPrefs.stored)
			Console.WriteLine("pref " + pref.Key + " " + pref.Value);
	}

	public static void Main (string[] args) {
		int width = 940, height = 540;
		if (args.Length > 0) {
			string[] size = args[0].Split('x');
			width = int.Parse(size[0]);
			height = int.Parse(size[1]);
		}
		Host host = new Host(width, height);
		string line;
		while ((line = Console.ReadLine()) != null)
			host.Run(line);
	}
}
