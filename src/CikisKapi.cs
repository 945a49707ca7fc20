/*
 * Shows a prompt while the player stands inside this trigger. Without the key it says a key is
 * needed; with the key it asks for F, which loads scene 6. The trigger callbacks set a flag that
 * OnGUI reads on each pass.
 */
using UnityEngine;

public class CikisKapi : MonoBehaviour {
 	[HideInInspector]
 	public bool anahtarAlindi;	
 	
 	private string yazi = string.Empty;
 	private string yaziCikis;
 	
 	private bool geldi;
	public GUIStyle stil;
	
	void Start () {
		DiliGuncelle();
	}
	
 	void OnTriggerStay (Collider temas){
    	if(temas.gameObject.tag == "Player") {
    		geldi = true;
    	}
    }
    
 	void OnTriggerExit (Collider temas){
	    if(temas.gameObject.tag == "Player") {
    		geldi = false;
    	}
    }
    
    void OnGUI () {
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 960.0f, Screen.height / 600.0f, 1));
		
		if(geldi) {
    	
    		if (!anahtarAlindi) {
    			// Alpha rises by 0.125 for each second of Time.time and reaches full opacity eight
    			// seconds after play began.
    			GUI.color = new Color(1f,1f,1f,0.25f*(Time.time / 2));
    			GUI.Label(new Rect(0,280,960,40),yazi,stil);
    		} else {
				GUI.color = new Color(1f,1f,1f,0.25f*(Time.time / 2));
    			GUI.Label(new Rect(0,280,960,40),yaziCikis,stil);
			    		
    			if (Input.GetKey (KeyCode.F)) {
					Application.LoadLevel(6);
    	  		}
    		}
    	}
	}
    	
 	void DiliGuncelle () {
		// 0 selects the Turkish texts and 1 the English ones.
		if(PlayerPrefs.GetInt("DilSecimi") == 0) {
			yazi = "Kapıyı açmak için anahtarı da bulmalısın.";
			yaziCikis = "Kapıyı açmak için F tuşuna bas. Bu cehennemden kurtulman için son bir adım kaldı.";
		}
		if(PlayerPrefs.GetInt("DilSecimi") == 1) {
			yazi = "You should need a key for open the door.";
			yaziCikis = "Press F key to open the door. There is a last step remaning to escape from that hell.";
		}
	}
}
