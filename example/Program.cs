// Plays the engine's part: builds the scene (blank placeholders for its art), calls Start, then
// runs a frame per line typed and prints what the screen shows. Lines: tap X Y, key menu, key
// escape (quits), turn Portrait|LandscapeLeft|LandscapeRight, wait S (seconds), screen W (width).
using System;
using UnityEngine;

static class Program {
	static NewBehaviourScript main;
	static REKLAM menu;
	
	static void Build () {
		if (Application.loadedLevelName == "main") {
			MonoBehaviour.constructing = true;
			main = new NewBehaviourScript ();
			MonoBehaviour.constructing = false;
			main.korku1 = new GameObject { name = "horror1" };
			main.korku2 = new GameObject { name = "horror2" };
			main.korku3 = new GameObject { name = "horror3" };
			main.sesi1 = new AudioClip ();
			main.Start ();
		} else {
			menu = new REKLAM ();
			menu.korku1 = new Texture { name = "horror1" };
			menu.korku2 = new Texture { name = "horror2" };
			menu.korku3 = new Texture { name = "horror3" };
			menu.textr = new GUIText ();
			menu.Start ();
		}
	}
	
	static void Main () {
		Screen.width = 720;
		Screen.height = 1280;
		Application.LoadLevel ("main");
		Build ();
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null) {
			string level = Application.loadedLevelName;
			string[] word = line.Split (' ');
			Time.deltaTime = 0.1f;
			switch (word[0]) {
			case "tap": Input.tapX = float.Parse (word[1]); Input.tapY = float.Parse (word[2]); break;
			case "key": Input.key = word[1]; break;
			case "turn": Input.deviceOrientation = Enum.Parse<DeviceOrientation> (word[1]); break;
			case "wait": Time.deltaTime = float.Parse (word[1]); break;
			case "screen": Screen.width = int.Parse (word[1]); break;
			}
			GUI.drawn = "";
			if (level == "main") {
				main.Update ();
				main.OnGUI ();
				Console.WriteLine ($"main: camera {(main.webcamTexture.isPlaying ? "on" : "off")}, images z "
					+ $"{main.korku1.transform.position.z} {main.korku2.transform.position.z} "
					+ $"{main.korku3.transform.position.z}, sounds {main.audio.played}, rotation z {main.transform.eulerAngles.z}");
			} else {
				menu.Update ();
				menu.OnGUI ();
				Console.WriteLine ("REKLAM: " + menu.textr.text + GUI.drawn);
			}
			Input.tapX = Input.tapY = -1;
			Input.key = null;
			if (level != Application.loadedLevelName)
				Build ();
		}
	}
}
