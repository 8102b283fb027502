// The host: does Unity's part for the game and no more. It loads the scene, runs the frames at a fixed step,
// passes on input typed one command a line, and shows the screen with look.
using System;
using System.Globalization;
using UnityEngine;

public static class Game {
	private static GameObject hovered;

	// The argument is the notes server's address, e.g. http://127.0.0.1:5080/
	public static void Main(string[] args) {
		Start(args[0]);
		string line;
		while ((line = Console.ReadLine()) != null) {
			Run(line);
		}
	}

	public static void Start(string notesURL) {
		hovered = null;
		Scene.Build(notesURL);
		Engine.Frame();
	}

	public static void Run(string command) {
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		if (words[0] == "wait" && words.Length == 2) {
			Frames(Seconds(words[1]));
		}
		else if (words[0] == "key" && words.Length >= 2 && Enum.TryParse(words[1], out KeyCode key)) {
			Input.SetKey(key, true);
			Frames(words.Length > 2 ? Seconds(words[2]) : 1);
			Input.SetKey(key, false);
		}
		else if (words[0] == "click" && words.Length >= 2) {
			GameObject target = Press(string.Join(" ", words, 1, words.Length - 1));
			if (target == null) return;
			Input.SetMouseButton(false);
			target.SendMessage("OnMouseUpAsButton");
			Engine.Frame();
		}
		else if (words[0] == "drag" && words.Length >= 3) {
			float pixels = float.Parse(words[words.Length - 1], CultureInfo.InvariantCulture);
			if (Press(string.Join(" ", words, 1, words.Length - 2)) == null) return;
			for (float moved = 0; moved < Math.Abs(pixels); moved += 4) {
				Input.mousePosition.x += Math.Sign(pixels) * Math.Min(4, Math.Abs(pixels) - moved);
				Engine.Frame();
			}
			Input.SetMouseButton(false);
			Engine.Frame();
		}
		else if (words[0] == "look") {
			foreach (TextMesh textMesh in UnityEngine.Object.FindObjectsOfType<TextMesh>()) {
				Console.WriteLine(textMesh.gameObject.name + " " + textMesh.transform.position + ": " + textMesh.text);
			}
		}
		else {
			Console.WriteLine("commands: wait SECONDS | key NAME [SECONDS] | click NAME | drag NAME PIXELS | look");
		}
	}

	private static int Seconds(string seconds) {
		return Math.Max(1, (int)Math.Round(float.Parse(seconds, CultureInfo.InvariantCulture) / Time.deltaTime));
	}

	private static void Frames(int count) {
		for (int i = 0; i < count; i++) {
			Engine.Frame();
		}
	}

	// Points the mouse at the first active object of that name, enters it and presses the button on it.
	private static GameObject Press(string name) {
		GameObject target = GameObject.Find(name);
		if (target == null || Camera.main == null) {
			Console.WriteLine("nothing to point at: " + name);
			return null;
		}
		Input.mousePosition = Camera.main.WorldToScreenPoint(target.transform.position);
		if (hovered != target) {
			hovered?.SendMessage("OnMouseExit");
			target.SendMessage("OnMouseEnter");
			hovered = target;
		}
		Engine.Frame();
		Input.SetMouseButton(true);
		target.SendMessage("OnMouseDown");
		Engine.Frame();
		return target;
	}
}
