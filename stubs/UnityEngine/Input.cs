// A plain stand-in for the Unity engine: input that the host sets, the game's clock, the screen and the console.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { A, D, P, S, W, UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Input {
		public static Vector3 mousePosition;
		private static bool mouseHeld;
		private static bool mouseDown;
		private static bool mouseUp;
		private static HashSet<KeyCode> held = new HashSet<KeyCode>();
		private static HashSet<KeyCode> down = new HashSet<KeyCode>();

		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

		// Horizontal: A and D or the left and right arrows; Vertical: S and W or the down and up arrows.
		public static float GetAxis(string axisName) {
			// Unity eases keyboard axes in and keeps them within -1 to 1; this jumps at once and
			// gives 2 for D plus the right arrow.
			if (axisName == "Horizontal") return Axis(KeyCode.A, KeyCode.D) + Axis(KeyCode.LeftArrow, KeyCode.RightArrow);
			return Axis(KeyCode.S, KeyCode.W) + Axis(KeyCode.DownArrow, KeyCode.UpArrow);
		}

		public static void ResetInputAxes() {
			down.Clear();
			mouseDown = false;
			mouseUp = false;
		}

		// For the host: the left mouse button and the keys.
		public static void SetMouseButton(bool pressed) {
			mouseDown = pressed && !mouseHeld;
			mouseUp = !pressed && mouseHeld;
			mouseHeld = pressed;
		}

		public static void SetKey(KeyCode key, bool pressed) {
			if (pressed && held.Add(key)) down.Add(key);
			if (!pressed) held.Remove(key);
		}

		internal static void Clear() {
			ResetInputAxes();
			held.Clear();
			mouseHeld = false;
			mousePosition = Vector3.zero;
		}

		private static float Axis(KeyCode negative, KeyCode positive) {
			return (held.Contains(positive) ? 1 : 0) - (held.Contains(negative) ? 1 : 0);
		}
	}

	// The host's game time and its fixed frame step.
	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get { return 0.02f; } }
	}

	public struct Resolution {
		public int width;
	}

	public static class Screen {
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
		public static Resolution currentResolution { get { return new Resolution { width = width }; } }
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
