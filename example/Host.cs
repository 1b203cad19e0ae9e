// The example host: it does the Unity player's part and no more. It registers the scenes, loads "Menu" (or the scene
// named as its argument) and plays it from commands read one a line from standard input; the README lists them.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	static void Main (string[] args)
	{
		Scenes.Register ();
		Application.LoadLevel (args.Length > 0 ? args [0] : "Menu");
		Engine.Frame ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Command (line);
	}

	public static void Command (string line)
	{
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (w.FirstOrDefault ()) {
			case null:
				break;
			case "run":
				for (int i = int.Parse (w [1]); i > 0; i--)
					Engine.Frame ();
				break;
			case "click":
				Click (w);
				break;
			case "key":
				Input.pressed.Add (w [1]);
				break;
			case "axis":
				Input.axes [w [1]] = float.Parse (w [2], CultureInfo.InvariantCulture);
				break;
			case "touch":
				Input.touch = w [1] == "none" ? (TouchPhase?)null : Enum.Parse<TouchPhase> (w [1], true);
				break;
			case "show":
				Show (string.Join (" ", w.Skip (1)));
				break;
			default:
				Console.WriteLine ("no command " + w [0]);
				break;
			}
		} catch (Exception e) {
			Console.WriteLine (line + ": " + (e.InnerException ?? e).Message);
		}
	}

	// A button press: the public method of a component of the object (hidden ones too), else of the GameObject itself.
	static void Click (string[] w)
	{
		GameObject g = null;
		int k = w.Length;
		while (g == null && --k > 1)
			g = Engine.Find (string.Join (" ", w, 1, k - 1));
		if (g == null) {
			Console.WriteLine ("no object " + string.Join (" ", w.Skip (1)));
			return;
		}
		string[] values = w.Skip (k + 1).ToArray ();
		foreach (object target in g.components.Append<object> (g)) {
			MethodInfo m = target.GetType ().GetMethods ().FirstOrDefault (x => x.Name == w [k] && x.GetParameters ().Length == values.Length);
			if (m != null) {
				m.Invoke (target, m.GetParameters ().Select ((p, i) => Convert.ChangeType (values [i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ());
				return;
			}
		}
		Console.WriteLine ("no method " + w [k] + " on " + g.name);
	}

	static void Show (string name)
	{
		if (name == "") {
			Console.WriteLine ("scene " + Engine.Scene);
			foreach (GameObject o in Engine.Objects.Where (o => o.activeInHierarchy)) {
				Image image = o.GetComponent<Image> ();
				Console.WriteLine (o.name + (o.guiText != null ? " \"" + o.guiText.text + "\"" : "") + (image != null && image.sprite != null ? " [" + image.sprite.name + "]" : ""));
			}
			return;
		}
		GameObject g = Engine.Find (name);
		if (g == null) {
			Console.WriteLine ("no object " + name);
			return;
		}
		Console.WriteLine (name + (g.activeInHierarchy ? "" : " (hidden)"));
		foreach (Component c in g.components)
			foreach (FieldInfo f in c.GetType ().GetFields ().Where (f => f.DeclaringType.IsSubclassOf (typeof(Component))))
				Console.WriteLine ("  " + c.GetType ().Name + "." + f.Name + " = " + Format (f.GetValue (c)));
	}

	static object Format (object value)
	{
		return value is Component c ? c.gameObject.name : value is UnityEngine.Object o ? o.name : value;
	}
}
