// A stand-in for the Unity engine (4.x API), not Unity itself: only the members that
// src/Assets/instructionscript.cs calls, each doing its plain work, and a way for the host
// (example/Program.cs) to call the script's messages and run its frames as the engine does.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only null is false here; Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool(Object exists) { return exists != null; }
	}
	public class AudioClip : Object {}
	public class Texture2D : Object {}
	public class GUIStyle {}
	public class WaitForSeconds { public WaitForSeconds(float seconds) {} }
	public struct Color { public Color(float r, float g, float b, float a) {} }
	public struct Rect { public Rect(float x, float y, float width, float height) {} }
	public enum KeyCode { None, Return }
	public enum AndroidActivityIndicatorStyle { Large }

	public class GameObject : Object
	{
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class AudioSource
	{
		public int played;
		public void PlayOneShot(AudioClip clip) { played++; }
	}

	public class MonoBehaviour : Object
	{
		public AudioSource audio = new AudioSource();
		List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext()) routines.Add(routine);
		}

		public void StopAllCoroutines() { routines.Clear(); }

		// Calls one of the script's messages (Start, Update, OnGUI) by name.
		public void SendMessage(string name)
		{
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}

		// One frame in the engine's order: Update, then each coroutine one step, then OnGUI.
		public void Frame()
		{
			SendMessage("Update");
			// Yields are ignored, so WaitForSeconds lasts one frame here; Unity waits the given
			// seconds.
			foreach (IEnumerator routine in routines.ToArray())
				if (!routine.MoveNext()) routines.Remove(routine);
			SendMessage("OnGUI");
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}

	public static class GUI
	{
		public static Color backgroundColor;
		public static string shownText;
		public static bool clicked; // the host clicks the scene's one button in this frame
		public static void Label(Rect position, string text, GUIStyle style) { shownText = text; }
		public static bool Button(Rect position, Texture2D image) { return clicked; }
	}

	public static class Input
	{
		public static KeyCode pressed; // the key the host presses in this frame
		public static bool GetKeyDown(KeyCode key) { return key == pressed; }
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) {}
		public static void StartActivityIndicator() {}
	}
}
