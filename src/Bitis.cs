/*
 * Draws the closing screen: a centred story text, a button back to scene 2, a logo button and a
 * "more games" button that open a web page, and a hover sound. Awake applies the saved volume and
 * picks the text language before the first OnGUI runs. OnGUI records whether the pointer is over a
 * button that has a tooltip, and Update reads that flag to play the hover clip.
 */
using UnityEngine;

public class Bitis : MonoBehaviour {
   	public GUIStyle kapanisStyle;
   	public GUIStyle firmaStyle;

   	public GUISkin RPGMenuSkin;

   	private bool butonUzerinde = false;
   	private bool sesCaliyor = false;

   	public AudioClip ses;
   
	private string bitisYazi = string.Empty;

	private string anamenuYazi = string.Empty;
	private string dahafazlaYazi = string.Empty;

	private string Hover = string.Empty;

	private System.Uri uri;
	string[] parts;
	private string pageURL = string.Empty;
    	
   	void Awake () {
   		// GetFloat returns 0 when the key was never written, so with no saved level the scene
   		// starts silent.
   		AudioListener.volume = PlayerPrefs.GetFloat("Sesduzeyi");
   		Screen.lockCursor = false;
   		DiliGuncelle();
   	}
   		
	void Start () {
		audio.Play();
	}
	
	void OnGUI () {

		GUI.skin = RPGMenuSkin;
		// Layout uses a virtual 940x540 canvas scaled to the real screen. For example, 1880x1080
		// gives a scale of 2 on both axes; each axis scales on its own, so other shapes stretch it.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 940.0f, Screen.height / 540.0f, 1));
		
		if(GUI.Button(new Rect(365,5,210,160),string.Empty, firmaStyle)) {
			// The Uri constructor throws unless absoluteURL is an absolute URI. After reversing
			// the host labels, the second-level name is at index 1: "games.example.com" becomes
			// [com, example, games], which gives "example". A single-label host gives an empty
			// string.
			uri = new System.Uri(Application.absoluteURL);
			parts = uri.Host.Split('.');
			System.Array.Reverse(parts);
			for (int i = 0; i < parts.Length; ++i) {
				pageURL = parts.Length > 1 ? parts[1] : string.Empty;
			}
			Application.OpenURL("http://www.renlaria.com/?utm_source=logo&utm_medium=" + pageURL + "&utm_campaign=3dzombicehennemi3");
		}
		
		GUI.Label(new Rect(0,270,960,50), bitisYazi, kapanisStyle);

		// The tooltip "1" only marks the button, because any non-empty tooltip makes GUI.tooltip
		// non-empty while hovering. The logo button has no tooltip, so it plays no sound.
		if (GUI.Button (new Rect (370,360,200,50), new GUIContent(anamenuYazi, "1"))) {
			Application.LoadLevel(2);
		}
		
		if (GUI.Button (new Rect (370,420,200,50), new GUIContent(dahafazlaYazi, "1"))) {
			uri = new System.Uri(Application.absoluteURL);
			parts = uri.Host.Split('.');
			System.Array.Reverse(parts);
			for (int i = 0; i < parts.Length; ++i) {
				pageURL = parts.Length > 1 ? parts[1] : string.Empty;
			}
			Application.OpenURL("http://www.renlaria.com/?utm_source=logo&utm_medium=" + pageURL + "&utm_campaign=3dzombicehennemi3");
		}	
		
		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
						
	}
	
	void Update () {
		if (butonUzerinde) 	{
			// The clip plays once when a hover starts. Leaving the button resets the flag, so the
			// next hover plays it again.
			if (!sesCaliyor) {
				audio.PlayOneShot(ses);
				sesCaliyor = true;
			}
		} else {
			sesCaliyor = false;
	 	}
	}
	
		void DiliGuncelle() {
		// GetInt returns 0 for a missing key, so Turkish is the default. Any value other than 0 or
		// 1 leaves the texts empty.
		if(PlayerPrefs.GetInt("DilSecimi") == 0) {
    		bitisYazi = "Zombilerin sesi kapının altındaki aralıktan içeri doluyor ama artık evindesin ve güvende. \n İster cehennem de ister kabus, artık sona erdi.";
    		anamenuYazi = "Ana Menü";
    		dahafazlaYazi = "Daha Fazla Oyun!";
    	} 
    	
    	if(PlayerPrefs.GetInt("DilSecimi") == 1) {
    		bitisYazi = "Voice of zombies is coming inside from the range below the door but you are safe now. \n Whatever in hell or darkside, it is the end.";
    		anamenuYazi = "Main Menu";
    		dahafazlaYazi = "More Games!";
    	}
	}
}
