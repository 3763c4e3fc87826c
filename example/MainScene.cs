// The Unity player's part for the game's main scene: builds it from blank placeholders, calls Start,
// runs frames (due Invokes, then each Update) and routes a button's name to its OnClick.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class MainScene
{
	/// <summary>
	/// Seconds the clock moves per frame, so an Invoke of 0.5 seconds fires on the 25th frame after
	/// it is made (25 × 0.02).
	/// </summary>
	public const float Frame = 0.02f;
	/// <summary>
	/// Matches only public instance members that the manager class declares itself, so the
	/// inherited gameObject field is neither filled nor reported, and Press ignores methods
	/// inherited from MonoBehaviour.
	/// </summary>
	const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

	public MoveManager move;
	public ItemManager item;
	public ButtonPassManager pass;
	/// <summary>
	/// This order (move, item, pass) is the order of every Start, Update and button call.
	/// </summary>
	readonly MonoBehaviour[] managers;
	readonly List<GameObject> objects = new List<GameObject>();
	/// <summary>
	/// The last value reported for each key, which Changes compares against.
	/// </summary>
	readonly Dictionary<string, string> shown = new Dictionary<string, string>();

	public MainScene()
	{
		// Clears the objects and pending Invokes of any earlier scene, so Find and the frame loop
		// see only this scene.
		GameObject.DestroyAll();
		move = Manager<MoveManager>("MoveManager");
		item = Manager<ItemManager>("ItemManager");
		pass = Manager<ButtonPassManager>("ButtonPassManager");
		managers = new MonoBehaviour[] { move, item, pass };
		// Fill has to come before the Show calls below, which read the placeholders and sprite
		// arrays it puts in place; it fills array slots but never allocates arrays.
		foreach (MonoBehaviour manager in managers) { Fill(manager); }

		// The images that the puzzles compare start on sprite 0 of their array.
		for (int n = 1; n <= 5; n++)
		{
			// For n = 2 this gives every object in Change2_Go the first sprite of Change2_Sp.
			foreach (GameObject go in (GameObject[])Field(pass, "Change" + n + "_Go")) { Show(go, pass, "Change" + n + "_Sp"); }
		}
		for (int n = 1; n <= 3; n++)
		{
			// For n = 1 and i = 0 this pairs Iroiro1_Go[0] with Iroiro1_1_Sp, so each Iroiro array
			// needs at least four slots.
			for (int i = 0; i < 4; i++) { Show(((GameObject[])Field(pass, "Iroiro" + n + "_Go"))[i], pass, "Iroiro" + n + "_" + (i + 1) + "_Sp"); }
			Show((GameObject)Field(pass, "Button" + n + "_Go"), pass, "Button" + n + "_Sp");
		}
		Show(move.Book1_Go, move, "Book1_Sp");

		// Records the state before Start, so the caller's first Changes reports only what Start
		// and the first frames altered.
		Changes();
		foreach (MonoBehaviour manager in managers) { Call(manager, "Start"); }
		RunFrames();
	}

	// Calls the named OnClick on each manager that has it; false when none has.
	public bool Press(string button)
	{
		// Only public methods declared on the manager count as buttons, although Call itself would
		// also find private ones.
		MonoBehaviour[] handlers = managers.Where(m => m.GetType().GetMethod(button, Declared) != null).ToArray();
		foreach (MonoBehaviour manager in handlers) { Call(manager, button); }
		// An unknown name runs no frame, so the clock and all state stay as they were.
		if (handlers.Length > 0) { RunFrames(); }
		return handlers.Length > 0;
	}

	// Each value that changed since the last call, as "name: value".
	public List<string> Changes()
	{
		List<string> lines = new List<string>();
		foreach (KeyValuePair<string, string> value in Values())
		{
			string old;
			if (!shown.TryGetValue(value.Key, out old) || old != value.Value)
			{
				lines.Add(value.Key + ": " + value.Value);
				shown[value.Key] = value.Value;
			}
		}
		return lines;
	}

	void RunFrames()
	{
		// Runs at least one frame, then keeps running frames while any Invoke is pending,
		// including Invokes made by the ones that just fired.
		do
		{
			MonoBehaviour.AdvanceClock(Frame);
			foreach (MonoBehaviour manager in managers) { Call(manager, "Update"); }
		}
		while (MonoBehaviour.AnyInvokePending);
	}

	T Manager<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject go = new GameObject(name);
		objects.Add(go);
		go.AddComponent<AudioSource>();
		return go.AddComponent<T>();
	}

	void Fill(MonoBehaviour manager)
	{
		string script = manager.GetType().Name;
		foreach (FieldInfo field in manager.GetType().GetFields(Declared))
		{
			// A GameObject field gets an inactive placeholder named like "MoveManager.field"; an
			// AudioClip is named after its field, which is what the sound line prints.
			if (field.FieldType == typeof(GameObject)) { field.SetValue(manager, Placeholder(script + "." + field.Name)); }
			else if (field.FieldType == typeof(AudioClip)) { field.SetValue(manager, new AudioClip { name = field.Name }); }
			else if (field.FieldType == typeof(GameObject[]))
			{
				GameObject[] slots = (GameObject[])field.GetValue(manager);
				for (int i = 0; i < slots.Length; i++) { slots[i] = Placeholder(script + "." + field.Name + "[" + i + "]"); }
			}
			else if (field.FieldType == typeof(Sprite[]))
			{
				Sprite[] slots = (Sprite[])field.GetValue(manager);
				for (int i = 0; i < slots.Length; i++) { slots[i] = new Sprite { name = field.Name + "[" + i + "]" }; }
			}
		}
	}

	GameObject Placeholder(string name)
	{
		GameObject go = new GameObject(name);
		// The Image gives Show and Values a sprite to set and read.
		go.AddComponent<Image>();
		go.SetActive(false);
		objects.Add(go);
		return go;
	}

	static object Field(MonoBehaviour manager, string name)
	{
		return manager.GetType().GetField(name).GetValue(manager);
	}

	static void Show(GameObject go, MonoBehaviour manager, string sprites)
	{
		go.GetComponent<Image>().sprite = ((Sprite[])Field(manager, sprites))[0];
	}

	static void Call(MonoBehaviour manager, string method)
	{
		// Non-public methods are found too, and a missing method is skipped, so a manager without
		// Update or Start is fine.
		MethodInfo info = manager.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (info != null) { info.Invoke(manager, null); }
	}

	IEnumerable<KeyValuePair<string, string>> Values()
	{
		foreach (MonoBehaviour manager in managers)
		{
			foreach (FieldInfo field in manager.GetType().GetFields(Declared))
			{
				string name = manager.GetType().Name + "." + field.Name;
				object value = field.GetValue(manager);
				// An int array is reported slot by slot as "Type.field[i]"; a null string field
				// shows as empty.
				if (value is int[] slots)
				{
					for (int i = 0; i < slots.Length; i++) { yield return Pair(name + "[" + i + "]", slots[i].ToString()); }
				}
				else if (field.FieldType == typeof(int) || field.FieldType == typeof(string)) { yield return Pair(name, value + ""); }
			}
		}
		foreach (GameObject go in objects)
		{
			yield return Pair(go.name + " active", go.activeSelf ? "true" : "false");
			yield return Pair(go.name + " position", go.transform.localPosition.ToString());
			Image image = go.GetComponent<Image>();
			// Manager objects have no Image, so they give no sprite line.
			if (image != null) { yield return Pair(go.name + " sprite", image.sprite == null ? "none" : image.sprite.name); }
		}
	}

	static KeyValuePair<string, string> Pair(string key, string value)
	{
		return new KeyValuePair<string, string>(key, value);
	}
}
