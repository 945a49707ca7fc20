/*
 * Language picker with a text button and a flag button for each language. Each of these buttons
 * stores its choice (0 Turkish, 1 English) under "DilSecimi" and loads the "Reklam" scene.
 * Hovering any button sets a flag in OnGUI, and Update turns it into one click sound per hover.
 */
using UnityEngine;

public class DilSecimi : MonoBehaviour {

   	public GUISkin RPGSkin;
   	
   	public GUIStyle turkceStil;
   	public GUIStyle englishStil;
   	
   	private bool butonUzerinde = false;
   	private bool sesCaliyor = false;

   	public AudioClip ses;
   
	private string Hover = string.Empty;

	void OnGUI () {
		
		GUI.skin = RPGSkin;		
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 940.0f, Screen.height / 540.0f, 1));

		if (GUI.Button (new Rect (370, 210, 200, 50),  new GUIContent("Türkçe", "1"))) {
			PlayerPrefs.SetInt("DilSecimi", 0);	
			Application.LoadLevel("Reklam");
		} 

		// The flag button carries the same tooltip marker, so it also triggers the hover sound.
		if (GUI.Button (new Rect (310, 210, 50, 50), new GUIContent(string.Empty,"1"), turkceStil)) {
			PlayerPrefs.SetInt("DilSecimi", 0);	
			Application.LoadLevel("Reklam");
		} 

		if (GUI.Button (new Rect (370, 270, 200, 50),  new GUIContent("English", "1"))) {
			PlayerPrefs.SetInt("DilSecimi", 1);	
			Application.LoadLevel("Reklam");
		} 

		if (GUI.Button (new Rect (310, 270, 50, 50), new GUIContent(string.Empty,"1"), englishStil)) {
			PlayerPrefs.SetInt("DilSecimi", 1);	
			Application.LoadLevel("Reklam");
		} 

		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
						
	}
	
	void Update () {
		if (butonUzerinde) 	{
			if (!sesCaliyor) {
				audio.PlayOneShot(ses);
				sesCaliyor = true;
			}
		} else {
			sesCaliyor = false;
	 	}
	}
	
}
