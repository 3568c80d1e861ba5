// Plays the engine's part: dotnet run -- LEVEL [skip|enter]
using UnityEngine;

PlayerPrefs.SetInt("selectedlevel", int.Parse(args[0]));
var scene = new instructionscript { activityindicator = new GameObject(), sound = new AudioClip(), skiptexture = new Texture2D() };
scene.SendMessage("Start");
// Runs at most 1000 frames and stops early once the script loads a level, because LoadLevel sets
// loadedLevelName.
for (int frame = 1; frame <= 1000 && Application.loadedLevelName == ""; frame++)
{
	// The optional second argument applies only on frame 20; every other frame gets no input.
	string input = frame == 20 && args.Length > 1 ? args[1] : "";
	GUI.clicked = input == "skip";
	Input.pressed = input == "enter" ? KeyCode.Return : KeyCode.None;
	// Calls Update, steps any coroutines started in Start, then calls OnGUI.
	scene.Frame();
}
System.Console.WriteLine(GUI.shownText);
System.Console.WriteLine($"scene: {Application.loadedLevelName}, sounds: {scene.audio.played}, SavedLevel1: {PlayerPrefs.GetInt("SavedLevel1")}, selectedlevel: {PlayerPrefs.GetInt("selectedlevel")}");
