/*
 * Main menu scene. On wake it fills in missing preferences (volume 1, mouse sensitivity 5, effects
 * on, quality code 2), applies them and sets the texts for the stored language. OnGUI draws a
 * pulsing background, the title, a language switch and one window chosen by a set of screen flags.
 * Each window's buttons clear their own flag and set the next one. The window functions also
 * report tooltip hover, which Update turns into a one-shot click sound.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System.IO;

[RequireComponent(typeof(AudioSource))]
public class MainMenu : MonoBehaviour {

	public Texture2D loadingBack;
	public Texture2D loadingFill;
	
   	public Texture2D baslik;
   	public Texture2D baslik_uk;
   	private Texture2D mevcutBaslik;

	public AudioClip ses;
	
   	public GUIStyle mathfStyle;
   	public GUIStyle firmaStyle;
   	
   	private bool butonUzerinde = false;
   	private bool sesCaliyor = false;

	public Texture2D arkaplan;
   	
   	private float sesSeviyesi;
   	
   	public GUISkin RPGSkin;
	/// <summary>
	/// Every window draws into this one rect. It is centred on the 940-wide canvas: (940 - 338) / 2
	/// = 301.
	/// </summary>
	private Rect pencereRect = new Rect(301, 105, 338, 400);
	/// <summary>
	/// Screen flags. anaMenu starts true, and every transition sets one flag and clears the one it
	/// leaves, so after each pass exactly one is true.
	/// </summary>
	private bool anaMenu = true;
	private bool arkaplanGoster = true;
	private bool goruntuAyar = false;
	private bool sesAyar = false;
	private bool ayarlar = false;
	private bool ipuclari = false;
	private bool yukleniyor = false;
	
	private string tarafindanHazirlandi = string.Empty;
	private string baslaYazi = string.Empty;
	private string ayarlarYazi = string.Empty;
	private string ipucYazi = string.Empty;
	private string dahafazlaYazi = string.Empty;
	private string goruntuayarYazi = string.Empty;
	private string sesayarYazi = string.Empty;
	private string fareayarYazi = string.Empty;
	private string geriYazi = string.Empty;
	private string kotuYazi = string.Empty;
	private string normalYazi = string.Empty;
	private string harikaYazi = string.Empty;
	private string partacYazi = string.Empty;
	private string partkapatYazi = string.Empty;
	private string sesseviyesiYazi = string.Empty;
	private string yukleniyorYazi = string.Empty;
	private string yuklemetamamlandiYazi = string.Empty;

	private string efektlerYazi;
	
	public GUIStyle stil;
	
	private string ipuclariIcerik = string.Empty;
	
	private bool hassasiyet = false;
	private float hassasiyetSeviyesi;
	private string hassasiyetsevYazi = string.Empty;
	
	private string goruntuKalitesiYazi;
	private bool cozunurlukKotu = false;
	private bool cozunurlukOrta = false;
	private bool cozunurlukHarika = false;

	/// <summary>
	/// There are two flags because each mirrors its own PlayerPrefs key, and only the key's
	/// presence, not its value, records the choice.
	/// </summary>
	private bool efektlerAktif = false;
	private bool efektlerKapali = false;

	public GUIStyle turkceStyle;
   	public GUIStyle englishStyle;
	
	private System.Uri uri;
	string[] parts;
	private string pageURL = string.Empty;
	private string Hover = string.Empty;
	
   	void Awake () {
   	    // EĞER SES SEVİYESİ AYARLANMAMIŞSA, 1.0f DEĞERİNE AYARLANIR.
    	if(PlayerPrefs.HasKey("Sesduzeyi"))
			sesSeviyesi = PlayerPrefs.GetFloat("Sesduzeyi");
    	else {
    		// Writing the default and then reading it back keeps the field equal to the stored key
    		// from the first run on.
    		PlayerPrefs.SetFloat("Sesduzeyi",1.0f);
    		sesSeviyesi = PlayerPrefs.GetFloat("Sesduzeyi");
    	}

        // BUNLAR İLE DE SESLERİ SES SEVİYESİ DÜZEYİNE GÖRE GÜNCELLEME    
  		AudioListener.volume = sesSeviyesi;
  		Screen.lockCursor = false;
  		
  		
    	// EĞER FARE HASSASİYETİ AYARLANMAMIŞSA, 5-0F DEĞERİNE AYARLANIYOR.
    	if(PlayerPrefs.HasKey("FareHassasiyeti"))
			hassasiyetSeviyesi = PlayerPrefs.GetFloat("FareHassasiyeti");
    	else {
    		PlayerPrefs.SetFloat("FareHassasiyeti",5.0f);
    		hassasiyetSeviyesi = PlayerPrefs.GetFloat("FareHassasiyeti");
    	}

		// EFEKT AYARI
		if(!PlayerPrefs.HasKey("EfektlerKapatilsin") && !PlayerPrefs.HasKey("EfektlerAktif"))
    		PlayerPrefs.SetString("EfektlerAktif","t");

		if(PlayerPrefs.HasKey("EfektlerKapatilsin"))
    		efektlerKapali = true;

		if(PlayerPrefs.HasKey("EfektlerAktif"))
    		efektlerAktif = true;

    	// EĞER DAHA ÖNCESINDEN AYARLANMIŞ BİR GÖRÜNTÜ AYARI VARSA, BU DEĞERE AYARLAYACAK
    	if(PlayerPrefs.HasKey("GK")) {
    		// GK holds 1, 2 or 3 for the low, normal and high settings. Each branch sets one
    		// quality flag and lets GoruntuAyariniGuncelle apply and save it. Any other stored
    		// value matches no branch and leaves the quality as it is.
    		if(PlayerPrefs.GetInt("GK") == 1) {
    			cozunurlukKotu = true;
    			cozunurlukOrta = false;
    			cozunurlukHarika = false;
    			
    			GoruntuAyariniGuncelle();
    		}
    		if(PlayerPrefs.GetInt("GK") == 2) {
				cozunurlukKotu = false;
    			cozunurlukOrta = true;
    			cozunurlukHarika = false;
    			
    			GoruntuAyariniGuncelle();
    		}
    		if(PlayerPrefs.GetInt("GK") == 3) {
				cozunurlukKotu = false;
    			cozunurlukOrta = false;
    			cozunurlukHarika = true;
    			
    			GoruntuAyariniGuncelle();
    		}
    	}
    	// EĞER İLK KEZ OYUNU AÇIYORSA, PC'de 2ye YANI NORMAL DEĞERE OYUNU AYARLAR.
    	else {
    		// The first run stores 2, so the check just below passes and the normal setting is
    		// applied.
    		PlayerPrefs.SetInt("GK",2);
    		
    		if(PlayerPrefs.GetInt("GK") == 2) {
				cozunurlukKotu = false;
    			cozunurlukOrta = true;
    			cozunurlukHarika = false;
    			
    			GoruntuAyariniGuncelle();
    		}
    	}
    	
    	DiliGuncelle();
    }
    		
	void Start () {
		audio.Play();
	}
	
	void OnGUI () {
		
		GUI.skin = RPGSkin;	
	
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 940.0f, Screen.height / 540.0f, 1));

		if (arkaplanGoster) {
			// PingPong of half the time sweeps alpha 0 to 1 and back over four seconds. At t=1
			// alpha is 0.5, at t=2 it is 1, and at t=3 it is 0.5 again.
			float yavas = Mathf.PingPong(Time.time / 2f, 1.0f);
			GUI.color = new Color(1f,1f,1f, yavas);
			GUI.DrawTexture(new Rect(0,0,940,540), arkaplan);
		}	
		GUI.color = Color.white;
		GUI.DrawTexture(new Rect(209,0,522,151), mevcutBaslik);

		// DİL SEÇENEĞİ
		if(PlayerPrefs.GetInt("DilSecimi") == 0)
			if(GUI.Button(new Rect(880,10,50,50),string.Empty, englishStyle)) {
				// The button shows the other language's flag. A click switches the stored choice
				// and reloads every text and the title image at once.
				PlayerPrefs.SetInt("DilSecimi",1);
				DiliGuncelle();
			}

		// A stored value other than 0 or 1 shows neither flag.
		if(PlayerPrefs.GetInt("DilSecimi") == 1)
			if(GUI.Button(new Rect(880,10,50,50),string.Empty, turkceStyle)) {
				PlayerPrefs.SetInt("DilSecimi",0);
				DiliGuncelle();
			}
			
		if(Input.GetKeyDown (KeyCode.T))
			Screen.fullScreen = !Screen.fullScreen;
		
		// Only one of these flags is set, so only one window with id 0 is drawn per pass.
		if(anaMenu) {
			pencereRect = GUI.Window(0, pencereRect, anaMenuPenceresi, string.Empty);
		}
		
		if(ayarlar) {
			pencereRect = GUI.Window(0, pencereRect, ayarPenceresi, string.Empty);
		}
		
		if(goruntuAyar) {
			pencereRect = GUI.Window(0, pencereRect, goruntuPencere, string.Empty);
		}
		
		if(sesAyar) {
			pencereRect = GUI.Window(0, pencereRect, sesPencere, string.Empty);
		}
		
		if(ipuclari) {
			pencereRect = GUI.Window(0, pencereRect, ipuclariPencere, string.Empty);
		} 
		
		if(yukleniyor) {
			pencereRect = GUI.Window(0, pencereRect, yukleniyorPencere, string.Empty);
		}
		
		if(hassasiyet) {
			pencereRect = GUI.Window(0, pencereRect, hassasiyetPencere, string.Empty);
		}
		
	 	// The leading line breaks push the credit text toward the bottom of the 122-high button.
	 	if(GUI.Button(new Rect(761,413,174,122),"\n \n \n \n \n " + tarafindanHazirlandi, mathfStyle)) {
	 		Application.OpenURL("http://selnobex.com/");
	 	}

	 	if(GUI.Button(new Rect(5,385,210,160),string.Empty, firmaStyle)) {
			uri = new System.Uri(Application.absoluteURL);
			parts = uri.Host.Split('.');
			System.Array.Reverse(parts);
			for (int i = 0; i < parts.Length; ++i) {
				pageURL = parts.Length > 1 ? parts[1] : string.Empty;
			}
			Application.OpenURL("http://www.renlaria.com/?utm_source=logo&utm_medium=" + pageURL + "&utm_campaign=3dzombicehennemi3");
		}
	}
	
	/// <summary>
	/// Coordinates are relative to the window. The buttons at x 69 are centred in the 338-wide
	/// window: (338 - 200) / 2 = 69.
	/// </summary>
	void anaMenuPenceresi (int pencereID) {
		if (GUI.Button (new Rect (69,80,200,50),  new GUIContent(baslaYazi, "1"))) {
			// Start does not load the game directly; it switches to the loading window, which
			// handles the streamed scene.
			yukleniyor = true;
			anaMenu = false;
		}
		
		if (GUI.Button (new Rect (69,140,200,50),  new GUIContent(ayarlarYazi, "1"))) {
	    	ayarlar = true;
	    	anaMenu = false;
		}
			
		if (GUI.Button (new Rect (69,200,200,50),  new GUIContent(ipucYazi, "1"))) {
			ipuclari = true;
			anaMenu = false;
		}

		if (GUI.Button (new Rect (69,260,200,50), new GUIContent(dahafazlaYazi, "1"))) {
			uri = new System.Uri(Application.absoluteURL);
			parts = uri.Host.Split('.');
			System.Array.Reverse(parts);
			for (int i = 0; i < parts.Length; ++i) {
				pageURL = parts.Length > 1 ? parts[1] : string.Empty;
			}
			Application.OpenURL("http://www.renlaria.com/?utm_source=logo&utm_medium=" + pageURL + "&utm_campaign=3dzombicehennemi3");
		}		
			
		// The tooltip is read inside the window function, where this window's own buttons set it.
		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
		
	}
	
	void ayarPenceresi (int pencereID) {
		if(GUI.Button(new Rect(69,80,200,50), new GUIContent(goruntuayarYazi, "1"))) {
			goruntuAyar = true;
			ayarlar = false;
		}
					
		if(GUI.Button(new Rect(69,140,200,50), new GUIContent(sesayarYazi, "1"))) {
			sesAyar = true;
			ayarlar = false;
		}
		
		if(GUI.Button(new Rect(69,200,200,50), new GUIContent(fareayarYazi, "1"))) {
			hassasiyet = true;
			ayarlar = false;
		}
		
		if(GUI.Button(new Rect(69,260,200,50), new GUIContent(geriYazi, "1"))) {
			anaMenu = true;
			ayarlar = false;
		}
		
		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
	}
	
	/// <summary>
	/// Maps the selected flag to a quality index and saves its GK code: low gives index 0 and code
	/// 1, normal gives 2 and 2, high gives 5 and 3. If several flags were set, the last matching
	/// branch wins.
	/// </summary>
	void GoruntuAyariniGuncelle () {
		// KALİTEYİ AYARLAR
    	if(cozunurlukKotu) {
    		QualitySettings.SetQualityLevel(0);
			PlayerPrefs.SetInt("GK",1);
		}
		
		if(cozunurlukOrta) {
    		QualitySettings.SetQualityLevel(2);
			PlayerPrefs.SetInt("GK",2);
		}
			
		if(cozunurlukHarika) {
			QualitySettings.SetQualityLevel(5);
			PlayerPrefs.SetInt("GK",3);
		}
	}
	
	void goruntuPencere (int pencereID) {
		GUI.Label(new Rect(69,60,200,30),goruntuKalitesiYazi);
				
		// GUI.Toggle returns the current state when not clicked, so the selected option's branch
		// runs every pass and reapplies it. Clicking the selected option returns false, so the
		// branch is skipped and the option stays selected. The three toggles therefore behave as
		// radio buttons.
		if(GUI.Toggle(new Rect(69,95,200,25), cozunurlukKotu, kotuYazi)) {
			cozunurlukKotu = true;
			cozunurlukOrta = false;
			cozunurlukHarika = false;
			
			GoruntuAyariniGuncelle();
		}

		if(GUI.Toggle(new Rect(69,125,200,25), cozunurlukOrta, normalYazi)) {
			cozunurlukOrta = true;
			cozunurlukKotu = false;
			cozunurlukHarika = false;
			
			GoruntuAyariniGuncelle();
		}		
		
		if(GUI.Toggle(new Rect(69,155,200,25), cozunurlukHarika, harikaYazi)) {
			cozunurlukHarika = true;
			cozunurlukKotu = false;
			cozunurlukOrta = false;
			
			GoruntuAyariniGuncelle();
		}
		
		GUI.Label(new Rect(69,200,200,30),efektlerYazi);
		
		// The keys act as markers. Choosing one option deletes the other option's key, so only one
		// key exists and Awake restores the same choice next time.
		if(GUI.Toggle(new Rect(69,235,90,25), efektlerAktif, partacYazi)) {
			PlayerPrefs.DeleteKey("EfektlerKapatilsin");
			PlayerPrefs.SetString("EfektlerAktif","t");

			efektlerAktif = true;
			efektlerKapali = false;
			
		}
		
		if(GUI.Toggle(new Rect(170,235,90,25), efektlerKapali, partkapatYazi)) {
			PlayerPrefs.DeleteKey("EfektlerAktif");
			PlayerPrefs.SetString("EfektlerKapatilsin","t");

			efektlerKapali = true;
			efektlerAktif = false;
		}
		
		if (GUI.Button (new Rect (69,300,200,50),  new GUIContent(geriYazi, "1"))) {
			ayarlar = true;
			goruntuAyar = false;
		}

		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
	}
	
	void sesPencere (int pencereID) {
		// The value is shown to one decimal, so 0.75 displays as 0.8.
		GUI.Label(new Rect(69,90,200,50),sesseviyesiYazi + sesSeviyesi.ToString("0.0"));
		sesSeviyesi = GUI.HorizontalSlider (new Rect (69, 150, 200, 30), sesSeviyesi, 0.0f, 1.0f);	
		// Volume changes live while dragging but is saved only when Back is pressed.
		AudioListener.volume = sesSeviyesi;
				
		if(GUI.Button (new Rect (69,200,200,50),  new GUIContent(geriYazi, "1"))) {
			PlayerPrefs.SetFloat("Sesduzeyi", sesSeviyesi);
		    
	    	ayarlar = true;
	    	sesAyar = false;
	    } 			
		
	 	Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
	}
	
	void ipuclariPencere (int pencereID) {
   		GUI.Label(new Rect(9,40,320,280),ipuclariIcerik, stil);
		                
		if (GUI.Button (new Rect (69,330,200,50),  new GUIContent(geriYazi, "1"))) {
		    anaMenu = true;
		    ipuclari = false;
		}	
		
	 	Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;

	}
	
	void yukleniyorPencere (int pencereID) {
		float yuzde = 0;

 		if(GUI.Button(new Rect(64,40,210,160),string.Empty, firmaStyle)) {
 			uri = new System.Uri(Application.absoluteURL);
			parts = uri.Host.Split('.');
			System.Array.Reverse(parts);
			for (int i = 0; i < parts.Length; ++i) {
				pageURL = parts.Length > 1 ? parts[1] : string.Empty;
			}
			Application.OpenURL("http://www.renlaria.com/?utm_source=logo&utm_medium=" + pageURL + "&utm_campaign=3dzombicehennemi3");
		}
		
		// Scene 3 is loaded as soon as it can be. Until then the window shows the streaming
		// progress.
		if (Application.CanStreamedLevelBeLoaded(3)) {
			if(Application.GetStreamProgressForLevel(3) == 3) {
				GUI.Label(new Rect(4,200,330,50),yuklemetamamlandiYazi);
				Application.LoadLevel(2);
			}
			
			GUI.Label(new Rect(4,200,330,50),yuklemetamamlandiYazi);
			Application.LoadLevel(3);
		} else {
			// Stream progress runs from 0 to 1, so multiplying by 100 gives a percentage. The fill
			// is yuzde × 2.98 wide, up to 298 at 100%, and starts at x 19, which leaves 21 px on
			// the right of the 338-wide window.
			yuzde = Application.GetStreamProgressForLevel(3)*100;
			GUI.Label(new Rect(4,200,330,50),yukleniyorYazi + yuzde.ToString("0.0"));
			
			GUI.Label(new Rect(0,280,338,30), loadingBack, stil);
			GUI.DrawTexture(new Rect(19,280,yuzde*2.98f,30), loadingFill);
		}
	}
	
	void hassasiyetPencere (int pencereID) {
		// The "0" format rounds to whole numbers, so 7.6 shows as 8.
		GUI.Label(new Rect(69,90,200,50),hassasiyetsevYazi + hassasiyetSeviyesi.ToString("0"));
		// The slider range is 0 to 15. The value is written to prefs on every pass and again on
		// Back.
		hassasiyetSeviyesi = GUI.HorizontalSlider (new Rect (69, 150, 200, 30), hassasiyetSeviyesi, 0.0f, 15.0f);	
		PlayerPrefs.SetFloat("FareHassasiyeti", hassasiyetSeviyesi);
				
		if (GUI.Button (new Rect (69,200,200,50),  new GUIContent(geriYazi, "1"))) {
			PlayerPrefs.SetFloat("FareHassasiyeti", hassasiyetSeviyesi);

			hassasiyet = false;
			ayarlar = true;
		}
		
		Hover = GUI.tooltip;

		if(Hover != string.Empty)
			butonUzerinde = true;
		else
			butonUzerinde = false;
	}
	
	/// <summary>
	/// butonUzerinde comes from whichever window function ran. The clip plays once per hover and
	/// re-arms when the pointer leaves.
	/// </summary>
	void Update () {
		if (butonUzerinde) {
			if (!sesCaliyor) {
				audio.PlayOneShot(ses);
				sesCaliyor = true;
			}
		} else {
			sesCaliyor = false;
	 	}
	}
	
	/// <summary>
	/// 0 gives Turkish and 1 gives English, and 0 is the default because GetInt returns 0 when the
	/// key is missing. The branch also swaps the title texture. Any other value keeps the previous
	/// texts.
	/// </summary>
	void DiliGuncelle() {
		if(PlayerPrefs.GetInt("DilSecimi") == 0) {
    		tarafindanHazirlandi = "tarafından hazırlanmıştır";
    		baslaYazi = "Başla";
			ayarlarYazi = "Ayarlar";
			ipucYazi = "İpuçları";
			dahafazlaYazi = "Daha Fazla Oyun!";
			goruntuayarYazi = "Görüntü Ayarları";
			sesayarYazi = "Ses Ayarları";
			fareayarYazi = "Fare Hassasiyeti";
			geriYazi = "Geri";
			kotuYazi = "Kötü";
			normalYazi = "Normal";
			harikaYazi = "Harika";
			partacYazi = "Açık";
			partkapatYazi = "Kapalı";
			efektlerYazi = "Görsel Efektler";
			sesseviyesiYazi = "Ses seviyesi: ";
			yukleniyorYazi = "Yükleniyor... %";
			yuklemetamamlandiYazi = "Yükleme tamamlandı!";
			hassasiyetsevYazi = "Hassasiyet seviyesi: ";
			ipuclariIcerik = " \t F tuşu ile etrafınızdaki objelerle etkileşebilirsiniz. \n \t P tuşu ile oyunu durdurabilirsiniz. \n \t T tuşu ile tam ekrana geçebilir, tam ekrandan çıkabilirsiniz. \n \t Zombilere yem olmadan ormandaki evi bulmalısınız. Bol şans!\n \t Not: Balta ve tabanca en güçlü silahlardır. Tabanca haritanın içinde bir yerlerde onu bulmalısınız. Ayrıca ateş ederken bir kere daha düşünün, başka mermi bulamayacaksınız.";
			mevcutBaslik = baslik;
			goruntuKalitesiYazi = "Görüntü Kalitesi"; 
    	} 
    	
    	if(PlayerPrefs.GetInt("DilSecimi") == 1) {
    		tarafindanHazirlandi = "developed by";
    		baslaYazi = "Start";
    		ayarlarYazi = "Settings";
			ipucYazi = "Hints";
			dahafazlaYazi = "More Games!";
			goruntuayarYazi = "Graphics";
			sesayarYazi = "Audio";
			fareayarYazi = "Mouse Sensitivity";
			geriYazi = "Back";
			kotuYazi = "Fastest";
			normalYazi = "Simple";
			harikaYazi = "Fantastic";
			partacYazi = "Enable";
			partkapatYazi = "Disable";
			efektlerYazi = "Visual Effects";
			sesseviyesiYazi = "Audio level: ";
			yukleniyorYazi = "Loading... %";
			yuklemetamamlandiYazi = "Loading 100% Complete!";
			hassasiyetsevYazi = "Sensitivity level: ";
			ipuclariIcerik = " \t Press F for interaction with objects. \n \t Press P for pause game. \n \t Press T for fullscreen. \n \t Before being hunted by zombies, you must find house in the forest. Good Luck!\n \t PS: Axe and gun are most powerful weapons. The gun is somewhere in the map and you can find it. Besides, think one more time when you're shooting. There is no more bullet.";
			mevcutBaslik = baslik_uk;
			goruntuKalitesiYazi = "Quality";
		}
	}
	
	/// <summary>
	/// Hashes the ASCII bytes of the input with MD5 and returns 32 uppercase hex characters, two
	/// for each byte of the 16-byte digest. Non-ASCII characters encode as '?', so strings that
	/// differ only in those characters hash the same.
	/// </summary>
	public string Md5Sum(string input) {
     
        // Create a new instance of the MD5 object.
        MD5 md5Hasher = MD5.Create();
     
        // Convert the input string to a byte array and compute the hash.
        byte[] bytes = Encoding.ASCII.GetBytes(input);
        byte[] data = md5Hasher.ComputeHash(bytes);
     
        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();
     
        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++) {
            // "X2" pads each byte to two uppercase digits, so 10 becomes "0A".
            sBuilder.Append(data[i].ToString("X2"));
        }
     
        // Return the hexadecimal string.
        return sBuilder.ToString();
   }
}
