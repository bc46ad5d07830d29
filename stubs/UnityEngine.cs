// A plain stand-in for the Unity engine, not rebuilt: only the members that the scripts call.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
	}
	
	public class GameObject : Object {
		public Transform transform = new Transform ();
	}
	
	public class MonoBehaviour : Object {
		// Set by the host while it constructs a component; the engine's objects may not be made then.
		public static bool constructing;
		public Transform transform = new Transform ();
		public Renderer renderer = new Renderer ();
		public AudioSource audio = new AudioSource ();
	}
	
	public class Transform {
		public Vector3 position;
		public Vector3 eulerAngles;
	}
	
	public struct Vector3 {
		public float z;
	}
	
	public class Renderer {
		public Material material = new Material ();
	}
	
	public class Material {
		public Texture mainTexture;
	}
	
	public class Texture : Object {
	}
	
	public class WebCamTexture : Texture {
		public bool isPlaying;
		public WebCamTexture () {
			if (MonoBehaviour.constructing)
				throw new System.InvalidOperationException ("Not allowed in a MonoBehaviour constructor; use Awake or Start.");
		}
		public void Play () {
			isPlaying = true;
		}
		public void Stop () {
			isPlaying = false;
		}
	}
	
	public class AudioClip : Object {
	}
	
	public class AudioSource {
		public int played;
		/// <summary>
		/// This stub only counts calls, where Unity plays the clip.
		/// </summary>
		public void PlayOneShot (AudioClip clip) {
			played++;
		}
		/// <summary>
		/// Empty in this stub, unlike Unity, which starts the source's clip; played is not changed.
		/// </summary>
		public void Play () {
		}
	}
	
	public class GUIText {
		public string text;
	}
	
	public struct Color {
		public static Color clear;
	}
	
	public struct Rect (float x, float y, float width, float height) {
		public float x = x, y = y, width = width, height = height;
	}
	
	public enum KeyCode { Menu }
	
	public enum DeviceOrientation { Portrait, LandscapeLeft, LandscapeRight }
	
	public static class Input {
		public static string key;
		public static DeviceOrientation deviceOrientation;
		public static float tapX = -1, tapY = -1;
		public static bool GetKey (string name) {
			return name == key;
		}
		public static bool GetKey (KeyCode code) {
			return GetKey (code.ToString ().ToLower ());
		}
	}
	
	public static class Time {
		public static float deltaTime;
	}
	
	public static class Screen {
		public static int width, height;
	}
	
	public static class Application {
		public static string loadedLevelName;
		public static bool quit;
		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
		public static void Quit () {
			quit = true;
		}
	}
	
	public static class GUI {
		public static Color backgroundColor;
		public static string drawn;
		public static bool Button (Rect rect, Texture image) {
			return Button (rect, image?.name);
		}
		/// <summary>
		/// This stub draws nothing: it appends the label and vertical span to drawn and returns
		/// true when the frame's tap falls inside rect, where Unity draws a button and returns true
		/// when it is clicked.
		/// </summary>
		public static bool Button (Rect rect, string text) {
			drawn += " | " + text + " " + rect.y + "-" + (rect.y + rect.height);
			return rect.x <= Input.tapX && Input.tapX < rect.x + rect.width
				&& rect.y <= Input.tapY && Input.tapY < rect.y + rect.height;
		}
	}
	
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();
		public static bool HasKey (string key) {
			return values.ContainsKey (key);
		}
		public static void SetInt (string key, int value) {
			values[key] = value;
		}
		public static int GetInt (string key) {
			return values.GetValueOrDefault (key);
		}
	}
}
