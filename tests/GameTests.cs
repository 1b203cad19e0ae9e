using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example host's scenes through the stand-in engine, presses buttons by calling what they call,
// and reads the objects, texts and PlayerPrefs.
public class GameTests
{
	static GameTests ()
	{
		Scenes.Register ();
	}

	static void Load (string scene)
	{
		PlayerPrefs.DeleteAll ();
		Input.axes.Clear ();
		Input.touch = null;
		Go (scene);
	}

	static void Go (string scene)
	{
		Application.LoadLevel (scene);
		Engine.Frame ();
	}

	static void Run (float seconds)
	{
		for (int i = 0; i < seconds * 60; i++)
			Engine.Frame ();
	}

	static GameObject O (string name) => Engine.Find (name);

	static T C<T> (string name) => O (name).GetComponent<T> ();

	static bool Shown (string name) => O (name).activeInHierarchy;

	static int Pref (string key) => PlayerPrefs.GetInt (key, 0);

	static Transform Player => O ("Player").transform;

	[Fact]
	public void MenuIntroShowsTheButtonsAndStartsTheLoop ()
	{
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt ("StringController", 1);
		Go ("Menu");
		Run (2);
		Assert.False (Shown ("PlayButton"));
		Run (1.6f);
		foreach (string n in new[] { "PlayButton", "ShopButton", "RateUs", "Logo", "SoundOff" })
			Assert.True (Shown (n), n);
		Assert.False (Shown ("SoundOn"));
		Assert.Equal (0.1f, C<Camera> ("Main Camera").nearClipPlane);
		Assert.False (Shown ("MenuLoop"));
		Run (0.5f);
		Assert.True (Shown ("MenuLoop"));
	}

	[Fact]
	public void SoundSwitchSavesSwapsButtonsAndSetsVolume ()
	{
		Load ("Menu");
		Run (3.6f);
		Assert.True (Shown ("SoundOn"));
		SoundConrol sound = C<SoundConrol> ("Sound");
		sound.SoundSwitch ();
		Run (0.1f);
		Assert.Equal (1, Pref ("StringController"));
		Assert.True (Shown ("SoundOff"));
		Assert.False (Shown ("SoundOn"));
		Assert.Equal (0, C<AudioSource> ("MenuMusic").volume);
		sound.SoundSwitch ();
		Run (0.1f);
		Assert.True (Shown ("SoundOn"));
		Assert.False (Shown ("SoundOff"));
		Assert.Equal (1, C<AudioSource> ("MenuMusic").volume);
	}

	[Fact]
	public void ThemeFollowsTheChosenLevelAndPlayLoadsIt ()
	{
		Load ("Menu");
		Run (3);
		Assert.True (Shown ("StoneTheme"));
		PlayerPrefs.SetInt ("HowLevelLoadString", 3);
		Go ("Menu");
		Run (3);
		Assert.True (Shown ("PisockTheme"));
		Assert.False (Shown ("StoneTheme"));
		C<PlayButton> ("PlayButton").PressPlay ();
		Engine.Frame ();
		Assert.Equal ("Pisock", Engine.Scene);
	}

	[Fact]
	public void ShopOpensClosesAndSlides ()
	{
		Load ("Menu");
		Run (3.6f);
		string[] buttons = { "ShopButton", "PlayButton", "RateUs", "Logo", "SoundOn", "Main Camera" };
		OpenShop shop = C<OpenShop> ("ShopControl");
		shop.OpeningShop ();
		Run (0.1f);
		Assert.True (Shown ("ShopPanel"));
		Assert.All (buttons, n => Assert.False (Shown (n), n));
		ShopForMenu slides = C<ShopForMenu> ("ShopPanel");
		Assert.Equal ("Stone", C<Image> ("SlideImage").sprite.name);
		slides.Back ();
		Engine.Frame ();
		Assert.Equal ("Doma", C<Image> ("SlideImage").sprite.name);
		slides.Next ();
		slides.Next ();
		Engine.Frame ();
		Assert.Equal ("Ice", C<Image> ("SlideImage").sprite.name);
		shop.DownShop ();
		Run (0.1f);
		Assert.False (Shown ("ShopPanel"));
		Assert.All (buttons, n => Assert.True (Shown (n), n));
		Assert.False (Shown ("SoundOff"));

		Go ("Stone");
		C<OpeningConrol> ("ShopButton").OpenShop ();
		Engine.Frame ();
		Assert.True (Shown ("ShopPanel"));
		Assert.False (Shown ("MetersText"));
		Assert.False (Shown ("CoinsText"));
		Assert.Equal ("Stone", C<Image> ("SlideImage").sprite.name);
	}

	[Fact]
	public void BuyingNeedsCoinsTakesThemAndKeepsTheLevel ()
	{
		Load ("Menu");
		Run (3.6f);
		C<OpenShop> ("ShopControl").OpeningShop ();
		Engine.Frame ();
		C<Buy> ("IceItem").Buyed ();
		Engine.Frame ();
		Assert.True (Shown ("IceNeedMoreMoney"));
		Assert.True (Shown ("IceBuy"));
		Assert.False (Shown ("IcePlay"));

		PlayerPrefs.SetInt ("AllCoinsString", 250);
		Engine.Frame ();
		C<Buy> ("IceItem").Buyed ();
		Engine.Frame ();
		Assert.Equal (150, Pref ("AllCoinsString"));
		Assert.False (Shown ("IceNeedMoreMoney"));
		Go ("Menu");
		Run (3.6f);
		C<OpenShop> ("ShopControl").OpeningShop ();
		Run (0.1f);
		Assert.True (Shown ("IcePlay"));
		Assert.False (Shown ("IceBuy"));
		Assert.True (Shown ("PisockBuy"));
		Assert.Equal (150, C<ScoreMenegerMenu> ("Coins").AllCoins);
		C<Buy> ("IceItem").PlayLevel ();
		Engine.Frame ();
		Assert.Equal ("Ice", Engine.Scene);

		Go ("Menu");
		C<ActivateItem1> ("StoneItem").PlayLevel ();
		Engine.Frame ();
		Assert.Equal ("Stone", Engine.Scene);
		Assert.Equal (1, Pref ("HowLevelLoadString"));
	}

	[Fact]
	public void RateUsOpensTheStorePage ()
	{
		Load ("Menu");
		StringWriter output = new StringWriter ();
		TextWriter console = Console.Out;
		Console.SetOut (output);
		C<RateUs> ("RateUs").RatteUs ();
		Console.SetOut (console);
		Assert.Contains ("https://play.google.com/store/apps/details?id=", output.ToString ());
	}

	[Fact]
	public void CubeRunsAlongXSpeedsUpToTenAndTheCameraFollows ()
	{
		Load ("Ice");
		Vector3 offset = O ("Main Camera").transform.position - Player.position;
		Run (1);
		Assert.InRange (Player.position.x, 5, 5.2f);
		Assert.Equal (0, Player.position.z);
		Assert.True ((O ("Main Camera").transform.position - Player.position - offset).magnitude < 0.001f);
		Assert.True (Shown ("IceParticles"));
		Assert.False (Shown ("SparksParticles"));
		Run (84);
		Assert.Equal (10, C<MoveCube> ("Player").speed);
	}

	[Fact]
	public void CoinsAreSavedAndMetersFollowX ()
	{
		Load ("Stone");
		Run (1.2f);
		Assert.Equal (30, Pref ("AllCoinsString"));
		Assert.Equal ("30", C<GUIText> ("CoinsText").text);
		Assert.Null (O ("Coin3"));
		Assert.Equal (Mathf.RoundToInt (Player.position.x).ToString (), C<GUIText> ("MetersText").text);
	}

	[Fact]
	public void CubeMeltsDiesWhenGoneAndHpRestoresIt ()
	{
		Load ("Stone");
		Run (2);
		Assert.InRange (Player.localScale.y, 0.7f, 0.8f);
		Run (3);
		Assert.Null (O ("HP"));
		Assert.InRange (Player.localScale.y, 0.9f, 1);
		Assert.False (C<MoveCube> ("Player").DeadOn);
		Player.localScale = new Vector3 (1, 0.001f, 1);
		Engine.Frame ();
		Assert.True (C<MoveCube> ("Player").DeadOn);
		Assert.True (Shown ("DiePanel"));
	}

	[Fact]
	public void DeadZoneEndsTheRunAndKeepsTheBestOfThatLevel ()
	{
		Load ("Stone");
		Run (12);
		int meters = Mathf.RoundToInt (Player.position.x);
		Assert.InRange (meters, 58, 61);
		Assert.True (Shown ("DiePanel"));
		Assert.True (Shown ("OnMenu"));
		Assert.All (new[] { "MetersText", "CoinsText", "OnGame" }, n => Assert.False (Shown (n), n));
		Assert.Equal (meters, Pref ("HighMetersStringOnStone"));
		Assert.Equal (0, Pref ("HighMetersStringOnIce"));
		Assert.Equal (meters + "M", C<GUIText> ("CurrentMeters").text);
		Assert.Equal (meters + "M", C<GUIText> ("BestMeters").text);
		Assert.Equal (1, Pref ("CounterBannerStringNew"));
		Assert.Null (C<FPSInputController> ("Player"));
		Assert.Null (C<Destroy> ("DestroyTrigger"));
		Vector3 camera = O ("Main Camera").transform.position;
		Player.position = Player.position + new Vector3 (5, 0, 0);
		Engine.Frame ();
		Assert.Equal (camera, O ("Main Camera").transform.position);

		C<LoadLevel> ("Restart").LoadLevels ();
		Engine.Frame ();
		Assert.Equal ("Stone", Engine.Scene);
		Assert.False (C<MoveCube> ("Player").DeadOn);
		PlayerPrefs.SetInt ("HighMetersStringOnStone", 100);
		Run (12);
		Assert.Equal (100, Pref ("HighMetersStringOnStone"));
		Assert.Equal ("100M", C<GUIText> ("BestMeters").text);
		C<LoadLevel> ("Menu").LoadLevels ();
		Engine.Frame ();
		Assert.Equal ("Menu", Engine.Scene);
	}

	[Fact]
	public void AxisMovesSidewaysAndTouchJumps ()
	{
		Load ("Stone");
		Input.axes ["Horizontal"] = 1;
		Run (0.5f);
		Assert.InRange (Player.position.z, -3.1f, -2.5f);
		Input.axes.Clear ();
		Input.touch = TouchPhase.Stationary;
		Run (0.1f);
		Input.touch = null;
		Assert.True (Player.position.y > 0);
		Assert.False (Shown ("SparksParticles"));
		Assert.True (C<Animation> ("Player").isPlaying);
		Assert.True (C<AudioSource> ("JumpSound").isPlaying);
		Run (1);
		Assert.Equal (0, Player.position.y);
	}

	[Fact]
	public void ActivateSpawnsAPieceAndDestroyRemovesThePlatformLater ()
	{
		Load ("Stone");
		Run (2);
		GameObject piece = Assert.Single (Engine.Objects, o => o.name.EndsWith ("(Clone)"));
		Assert.Equal (40, piece.transform.position.x);
		Assert.True (piece.activeSelf);
		Assert.Equal ("Coin", piece.tag);
		Run (2.5f);
		Assert.NotNull (O ("StartPlatform"));
		Run (1);
		Assert.Null (O ("StartPlatform"));
	}

	[Fact]
	public void SixthDeathAsksForTheBannerAndTheCountClears ()
	{
		PlayerPrefs.DeleteAll ();
		PlayerPrefs.SetInt ("CounterBannerStringNew", 4);
		Go ("Stone");
		Run (12);
		Assert.False (C<BannerCheckpoint> ("Level").RunToInterstitial);
		C<LoadLevel> ("Restart").LoadLevels ();
		Engine.Frame ();
		Run (12);
		Assert.True (C<BannerCheckpoint> ("Level").RunToInterstitial);
		C<NewLevelForBanner> ("Menu").DeleteCounter ();
		Assert.Equal (0, Pref ("CounterBannerStringNew"));
		PlayerPrefs.SetInt ("CounterBannerStringNew", 3);
		Go ("Menu");
		Assert.Equal (0, Pref ("CounterBannerStringNew"));
	}

	[Fact]
	public void BeginTimerCountsDownAndShowsGo ()
	{
		Load ("Stone");
		Assert.False (Shown ("BeginTimer"));
		O ("BeginTimer").SetActive (true);
		Engine.Frame ();
		Assert.Equal ("3", C<GUIText> ("BeginTimer").text);
		Run (1.5f);
		Assert.Equal ("1", C<GUIText> ("BeginTimer").text);
		Assert.False (Shown ("Go"));
		Run (1.5f);
		Assert.True (Shown ("Go"));
	}

	[Fact]
	public void EffectsFadeBlinkMoveAndTurn ()
	{
		Load ("Menu");
		Engine.Frame ();
		Assert.NotEqual (0, O ("Cube").transform.rotation.x);
		Go ("Stone");
		Run (1);
		Assert.Equal (0, O ("MetersText").transform.position.x);
		Assert.Equal (Quaternion.Euler (0, 270, 0).y, O ("Sign").transform.rotation.y, 4);
		Assert.NotEqual (0, O ("Prize").transform.rotation.y);
		Run (2);
		Assert.Equal (0.8f, O ("MetersText").transform.position.x);
		Run (9);
		Assert.InRange (C<Light> ("DieLight").intensity, 0, 0.99f);
		Assert.False (C<Light> ("Directional Light").enabled);
		Assert.InRange (C<AudioSource> ("GameMusic").volume, 0, 0.99f);
		Color before = C<GUIText> ("New").color;
		Run (0.2f);
		Assert.NotEqual (before.a, C<GUIText> ("New").color.a);
	}

	[Fact]
	public void HostCommandsPressButtonsAndNameWhatIsMissing ()
	{
		Load ("Stone");
		StringWriter output = new StringWriter ();
		TextWriter console = Console.Out;
		Console.SetOut (output);
		foreach (string line in new[] { "click BeginTimer SetActive true", "click Main Camera SetActive false", "axis Horizontal 1", "run 30", "jump", "click Nope Go", "click Level Fly", "show Nope" })
			Host.Command (line);
		Console.SetOut (console);
		Assert.True (Shown ("BeginTimer"));
		Assert.False (Shown ("Main Camera"));
		Assert.True (Player.position.z < -1);
		Assert.Equal (new[] { "no command jump", "no object Nope Go", "no method Fly on Level", "no object Nope" }, output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}
}
