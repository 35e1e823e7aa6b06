/*
 * Runs the checks Menu and Menu22 share, mostly as theories over both scenes. Each test loads a
 * scene with fresh prefs and clicks at GUI pixel positions, presses keys or sends messages. It
 * then asserts on the logged lines, the drawn list and the stored prefs. The click positions
 * assume the 800 by 480 screen the engine reports.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Theory]
	[InlineData("Menu")]
	[InlineData("Menu22")]
	public void StartKeepsFalseAndMakesAnythingElseTrue(string scene)
	{
		// Start reads these values, and reopening the file then rereads what Start saved: MusicOn
		// False is kept, SoundOn becomes True, and the listener volume is left at 0.
		PlayerPrefs.SetString("MusicOn", "False");
		PlayerPrefs.SetString("SoundOn", "on");
		Scenes.Load(scene);
		PlayerPrefs.Open(prefs);
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
		Assert.Equal(0, AudioListener.volume);
	}

	[Theory]
	[InlineData("Menu", "click 96 430", "AudioSource.Stop: Menu", "Application.LoadLevel: 2")]
	[InlineData("Menu22", "click 300 170", null, "Application.LoadLevel: 1")]
	public void PlayClicksStartsTheIndicatorAndAsksForTheLevel(string scene, string play, string stop, string level)
	{
		Scenes.Load(scene);
		string[] expected = { stop, "AudioSource.PlayOneShot: buttonClick", "Handheld.SetActivityIndicatorStyle: Small", "Handheld.StartActivityIndicator", level };
		Assert.Equal(System.Array.FindAll(expected, line => line != null), Play(play));
	}

	[Fact]
	public void SoundOffSilencesTheClick()
	{
		PlayerPrefs.SetString("SoundOn", "False");
		Scenes.Load("Menu");
		// With SoundOn False the play click makes no click sound.
		Assert.DoesNotContain("AudioSource.PlayOneShot: buttonClick", Play("click 96 430"));
	}

	[Theory]
	[InlineData("Menu", "click 470 430", "click 660 430", "https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.briletor.", "https://play.google.com/store/apps/developer?id=Briletor")]
	[InlineData("Menu22", "click 300 380", "click 300 310", "https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.quadetix.", "https://play.google.com/store/apps/developer?id=QuadeTix")]
	public void ShareAndMoreAppsOpenTheirAddressesButNotOnIPhone(string scene, string share, string moreApps, string shareAddress, string storeAddress)
	{
		Scenes.Load(scene);
		var logged = Play(share, moreApps);
		// The log runs click sound, share address, click sound, store address; on iPhone only the
		// two click sounds remain.
		Assert.Equal("AudioSource.PlayOneShot: buttonClick", logged[0]);
		Assert.StartsWith("Application.OpenURL: " + shareAddress, logged[1]);
		Assert.StartsWith("Application.OpenURL: " + storeAddress, logged[3]);
		Application.platform = RuntimePlatform.IPhonePlayer;
		Assert.Equal(new[] { "AudioSource.PlayOneShot: buttonClick", "AudioSource.PlayOneShot: buttonClick" }, Play(share, moreApps));
	}

	[Theory]
	[InlineData("Menu", "click 700 50")]
	[InlineData("Menu22", "click 580 160")]
	public void HelpCoversTheScreenUntilAClick(string scene, string help)
	{
		Scenes.Load(scene);
		Play(help);
		// Help covers the whole 800 by 480 screen, and any later click dismisses it.
		Assert.True(Drew("DrawTexture helpText (0, 0, 800, 480)"));
		Play("click 10 10");
		Assert.False(Drew("DrawTexture helpText"));
		Assert.True(Drew("DrawTexture back"));
	}

	[Fact]
	public void MenuSettingsFlipMusicAndSoundForTheNextRunAndEscapeShowsTheQuitDialog()
	{
		Scenes.Load("Menu");
		Play("click 280 430", "wait 0.4");
		foreach (string texture in new[] { "setting", "pause1", "tex1", "yellow", "musicOnText", "texSoundOn" })
			Assert.True(Drew("DrawTexture " + texture));
		// The trailing space counts only draws of the texture named music, not musicOnText or
		// musicOffText.
		Assert.Equal(4, Engine.drawn.FindAll(drawn => drawn.StartsWith("DrawTexture music ")).Count);
		Assert.Contains("AudioListener.volume: 0", Play("click 400 200", "click 400 300", ""));
		Assert.True(Drew("DrawTexture musicOffText") && Drew("DrawTexture texSoundOff"));
		Play("click 450 200");
		Assert.Equal("True", PlayerPrefs.GetString("MusicOn"));
		Play("click 450 200", "key Escape");
		Assert.True(Drew("DrawTexture texQuit") && !Drew("DrawTexture setting"));
		// Reopening drops the in-memory values and rereads the file, so the two False values must
		// have been saved there.
		PlayerPrefs.Open(prefs);
		Scenes.Load("Menu");
		Assert.Equal(("False", "False", 0f), (PlayerPrefs.GetString("MusicOn"), PlayerPrefs.GetString("SoundOn"), AudioListener.volume));
	}

	[Fact]
	public void Menu22SettingsShowAndFlipMusicAndSoundForTheNextRun()
	{
		Scenes.Load("Menu22");
		Play("click 300 240");
		// Style numbers are indexes into the skin's customStyles, so Menu22 draws its toggles as
		// style-0 buttons carrying the music and sound textures.
		Assert.True(Drew("DrawTexture setting") && Drew("Button style 11") && Drew("Button style 0 musicOnText") && Drew("Button style 0 texSoundOn"));
		Assert.Contains("AudioListener.volume: 0", Play("click 280 270", "click 280 170", ""));
		Assert.True(Drew("Button style 0 musicOffText") && Drew("Button style 0 texSoundOff"));
		// The back click in Menu22 plays no sound and logs nothing.
		Assert.Empty(Play("click 650 70"));
		Assert.True(Drew("DrawTexture back"));
		PlayerPrefs.Open(prefs);
		Scenes.Load("Menu22");
		Assert.Equal(("False", "False", 0f), (PlayerPrefs.GetString("MusicOn"), PlayerPrefs.GetString("SoundOn"), AudioListener.volume));
	}

	[Fact]
	public void MenuQuitDialogPausesLightsUpAndQuits()
	{
		Scenes.Load("Menu");
		Play("key Escape");
		foreach (string drawn in new[] { "DrawTexture texQuit", "DrawTexture pause1", "DrawTexture tex3", "Button style 17", "Button style 18" })
			Assert.True(Drew(drawn));
		// An empty line runs one frame, in which the open dialog logs the pause text.
		Assert.Contains("Gamed Paused", Play(""));
		Play("click 490 260");
		Assert.True(Drew("DrawTexture back"));
		Play("key Escape", "key Escape");
		Assert.True(Drew("DrawTexture back"));
		Play("key Escape");
		string lights = "";
		// Thirty frames are 0.6 s; a colour is added only when it changes, so the lights must show
		// green, yellow, then red within that time.
		for (int frame = 0; frame < 30; frame++)
		{
			Play("");
			string light = System.Array.Find(new[] { "green", "yellow", "red" }, color => Drew("DrawTexture " + color));
			if (light != null && !lights.EndsWith(light))
				lights += light;
		}
		Assert.Equal("greenyellowred", lights);
		Assert.Contains("Application.Quit", Play("click 290 260"));
		// Engine.quit is also what ends Program's input loop.
		Assert.True(Engine.quit);
	}

	[Fact]
	public void Menu22EscapeTogglesTheQuitDialog()
	{
		Scenes.Load("Menu22");
		Play("key Escape");
		Assert.True(Drew("DrawTexture texQuit") && Drew("Button style 17") && Drew("Button style 18"));
		Assert.DoesNotContain("Gamed Paused", Play("click 290 300"));
		Assert.True(Drew("DrawTexture back"));
		Play("key Escape", "key Escape");
		Assert.True(Drew("DrawTexture back"));
		Assert.Contains("Application.Quit", Play("key Escape", "click 290 210"));
	}

	[Theory]
	[InlineData("Menu")]
	[InlineData("Menu22")]
	public void LoadMyResourcesFillsTheTexturesFromResources(string scene)
	{
		Scenes.Load(scene);
		// Send reaches every running script. Given art files in Resources beside the built
		// program, each field then holds an asset named by its Resources path instead of by its
		// field name.
		Play("send LoadMyResources");
		// AudioSource is not a MonoBehaviour, so the first MonoBehaviour on the object is the menu
		// script.
		MonoBehaviour menu = GameObject.Find(scene).GetComponent<MonoBehaviour>();
		foreach (var (field, asset) in new[] { ("musicOnText", "Music_On_Btn"), ("musicOffText", "Music_Off_Btn"), ("texSoundOn", "Sound_On_Btn"), ("texSoundOff", "Sound_Off_Btn"), ("texQuit", "exit_bg") })
			Assert.Equal(asset, ((Texture)menu.GetType().GetField(field).GetValue(menu)).name);
	}

	/// <summary>
	/// These subclasses record the ad request instead of making it, so a test sees loadDisplayAd
	/// called without its effect.
	/// </summary>
	class MenuAds : Menu
	{
		public bool asked;

		public override void loadDisplayAd()
		{
			asked = true;
		}
	}

	class Menu22Ads : Menu22
	{
		public bool asked;

		public override void loadDisplayAd()
		{
			asked = true;
		}
	}

	[Fact]
	public void AFailedAdModuleAsksForTheDisplayAd()
	{
		// No frame runs, so neither menu's Start happens. Send reaches every enabled script, so
		// one message covers both menus on the one object.
		Engine.NewScene();
		GameObject ads = new GameObject("Ads");
		MenuAds menu = ads.AddComponent<MenuAds>();
		Menu22Ads menu22 = ads.AddComponent<Menu22Ads>();
		Engine.Send("onModuleFailedEvent");
		Assert.True(menu.asked && menu22.asked);
	}
}
