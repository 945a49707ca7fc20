/*
 * Drives the other scene scripts through the host: DilSecimi, CikisKapi, Bitis and quaratra, plus
 * the hover sound in three scenes. It checks stored preferences, loaded levels, played sounds and
 * printed labels, and then checks that unreadable lines only print cannot read.
 */
using UnityEngine;
using Xunit;

public class SceneTests : Run {
	[Fact]
	public void LanguageButtonsStoreTheChoiceAndLoadReklam () {
		Do("scene DilSecimi");
		// Each language button answers anywhere across its width: y 235 stores 0 and y 295 stores
		// 1 at either x, and each click loads Reklam.
		foreach ((string point, int language) in new[] { ("380 295", 1), ("335 235", 0), ("335 295", 1), ("380 235", 0) }) {
			Assert.Contains("LoadLevel Reklam", Do("click " + point));
			Assert.Equal(language, PlayerPrefs.GetInt("DilSecimi"));
		}
		Assert.DoesNotContain("LoadLevel", Do("click 50 50"));
	}

	[Theory]
	[InlineData("MainMenu", "470 210", "470 270")]
	[InlineData("DilSecimi", "470 235", "470 295")]
	[InlineData("Bitis", "470 385", "470 445")]
	public void HoverSoundPlaysOnceEachTimeThePointerEnters (string scene, string button, string other) {
		// Over two moves and four frames PlayOneShot prints once, so staying on the button does
		// not replay it; leaving to 5,5 and coming back plays it again.
		Assert.Equal(1, Count(Do("scene " + scene, "move " + button, "frame 2", "move " + other, "frame 2"), "PlayOneShot"));
		Assert.Equal(1, Count(Do("move 5 5", "frame 2", "move " + button, "frame 2"), "PlayOneShot"));
	}

	[Fact]
	public void ExitDoorHintsAndOpensOnlyWithTheKey () {
		Assert.DoesNotContain("Label", Do("scene CikisKapi", "frame 1", "show"));
		string shown = Do("enter", "keys F", "show");
		Assert.Contains("Kapıyı açmak için anahtarı da bulmalısın.", shown);
		Assert.DoesNotContain("LoadLevel", shown);
		// set gives the script the key, and "keys" followed by "keys F" makes F a new key-down.
		shown = Do("set CikisKapi anahtarAlindi true", "keys", "keys F", "show");
		Assert.Contains("Kapıyı açmak için F tuşuna bas.", shown);
		Assert.Contains("LoadLevel 6", shown);
		// leave sends OnTriggerExit at once, and the hint goes away.
		Assert.DoesNotContain("Label", Do("leave", "keys", "show"));
		PlayerPrefs.SetInt("DilSecimi", 1);
		Assert.Contains("You should need a key", Do("scene CikisKapi", "enter", "frame 1", "show"));
	}

	[Fact]
	public void EndScreenAppliesSettingsAndLinks () {
		PlayerPrefs.SetFloat("Sesduzeyi", 0.4f);
		PlayerPrefs.SetInt("DilSecimi", 1);
		Screen.lockCursor = true;
		string shown = Do("scene Bitis", "frame 1", "show");
		Assert.Equal(0.4f, AudioListener.volume);
		Assert.False(Screen.lockCursor);
		Assert.StartsWith("Play\n", shown);
		Assert.Contains("Voice of zombies", shown);
		Assert.Contains("LoadLevel 2", Do("click 380 385"));
		Assert.Contains("utm_medium=example&", Do("click 380 445"));
		Assert.Contains("utm_medium=othersite&", Do("page http://www.othersite.com/", "click 380 30"));
		PlayerPrefs.SetInt("DilSecimi", 0);
		Assert.Contains("Button 370,360 200x50 Ana Menü", Do("scene Bitis", "frame 1", "show"));
	}

	[Fact]
	public void CreditsNeedLeftAltAndMBeforeY () {
		// Y alone, or Y pressed in the same frame as LeftAlt and M, shows nothing. Y must come in
		// a later frame while both are held; the label then stays after the keys are released,
		// until Return or KeypadEnter.
		Assert.DoesNotContain("Label", Do("scene quaratra", "keys Y", "keys Y LeftAlt M", "show"));
		Assert.Contains("Label 0,234 940x72", Do("keys", "keys LeftAlt M", "keys LeftAlt M Y", "keys", "show"));
		Assert.DoesNotContain("Label", Do("keys Return", "show"));
		Assert.DoesNotContain("Label", Do("keys LeftAlt M", "keys LeftAlt M Y", "keys KeypadEnter", "show"));
	}

	[Fact]
	public void UnreadableLinesAreAnsweredAndTheRunGoesOn () {
		Assert.Equal("cannot read: scene Nobody\n", Do("scene Nobody"));
		Assert.Equal("cannot read: keys Q\n", Do("keys Q"));
		Assert.Contains("Play", Do("scene MainMenu"));
	}
}
