// The game's scenes, built in code with what the Unity scenes would hold, and registered by name with the stand-in engine.
// Art is blank: a sprite is a named placeholder.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static readonly string[] Levels = { "Stone", "Ice", "Pisock", "Africka", "Doma" };

	public static void Register ()
	{
		Engine.Scenes ["Menu"] = Menu;
		for (int i = 0; i < Levels.Length; i++) {
			int number = i + 1;
			Engine.Scenes [Levels [i]] = () => Level (number);
		}
	}

	static GameObject Make (string name, GameObject parent = null, bool active = true, float x = 0, string tag = "Untagged")
	{
		GameObject g = new GameObject (name) { tag = tag };
		g.SetActive (active);
		g.transform.parent = parent == null ? null : parent.transform;
		g.transform.position = new Vector3 (x, 0, 0);
		// Coins, HP and the dead zone are triggers.
		if (tag != "Untagged" && tag != "Player")
			g.AddComponent<Collider> ();
		return g;
	}

	static void SlideImage<T> (GameObject parent, Shop shop) where T : MonoBehaviour
	{
		GameObject slide = Make ("SlideImage", parent);
		slide.AddComponent<Image> ();
		T slides = slide.AddComponent<T> ();
		foreach (string n in new[] { "Stone", "Ice", "Pisock", "Africa", "Doma" })
			typeof(T).GetField ("Image" + n).SetValue (slides, new Sprite { name = n });
		typeof(T).GetField ("shop").SetValue (slides, shop);
	}

	static void Menu ()
	{
		GameObject cam = Make ("Main Camera"), play = Make ("PlayButton", null, false), shopButton = Make ("ShopButton", null, false);
		GameObject rate = Make ("RateUs", null, false), logo = Make ("Logo", null, false), on = Make ("SoundOn", null, false), off = Make ("SoundOff", null, false);
		PlayButton pb = play.AddComponent<PlayButton> ();
		rate.AddComponent<RateUs> ();
		SoundConrol sc = Make ("Sound").AddComponent<SoundConrol> ();
		sc.enabled = false;
		sc.SoundOn = on;
		sc.SoundOff = off;
		MenuCam mc = cam.AddComponent<MenuCam> ();
		mc.cam = cam.AddComponent<Camera> ();
		mc.speed = 5;
		mc.PlayButton = play;
		mc.ShopOnmenu = shopButton;
		mc.RateUS = rate;
		mc.Logo = logo;
		mc.SC = sc;
		mc.SoundOn = on;
		mc.SoundOff = off;

		GameObject music = Make ("MenuMusic"), loop = Make ("MenuLoop");
		foreach (GameObject g in new[] { music, loop }) {
			g.AddComponent<AudioSource> ();
			g.AddComponent<MenuSound> ();
		}
		Music m = music.AddComponent<Music> ();
		m.Timer = 4;
		m.Loop = loop;

		MenuTheme theme = Make ("Theme").AddComponent<MenuTheme> ();
		theme.PB = pb;
		theme.Stone = Make ("StoneTheme", null, false);
		theme.Ice = Make ("IceTheme", null, false);
		theme.Pisock = Make ("PisockTheme", null, false);
		theme.Africa = Make ("AfrickaTheme", null, false);
		theme.Doma = Make ("DomaTheme", null, false);
		ScoreMenegerMenu coins = Make ("Coins").AddComponent<ScoreMenegerMenu> ();
		Make ("ClearBanner").AddComponent<ClearBanner> ();
		Make ("Cube").AddComponent<Rotate> ();

		GameObject panel = Make ("ShopPanel", null, false);
		SlideImage<SlideImageMenu> (panel, panel.AddComponent<ShopForMenu> ());
		GameObject stone = Make ("StoneItem", panel);
		ActivateItem1 item = stone.AddComponent<ActivateItem1> ();
		item.PlayButton = Make ("StonePlay", stone, false);
		item.LevelName = "Stone";
		item.NumberOfLevel = 1;
		item.SaveActiveButtonString = "SaveActiveButtonStringStone";
		item.PB = pb;
		for (int i = 1; i < Levels.Length; i++) {
			string n = Levels [i];
			GameObject g = Make (n + "Item", panel);
			Buy b = g.AddComponent<Buy> ();
			b.NumberOfLevel = i + 1;
			b.LevelName = n;
			b.LevelCost = 100 * i;
			b.BuyButton = Make (n + "Buy", g);
			b.PlayButton = Make (n + "Play", g);
			b.Coin = Make (n + "Coin", g);
			b.Cost = Make (n + "Cost", g);
			b.NeedMoreMoney = Make (n + "NeedMoreMoney", g, false);
			b.SaveActiveButtonString = "SaveActiveButtonString" + n;
			b.allcoin = coins;
			b.PB = pb;
			b.proverkamonetStarT = 1;
		}
		// OpenShop hides the shop button, so it sits on an object that stays active; the shop and close buttons call it.
		OpenShop os = Make ("ShopControl").AddComponent<OpenShop> ();
		os.ShopPanel = panel;
		os.ShopButton = shopButton;
		os.PlayButton = play;
		os.Camera = cam;
		os.Logo = logo;
		os.RateUs = rate;
		os.SoundOn = on;
		os.SoundOff = off;
		os.SC = sc;
	}

	static void Level (int number)
	{
		GameObject player = Make ("Player", null, true, 0, "Player");
		player.transform.rotation = Quaternion.Euler (0, 90, 0);
		player.AddComponent<MeshRenderer> ();
		CharacterController cc = player.AddComponent<CharacterController> ();
		FPSInputController fps = player.AddComponent<FPSInputController> ();
		player.AddComponent<Animation> ();
		MoveCube mc = player.AddComponent<MoveCube> ();
		ScoreMeneger sm = player.AddComponent<ScoreMeneger> ();
		AudioSource collect = Make ("CollectSound").AddComponent<AudioSource> (), music = Make ("GameMusic").AddComponent<AudioSource> ();
		fps.CC = cc;
		fps.JumpSound = Make ("JumpSound").AddComponent<AudioSource> ();
		fps.MC = mc;

		GameObject level = Make ("Level");
		LevelNumber ln = level.AddComponent<LevelNumber> ();
		ln.levelNumber = number;
		SwitchLocations sl = level.AddComponent<SwitchLocations> ();
		sl.stone = number == 1;
		sl.ice = number == 2;
		sl.pisock = number == 3;
		sl.dirt = number > 3;
		BannerCheckpoint ban = level.AddComponent<BannerCheckpoint> ();
		Make ("Main Camera", null, true, -6).AddComponent<CameraFollow> ().player = player;

		GameObject meters = Make ("MetersText"), coins = Make ("CoinsText"), onMenu = Make ("OnMenu", null, false), record = Make ("New", onMenu);
		MovedText moved = meters.AddComponent<MovedText> ();
		moved.SM = sm;
		moved.Text = meters;
		sm.TCOM = level.AddComponent<ScoreMenegerMenu> ();
		sm.MetersOnGame = meters.AddComponent<GUIText> ();
		sm.CoinsOnGameText = coins.AddComponent<GUIText> ();
		sm.OnGame = Make ("OnGame");
		sm.OnMenu = onMenu;
		sm.HighMetersOnMenu = Make ("BestMeters", onMenu).AddComponent<GUIText> ();
		sm.CurrentMeters = Make ("CurrentMeters", onMenu).AddComponent<GUIText> ();
		sm.LN = ln;
		sm.CollectSound = collect;
		record.AddComponent<GUIText> ().text = "New";
		ForRecord fr = record.AddComponent<ForRecord> ();
		fr.New = record;
		fr.duration = 1;
		fr.Green = new Color (0, 1, 0, 1);
		fr.Invise = new Color (0, 1, 0, 0);

		for (int x = 3; x <= 5; x++)
			Make ("Coin" + x, null, true, x, "Coin");
		Make ("HP", null, true, 25, "HP");
		Make ("DeadZone", null, true, 60, "DeadZone");
		GameObject spawner = Make ("Spawner", null, true, 40);
		Prefab prefab = spawner.AddComponent<Prefab> ();
		prefab.prefab = Make ("Piece1", null, false, 0, "Coin");
		prefab.prefab22 = Make ("Piece2", null, false, 0, "Coin");
		prefab.prefab3 = Make ("Piece3", null, false, 0, "Coin");
		GameObject activate = Make ("ActivateTrigger", null, true, 8), destroy = Make ("DestroyTrigger", null, true, 12);
		activate.AddComponent<Collider> ();
		activate.AddComponent<Activate> ().PlanePrefab = spawner;
		destroy.AddComponent<Collider> ();
		destroy.AddComponent<Destroy> ().That = Make ("StartPlatform");
		GameObject prize = Make ("Prize", null, true, 30);
		prize.AddComponent<RotatePrize> ().Y = 2;
		prize.AddComponent<PrizeRandom> ().prize = prize;
		Make ("Sign", null, true, 10).AddComponent<RotateOnStart> ();

		GameObject die = Make ("DiePanel", null, false), menu = Make ("Menu", die), dieLight = Make ("DieLight", die);
		Make ("Restart", die).AddComponent<LoadLevel> ().NameLevel = Levels [number - 1];
		menu.AddComponent<LoadLevel> ().NameLevel = "Menu";
		menu.AddComponent<NewLevelForBanner> ().BC = ban;
		dieLight.AddComponent<DieLight> ().ligth = dieLight.AddComponent<Light> ();
		MuteMusic mute = die.AddComponent<MuteMusic> ();
		mute.Gameplay = music;
		mute.timer = 1;
		mute.OFF = Make ("Directional Light").AddComponent<Light> ();

		GameObject timer = Make ("BeginTimer");
		BeginTimer bt = timer.AddComponent<BeginTimer> ();
		bt.Timer = 3;
		bt.ScreenTimer = timer.AddComponent<GUIText> ();
		bt.MC = Make ("Go", null, false);

		GameObject shopPanel = Make ("ShopPanel", null, false);
		SlideImage<SlideImageForShop> (shopPanel, shopPanel.AddComponent<Shop> ());
		OpeningConrol oc = Make ("ShopButton").AddComponent<OpeningConrol> ();
		oc.ShopPanel = shopPanel;
		oc.CoinsOnGame = coins;
		oc.MetersOnGame = meters;

		mc.SparksParticles = Make ("SparksParticles", null, false);
		mc.PisockParticles = Make ("PisockParticles", null, false);
		mc.IceParticles = Make ("IceParticles", null, false);
		mc.DirtParticles = Make ("DirtParticles", null, false);
		mc.DiePanel = die;
		mc.Player = player;
		mc.CoinsOnGame = coins;
		mc.MetterOnGame = meters;
		mc.speed = 5;
		mc.Y = -0.002f;
		mc.Radius = 0.001f;
		mc.CC = cc;
		mc.SM = sm;
		mc.SL = sl;
		mc.BeginTimer = timer;
		mc.ban = ban;
		mc.CollectSound = collect;
	}
}
