/*
 * Shows the device camera feed on this object's material and turns the whole screen into one
 * transparent button. The first tap sets bas to 1, which starts the timer. Each later tap moves
 * the korku object chosen by the "horrorimage" preference to z -7.5 and plays sesi1. Once the
 * timer passes 8 seconds, the camera stops and the REKLAM scene loads. The Menu key puts all three
 * objects back at z 0 and sets bas to 0.
 */
using UnityEngine;

[System.Serializable]
public partial class NewBehaviourScript : MonoBehaviour {
	public WebCamTexture webcamTexture;
	public GameObject korku1, korku2, korku3;
	public AudioClip sesi1;
	public Texture kamera;
	/// <summary>
	/// horror picks which of korku1 to korku3 a tap brings forward (1, 2 or 3); bas stays 0 until
	/// the first tap and then holds at 1.
	/// </summary>
	public int horror, bas;
	public float timer;
	
	public void Start () {
		// Storing 1 when the key is absent makes a first run use korku1.
		if (!PlayerPrefs.HasKey ("horrorimage"))
			PlayerPrefs.SetInt ("horrorimage", 1);
		
		horror = PlayerPrefs.GetInt ("horrorimage");
		
		webcamTexture = new WebCamTexture ();
		renderer.material.mainTexture = webcamTexture;
		webcamTexture.Play ();
	}
	
	public void Update () {
		// The timer only advances after the first tap has set bas to 1.
		if (bas == 1)
			timer += Time.deltaTime;
		if (Input.GetKey ("escape")) {
			Application.Quit ();
		}
		if (Input.GetKey (KeyCode.Menu)) {
			Vector3 position1 = korku1.transform.position;
			position1.z = 0;
			korku1.transform.position = position1;
			Vector3 position2 = korku2.transform.position;
			position2.z = 0;
			korku2.transform.position = position2;
			Vector3 position3 = korku3.transform.position;
			position3.z = 0;
			korku3.transform.position = position3;
			bas = 0;
		}
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft) {
			Vector3 rotation = transform.eulerAngles;
			rotation.z = 180;
			transform.eulerAngles = rotation;
		}
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight) {
			Vector3 rotation = transform.eulerAngles;
			rotation.z = 0;
			transform.eulerAngles = rotation;
		}
		// Only korku1 is moved back to z 0 here before the scene changes.
		if (timer > 8) {
			webcamTexture.Stop ();
			Vector3 position = korku1.transform.position;
			position.z = 0;
			korku1.transform.position = position;
			
			Application.LoadLevel ("REKLAM");
		}
	}
	public void OnGUI () {
		GUI.backgroundColor = Color.clear;
		if (GUI.Button (new Rect (0,0, Screen.width, Screen.height), kamera)) {
			if ((horror == 1) && (bas == 1)) {
				Vector3 position = korku1.transform.position;
				position.z = -7.5f;
				korku1.transform.position = position;
				
				audio.PlayOneShot (sesi1);
				audio.Play ();
			}
			if ((horror == 2) && (bas == 1)) {
				Vector3 position = korku2.transform.position;
				position.z = -7.5f;
				korku2.transform.position = position;
				audio.PlayOneShot (sesi1);
				audio.Play ();
			}
			if ((horror == 3) && (bas == 1)) {
				Vector3 position = korku3.transform.position;
				position.z = -7.5f;
				korku3.transform.position = position;
				audio.PlayOneShot (sesi1);
				audio.Play ();
			}
			if (bas < 1) 
				bas = bas + 1;
		}
	}
}
