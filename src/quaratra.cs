/*
 * Shows a text label after Left Alt, M and Y are pressed together, and hides it when Return or
 * keypad Enter is held.
 */
using UnityEngine;

public class quaratra : MonoBehaviour {


	private bool bilgilendirme = false;
	public GUISkin uiSkin;

	void LateUpdate(){
		// Y must go down this frame while Left Alt and M are already held.
		if (Input.GetKey (KeyCode.LeftAlt) && Input.GetKey (KeyCode.M) && Input.GetKeyDown (KeyCode.Y)) {
			bilgilendirme = true;
		}

		if (Input.GetKey (KeyCode.Return) || (Input.GetKey (KeyCode.KeypadEnter) && bilgilendirme)) {
			bilgilendirme = false;
		}
	}

	void OnGUI(){

		GUI.skin = uiSkin;
		// Draws in a 960 by 600 virtual space; on a 1920 by 1200 screen each unit becomes 2
		// pixels.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(Screen.width / 960.0f, Screen.height / 600.0f, 1));

		if (bilgilendirme) {
			
			GUI.Label (new Rect (0, 260, 960, 80), "Bu oyun Deniz KORAL(dkoral) tarafından hazırlanmıştır. \n Kapatmak için enter tuşuna basın.");
		}


	}
}
