/*
 * Builds the Upgrades shop scene: the kept TheGameNeeds and 1St objects, a camera, an upgrade
 * component loaded with its price values, a spark prefab, and the canvas whose labels, reload pips
 * and buttons UiSetUp displays. Every button except Play runs an upgrade action and then
 * ui.UIsetUp, so the display is redrawn from the new state after each change; Play only calls
 * ToGame. Six of the buttons and the points label are also handed to upgrade as pos1 to pos7.
 */
using UnityEngine;
using static Example.Kit;

namespace Example
{
	public static partial class Scenes
	{
		static void Upgrades()
		{
			Obj("TheGameNeeds").Add<TheGameNeeds>();
			Obj("1St").Add<DontDestroyOnLoad>();
			Obj("Backer").Add<Backer>();
			MainCamera();

			// The Canvas comes first so that UiSetUp starts before upgrade calls its UIsetUp.
			var canvasObj = Obj("Canvas");
			var ui = canvasObj.Add<UiSetUp>();
			var canvas = canvasObj.transform;
			var up = Obj("Upgrade").Add<upgrade>(u => {
				// The to values rise along each group, 50, 200 and 600 for the guns, and each
				// weapon gets three rising 1St, 2ed and 3rd values, such as 20, 40 and 60 for Gun.
				u.toAk = 50; u.toGhool = 200; u.toGun500 = 600;
				u.toRock = 50; u.toM75 = 200; u.toR200 = 500; u.toBlack = 900;
				u.toRpg = 100; u.toCornet = 300; u.toDeath = 800;
				u.Gun1St = 20; u.Gun2ed = 40; u.Gun3rd = 60;
				u.Ak1St = 40; u.Ak2ed = 60; u.Ak3rd = 80;
				u.Ghol1St = 60; u.Ghol2ed = 90; u.Ghol3rd = 120;
				u.Gun5001St = 100; u.Gun5002ed = 150; u.Gun5003rd = 200;
				u.Rock1St = 30; u.Rock2ed = 50; u.Rock3rd = 70;
				u.M751St = 60; u.M752ed = 80; u.M753rd = 100;
				u.R2001St = 90; u.R2002ed = 120; u.R2003rd = 150;
				u.Black1St = 150; u.Black2ed = 200; u.Black3rd = 250;
				u.Rpg1St = 50; u.Rpg2ed = 80; u.Rpg3rd = 110;
				u.Cornet1St = 100; u.Cornet2ed = 140; u.Cornet3rd = 180;
				u.Death1St = 180; u.Death2ed = 240; u.Death3rd = 300;
				u.AbabelPls = 150; u.HownPls = 100; u.LinePls = 80;
			});

			// DestroyAfter matches the particle lifetime of 1 s; upgrade keeps the object as its
			// Spark prefab.
			var spark = Runtime.Prefab("Spark");
			spark.Add<ParticleSystem>(p => p.startLifetime = 1);
			spark.Add<Renderer>();
			spark.Add<Sparks>();
			spark.Add<Destroy>(d => d.DestroyAfter = 1);
			up.Spark = spark;

			ui.Level = Label("Level", "", -7, 4.5f, canvas);
			ui.Points = Label("Points", "", 5, 4.5f, canvas);
			// The rows at y 2, 0.5 and -1 each pair a weapon button at x -7 with a reload button
			// at x -4, whose three pips are placed below at x -4.5, -4 and -3.5.
			var guns = Button("GunsSelect", -7, 2, canvas, "gun", up.GunsSelect, ui.UIsetUp);
			var gunsRe = Button("GunsReSelect", -4, 2, canvas, "reload bar", up.GunsReSelect, ui.UIsetUp);
			var rockets = Button("RocketsSelect", -7, 0.5f, canvas, "rock", up.RocketsSelect, ui.UIsetUp);
			var rocketsRe = Button("RocketsReSelect", -4, 0.5f, canvas, "reload bar", up.RocketsReSelect, ui.UIsetUp);
			var lunchers = Button("LunchersSelect", -7, -1, canvas, "rpg", up.LunchersSelect, ui.UIsetUp);
			var lunchersRe = Button("LunchersReSelect", -4, -1, canvas, "reload bar", up.LunchersReSelect, ui.UIsetUp);
			var ababel = Button("AbabelSelect", -7, -3, canvas, "ababel", up.AbabelSelect, ui.UIsetUp);
			var hown = Button("HownSelect", -4, -3, canvas, "hown", up.HownSelect, ui.UIsetUp);
			var line = Button("LineSelect", -1, -3, canvas, "line", up.LineSelect, ui.UIsetUp);
			ui.AbabelNum = Label("AbabelNum", "", -6, -3, canvas);
			ui.HownNum = Label("HownNum", "", -3, -3, canvas);
			ui.LineNum = Label("LineNum", "", 0, -3, canvas);
			ui.GunReload1 = Obj("GunReload1", -4.5f, 2, canvas).Image("reload");
			ui.GunReload2 = Obj("GunReload2", -4, 2, canvas).Image("reload");
			ui.GunReload3 = Obj("GunReload3", -3.5f, 2, canvas).Image("reload");
			ui.RocketReload1 = Obj("RocketReload1", -4.5f, 0.5f, canvas).Image("reload");
			ui.RocketReload2 = Obj("RocketReload2", -4, 0.5f, canvas).Image("reload");
			ui.RocketReload3 = Obj("RocketReload3", -3.5f, 0.5f, canvas).Image("reload");
			ui.LuncherReload1 = Obj("LuncherReload1", -4.5f, -1, canvas).Image("reload");
			ui.LuncherReload2 = Obj("LuncherReload2", -4, -1, canvas).Image("reload");
			ui.LuncherReload3 = Obj("LuncherReload3", -3.5f, -1, canvas).Image("reload");

			ui.NoImge = Sprite("no image");
			// TheSelected starts on the "no image" sprite, the same one given to NoImge.
			ui.TheSelected = Obj("TheSelected", 4, 2, canvas).Image("no image");
			ui.TheSelectedText = Label("TheSelectedText", "", 4, 1, canvas);
			ui.PriceText = Label("Price", "", 4, 0, canvas);
			Button("Pay", 4, -1, canvas, "pay", up.PayIt, ui.UIsetUp);
			Button("Undo", 2, -3, canvas, "undo", up.ResetToSaved, ui.UIsetUp);
			Button("Ads", 4, -3, canvas, "ads", up.AdsUp, ui.UIsetUp);
			Button("Play", 7, -4, canvas, "play", up.ToGame);

			ui.GunsPtn = guns; ui.RocketsPtn = rockets; ui.LunchersPtn = lunchers;
			ui.GunPtn = Sprite("gun"); ui.AkPtn = Sprite("ak"); ui.GhoolPtn = Sprite("ghool"); ui.Gun500Ptn = Sprite("gun500");
			ui.RockPt = Sprite("rock locked"); ui.RockPtn = Sprite("rock"); ui.M75Ptn = Sprite("m75"); ui.R200Ptn = Sprite("r200"); ui.BlackPtn = Sprite("black");
			ui.RpgPt = Sprite("rpg locked"); ui.RpgPtn = Sprite("rpg"); ui.CornetPtn = Sprite("cornet"); ui.DeathPtn = Sprite("death");
			ui.AbabelPtn = Sprite("ababel"); ui.HownPtn = Sprite("hown"); ui.LinePtn = Sprite("line");

			// pos1 to pos3 are the reload buttons, pos4 to pos6 the line, ababel and hown buttons
			// in that order, and pos7 the points label.
			up.pos1 = gunsRe.transform; up.pos2 = rocketsRe.transform; up.pos3 = lunchersRe.transform;
			up.pos4 = line.transform; up.pos5 = ababel.transform; up.pos6 = hown.transform;
			up.pos7 = ui.Points.transform;
		}
	}
}
