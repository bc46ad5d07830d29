/*
 * Menu scene where the player chooses which scare image the camera scene uses, saved as
 * "horrorimage" 1, 2 or 3 in PlayerPrefs. It also shows the choice in textr. Return or the Menu
 * key reloads "main".
 */
using UnityEngine;

[System.Serializable]
public partial class REKLAM : MonoBehaviour {
	public Texture korku1, korku2, korku3;
	public GUIText textr;
	public int buttonHeight;
	
	public void Start () {
	}
	
	public void Update () {
		if (Input.GetKey ("escape")) {
			Application.Quit ();
		}
		if (Input.GetKey (KeyCode.Menu)) {
			Application.LoadLevel ("main");
		}
	}
	
	public void OnGUI () {
		// Button height follows screen width in three bands; for example, a width of 600 gives
		// 120.
		if (Screen.width <= 480) buttonHeight = 80;
		if ((Screen.width > 480) && (Screen.width <= 720)) buttonHeight = 120;
		if (Screen.width > 720) buttonHeight = 180;
		
		if (GUI.Button (new Rect (0, 1, Screen.width, buttonHeight), korku1)) {
			PlayerPrefs.SetInt ("horrorimage", 1);
			textr.text = "Setting: horror1";
		}
		if (GUI.Button (new Rect (0, buttonHeight + 1, Screen.width, buttonHeight), korku2)) {
			PlayerPrefs.SetInt ("horrorimage", 2);
			textr.text = "Setting: horror2";
		}
		// Each row starts one pixel below the previous one; with buttonHeight 120, the third starts at
		// 242.
		if (GUI.Button (new Rect (0, buttonHeight * 2 + 2, Screen.width, buttonHeight), korku3)) {
			PlayerPrefs.SetInt ("horrorimage", 3);
			textr.text = "Setting: horror3";
		}
		// The fourth row, Return, sits below the three image rows.
		if (GUI.Button (new Rect (0, buttonHeight * 3 + 3, Screen.width, buttonHeight), "Return"))
			Application.LoadLevel ("main");
	}
}
