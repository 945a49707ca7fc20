/*
 * Drives the MainMenu script through the host's command lines, then checks what it leaves behind:
 * stored preferences, quality, volume, the cursor and screen flags, loaded levels, opened links
 * and the controls listed by show. Each test starts from the Run base state. The rectangles that
 * show prints are already in screen pixels, so a click point is chosen inside one. The Graphics
 * toggles tie three stored GK codes to quality levels: code 1 gives 0, 2 gives 2 and 3 gives 5.
 */
using UnityEngine;
using Xunit;

// Screen points of the main menu's window (at 301,105): its four buttons at y 210, 270, 330, 390 and
// the Graphics toggles at y 212, 242, 272, clicked at x 380 near their left edge so that a moved
// button misses; the sliders at y 270, clicked at x 470, half way.
public class MainMenuTests : Run {
	[Fact]
	public void FirstRunStoresDefaultsAndFantasticSetsQualityFive () {
		// These are values that the first start must undo: a locked cursor, silence and quality 4.
		Screen.lockCursor = true;
		AudioListener.volume = 0;
		QualitySettings.SetQualityLevel(4);
		Assert.Contains("Play", Do("scene MainMenu"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("Sesduzeyi"));
		Assert.Equal(5f, PlayerPrefs.GetFloat("FareHassasiyeti"));
		Assert.Equal("t", PlayerPrefs.GetString("EfektlerAktif"));
		Assert.Equal(2, PlayerPrefs.GetInt("GK"));
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.Equal(1f, AudioListener.volume);
		Assert.False(Screen.lockCursor);
		// Başla spans x 370 to 570 and y 185 to 235, so the click at 380,210 lands on it.
		Assert.Contains("Button 370,185 200x50 Başla", Do("frame 1", "show"));
		// The clicks at 270 and then 210 open the Graphics toggles; y 272 is the third toggle,
		// which gives quality 5 and code 3.
		Do("click 380 270", "click 380 210", "click 380 272");
		Assert.Equal(5, QualitySettings.GetQualityLevel());
		Assert.Equal(3, PlayerPrefs.GetInt("GK"));
	}

	[Fact]
	public void SavedSettingsAreApplied () {
		PlayerPrefs.SetInt("GK", 1);
		PlayerPrefs.SetFloat("Sesduzeyi", 0.3f);
		PlayerPrefs.SetString("EfektlerKapatilsin", "t");
		QualitySettings.SetQualityLevel(4);
		Do("scene MainMenu");
		// Stored code 1 gives quality 0 at start, overriding the 4 set above; the loop below
		// checks codes 3 and 2.
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.Equal(0.3f, AudioListener.volume);
		string shown = Do("click 380 270", "click 380 210", "frame 1", "show");
		Assert.Contains("Toggle[x] 370,200 200x25 Kötü", shown);
		Assert.Contains("Toggle[ ] 370,340 90x25 Açık", shown);
		// Only EfektlerKapatilsin is stored, so Kapalı is ticked and Açık is not.
		Assert.Contains("Toggle[x] 471,340 90x25 Kapalı", shown);
		foreach ((int code, int quality) in new[] { (3, 5), (2, 2) }) {
			PlayerPrefs.SetInt("GK", code);
			Do("scene MainMenu");
			Assert.Equal(quality, QualitySettings.GetQualityLevel());
		}
	}

	[Fact]
	public void FlagSwitchesEveryTextAndTheTitle () {
		string shown = Do("scene MainMenu", "click 900 30", "frame 1", "show");
		Assert.Equal(1, PlayerPrefs.GetInt("DilSecimi"));
		Assert.Contains("Button 370,185 200x50 Start", shown);
		Assert.Contains("Texture 209,0 522x151 baslik_uk\n", shown);
		shown = Do("click 900 30", "frame 1", "show");
		Assert.Equal(0, PlayerPrefs.GetInt("DilSecimi"));
		Assert.Contains("Button 370,185 200x50 Başla", shown);
		// Without the newline, baslik would also match the English title's baslik_uk.
		Assert.Contains("Texture 209,0 522x151 baslik\n", shown);
	}

	[Fact]
	public void StartLoadsAStreamedLevelElseShowsProgress () {
		Assert.Contains("LoadLevel 3", Do("scene MainMenu", "click 380 210"));
		// "stream 3 0.5" marks level 3 as half streamed, so Start shows progress instead of
		// loading, and 0.5 appears as %50.0.
		string shown = Do("stream 3 0.5", "scene MainMenu", "click 380 210", "show");
		Assert.DoesNotContain("LoadLevel", shown);
		Assert.Contains("Label 305,305 330x50 Yükleniyor... %50.0", shown);
		Assert.Contains("Texture 320,385 149x30 loadingFill", shown);
		Assert.Contains("utm_medium=example&", Do("click 380 160"));
	}

	[Fact]
	public void GraphicsTogglesSetQualityAndEffects () {
		string shown = Do("scene MainMenu", "click 380 270", "click 380 210", "show");
		Assert.Contains("Toggle[x] 370,340 90x25 Açık", shown);
		Assert.Contains("Toggle[ ] 471,340 90x25 Kapalı", shown);
		// Each option is chosen while each of the others is on, and holds for a frame after.
		foreach ((int y, int quality, int code) in new[] { (212, 0, 1), (272, 5, 3), (242, 2, 2), (272, 5, 3), (212, 0, 1), (242, 2, 2) }) {
			Do("click 380 " + y, "frame 1");
			Assert.Equal(quality, QualitySettings.GetQualityLevel());
			Assert.Equal(code, PlayerPrefs.GetInt("GK"));
		}
		// 500,352 lies inside Kapalı's 471..561 by 340..365. Choosing it deletes EfektlerAktif and
		// stores EfektlerKapatilsin, and Açık at 400,352 does the reverse.
		Assert.Contains("Toggle[x] 471,340 90x25 Kapalı", Do("click 500 352", "frame 1", "show"));
		Assert.False(PlayerPrefs.HasKey("EfektlerAktif"));
		Assert.Equal("t", PlayerPrefs.GetString("EfektlerKapatilsin"));
		Assert.Contains("Toggle[x] 370,340 90x25 Açık", Do("click 400 352", "frame 1", "show"));
		Assert.Equal("t", PlayerPrefs.GetString("EfektlerAktif"));
		Assert.False(PlayerPrefs.HasKey("EfektlerKapatilsin"));
		shown = Do("click 380 430", "frame 1", "show");
		Assert.Contains("Button 370,185 200x50 Görüntü Ayarları", shown);
		Assert.DoesNotContain("Toggle", shown);
	}

	[Fact]
	public void AudioSliderSetsTheVolumeAtOnceAndBackStoresIt () {
		// Two clicks at 270 open the audio slider. The click at 470, half way along, sets the
		// volume to 0.5 at once, while the stored value stays 1 until the click at 330.
		Do("scene MainMenu", "click 380 270", "click 380 270", "click 470 270");
		Assert.Equal(0.5f, AudioListener.volume);
		Assert.Equal(1f, PlayerPrefs.GetFloat("Sesduzeyi"));
		Assert.Contains("Ses seviyesi: 0.5", Do("frame 1", "show"));
		Do("click 380 330");
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("Sesduzeyi"));
		Assert.Contains("Button 370,185 200x50 Başla", Do("click 380 390", "frame 1", "show"));
	}

	[Fact]
	public void MouseSliderStoresSensitivityAtOnce () {
		Assert.Contains("Hassasiyet seviyesi: 5", Do("scene MainMenu", "click 380 270", "click 380 330", "frame 1", "show"));
		Do("click 470 270");
		// The mouse slider stores its value as soon as it changes, and on the next visit 7.5 shows
		// as 8.
		Assert.Equal(7.5f, PlayerPrefs.GetFloat("FareHassasiyeti"));
		Assert.Contains("Button 370,305 200x50 Fare Hassasiyeti", Do("click 380 330", "frame 1", "show"));
		Assert.Equal(7.5f, PlayerPrefs.GetFloat("FareHassasiyeti"));
		Assert.Contains("Hassasiyet seviyesi: 8", Do("scene MainMenu", "click 380 270", "click 380 330", "frame 1", "show"));
	}

	[Fact]
	public void HintsShowTheChosenLanguageAndBackReturns () {
		PlayerPrefs.SetInt("DilSecimi", 1);
		string shown = Do("scene MainMenu", "click 380 330", "frame 1", "show");
		Assert.Contains("Press F for interaction", shown);
		Assert.DoesNotContain("Start", shown);
		shown = Do("click 380 460", "frame 1", "show");
		Assert.Contains("Button 370,185 200x50 Start", shown);
		Assert.DoesNotContain("Press F", shown);
	}

	[Fact]
	public void LinksCarryTheEmbeddingPageName () {
		Do("page http://www.somesite.com/play.html", "scene MainMenu");
		Assert.Contains("utm_medium=somesite&", Do("click 380 390"));
		Assert.Contains("utm_medium=othersite&", Do("page http://www.othersite.com/", "click 30 400"));
		Assert.Contains("OpenURL http://selnobex.com/", Do("click 780 430"));
	}

	[Fact]
	public void AClickOnNoButtonChangesNothing () {
		Do("scene MainMenu");
		string before = Do("frame 1", "show");
		// A click runs a frame, so both outputs list the same controls, and any change made by the
		// stray click would show.
		Assert.Equal(before, Do("click 150 150", "show"));
	}

	[Fact]
	public void OnATwiceLargerScreenAClickAtTwiceAButtonsPointHitsIt () {
		// 1880x1080 is twice 940x540. So 760,590 is twice the English button's 380,295 in
		// DilSecimi, and Bitis' level 2 button at 380,385 becomes 760,770. The next test's Run
		// builds a 940x540 host again, which restores Screen.
		host = new Host(1880, 1080);
		Do("scene DilSecimi", "click 760 590");
		Assert.Equal(1, PlayerPrefs.GetInt("DilSecimi"));
		Assert.Contains("Button 740,370 400x100 Graphics", Do("scene MainMenu", "click 760 540", "frame 1", "show"));
		Assert.Contains("LoadLevel 2", Do("scene Bitis", "click 760 770"));
	}

	[Fact]
	public void TTogglesFullScreen () {
		bool before = Screen.fullScreen;
		Do("scene MainMenu", "keys T", "frame 1");
		Assert.NotEqual(before, Screen.fullScreen);
		// "keys" releases T, so the next "keys T" is a fresh key-down that toggles back.
		Do("keys", "keys T");
		Assert.Equal(before, Screen.fullScreen);
	}

	[Fact]
	public void Md5SumIsUppercaseHex () {
		// The standard MD5 digest of abc, in upper-case hex.
		Assert.Equal("900150983CD24FB0D6963F7D28E17F72", new GameObject().AddComponent<MainMenu>().Md5Sum("abc"));
	}
}
