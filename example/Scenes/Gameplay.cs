/*
 * Builds the TheNewGameplay scene from code: a camera rig, the soldier and its parts, the aim
 * marker, the defence lines, the game controller with its grounds and weapon prefabs, the UI
 * canvas, the enemy waves and the buttons that wire them together. TheNewGameplay calls the
 * helpers in a set order, and later steps rely on earlier ones: Weapons fills fields on the
 * GameCont made just before it, Ui hands back the end-screen objects that WinLose needs, and
 * Buttons finds objects by name that Ui created. Prefabs come from Runtime.Prefab and get their
 * components and values here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using static Example.Kit;

namespace Example
{
	public static partial class Scenes
	{
		// Where the enemies stand: the top of every ground.
		const float GroundTop = -10f;

		static void TheNewGameplay()
		{
			// The camera rig: CamPos picks its place and size by the screen's ratio.
			var rig = Obj("CamRig");
			var cam = MainCamera(0, 0, 14);
			cam.transform.SetParent(rig.transform);
			// Zeroing localPosition drops the -10 depth that MainCamera set and puts the camera on
			// the rig's origin; CameraMovment shakes localPosition about that rest spot, so a
			// shake moves the camera only relative to the rig.
			cam.transform.localPosition = Vector3.zero;
			cam.Add<CameraMovment>();
			rig.Add<CamPos>(c => {
				c.WidePos = new Vector3(3, -1, -10); c.WidSize = 14;
				c.NonWidePos3 = new Vector3(3, 0, -10); c.NonWidSize = 16;
				c.NonWidePos4 = new Vector3(3, 1, -10); c.NonWidSize4 = 18;
			});
			Obj("Backer").Add<Backer>();
			var sound = Obj("AudioManger");
			sound.Add<AudioManger>(a => a.TheSoundPos = Obj("SoundPos", 0, 0, sound.transform));

			var soldier = Soldier();
			var aim = Obj("Aim");
			var dot = Obj("aimDot", 0, 0, aim.transform);
			dot.Shown("aim dot");
			var aimDot = dot.Add<AimDot>();
			// PowerDot is a child of the aim dot, and the dot a child of Aim, so moving Aim
			// carries both.
			Obj("PowerDot", 0, 0, dot.transform).Shown("power dot");
			var shootAim = Obj("ShootAim", 0, 0, aim.transform).Add<TheShootAim>();

			var blast = Obj("MassExplosion");
			blast.Add<MassExplosion>(m => {
				// boomPos is parented to the blast object but placed by world coordinates (10,
				// GroundTop), so the blast point does not depend on where MassExplosion stands.
				m.boomPos = Obj("boomPos", 10, GroundTop, blast.transform).transform;
				m.boomForce = 30; m.boomRadius = 10; m.upBoom = 2;
			});

			// The field: the lose line before the soldier and the defence lines.
			var winLose = Obj("WinLose", -16.5f, -5);
			// A 1 by 20 trigger centred at (-16.5, -5), so it spans y -15 to 5.
			winLose.Box(1, 20, true);
			// One LineBoom effect is made here and shared by all three defence lines.
			var lineBoom = Effect("LineBoom");
			for (int i = 1; i <= 3; i++)
			{
				// x = -17 + 3i puts the lines at -14, -11 and -8, one unit above GroundTop; the
				// light below is parented to its line at the same x.
				var line = Obj("LineDef" + i, -17 + 3 * i, GroundTop + 1);
				line.Shown("defence line");
				line.Box(0.5f, 2, true);
				var light = Obj("LineLight", line.transform.position.x, GroundTop + 1, line.transform);
				light.Shown("line light");
				line.Add<definceLine>(d => { d.LineBoom2 = lineBoom; d.LineLight = light; });
			}

			// GameCont starts first: it works out the reload times that UIControl reads in its Start.
			var cont = Obj("ContBtn");
			var game = cont.Add<GameCont>(g => {
				g.GazaMan = soldier;
				g.ground1 = Ground("ground1", -4.43f); g.ground2 = Ground("ground2", -4.49f);
				g.ground3 = Ground("ground3", -3.53f); g.ground4 = Ground("ground4", -5.03f);
				g.ground5 = Ground("ground5", -3.53f);
				g.mute = Sprite("mute"); g.Unmute = Sprite("unmute");
			});
			Weapons(game);
			// Ui returns the canvas and, through its out parameters, the UIControl and end-screen
			// objects, so WinLose and Buttons get them directly.
			var ui = Ui(game, out var uiControl, out var win, out var lose, out var menu, out var back, out var restart);
			winLose.Add<WinLose>(w => {
				w.BlackBack = back; w.win = win; w.lose = lose; w.menu = menu; w.Aim = aim; w.restartPtn = restart;
			});
			Waves();
			Buttons(ui, game, uiControl, aimDot, shootAim, aim);
		}

		// The player's soldier, GazaMan, with the parts that GameCont, Aming and Shooting find.
		static Transform Soldier()
		{
			// Body and legs share the root's position (-20.18, -5.06); the arms and launchers are
			// all placed at (-19.6, -4.4) under the head.
			var man = Obj("GazaMan", -20.18f, -5.06f);
			var t = man.transform;
			var body = Obj("Body", -20.18f, -5.06f, t);
			body.Shown("body");
			body.Add<Aming>();
			var head = Obj("Head", -20f, -4.3f, body.transform);
			head.Shown("head");
			head.Add<Aming>();
			foreach (var part in new[] { "Qhool", "BackHand", "FrontHand", "HandRight", "ArmRight", "Rpg_Luncher", "CornetLuncher",
				"CornetLuncherBas", "ArmWithGun", "ArmWithAk", "ArmWithGraned", "M75Luncher", "HownLuncher", "Calling", "500_Gun",
				"DeathLuncherBas", "DeathLuncher" })
				Obj(part, -19.6f, -4.4f, head.transform).Shown(part, false);
			// The arm and the front hand start at the rest spots that Shooting.HandShake puts them back to.
			GameObject.Find("ArmWithGun").transform.localPosition = new Vector3(-0.37f, 0.56f, 0);
			// GameObject.Find reaches these parts because they were just created and are active;
			// the positions set are local, relative to the head.
			GameObject.Find("FrontHand").transform.localPosition = new Vector3(-0.405f, 0.575f, 0);
			foreach (var legs in new[] { "Legs", "Legs2", "Legs3" })
				Obj(legs, -20.18f, -5.06f, t).Shown(legs.ToLower());
			foreach (var pos in new[] { "TheGunPos", "TheAkPos", "TheQhoolPos", "The500Pos", "RockPos", "CornetPos", "M75LuncherPos" })
				Obj(pos, -19f, -4.2f, head.transform);
			Obj("M75LucherStek", -19.6f, -4.4f, t).Shown("m75 stick", false);
			// With Body and Head, Aimer and TheCntr make four Aming components on the soldier.
			Obj("Aimer", -19f, -4.2f, t).Add<Aming>();
			Obj("TheCntr", -19f, -4.2f, t).Add<Aming>();
			return t;
		}

		static Transform Ground(string name, float y)
		{
			// The collider is 120 wide and 10 high, and its offset puts its top edge at GroundTop
			// - y in the ground's own space; for ground1, y -4.43 gives an offset of -10 - 5 +
			// 4.43 = -10.57 and a top at -5.57.
			var g = Runtime.Prefab(name).Tagged("Ground");
			g.Shown(name);
			g.Add<BoxCollider2D>(b => { b.size = new Vector2(120, 10); b.offset = new Vector2(0, GroundTop - 5 - y); });
			return g.transform;
		}

		// A short-lived effect: BoomDie takes it away.
		static GameObject Effect(string name, string sound = null, float shake = 0)
		{
			// Only effects given a sound get BoomAudio and only those with a positive shake get
			// DoShake; SoljDie, for one, gets neither.
			var fx = Runtime.Prefab(name);
			fx.Shown(name.ToLower());
			fx.Add<BoomDie>();
			if (sound != null) fx.Add<BoomAudio>(a => a.theHitAudio = sound);
			if (shake > 0) fx.Add<DoShake>(d => { d.Shaker = shake; d.ShakerTime = 0.5f; });
			return fx;
		}

		// A particle effect that particalDestroy takes away after its lifetime.
		static GameObject Particles(string name, float lifetime)
		{
			var fx = Runtime.Prefab(name);
			// The lifetime comes from the argument: 0.3 s for GunHitBoom, 1 s for RocketBoom and
			// Blood.
			fx.Add<ParticleSystem>(p => p.startLifetime = lifetime);
			fx.Add<Renderer>();
			fx.Add<particalDestroy>();
			return fx;
		}

		static void Weapons(GameCont game)
		{
			// These effect prefabs are made once: every weapon shares the same blood and kill
			// badge, guns share the hit and flash, and blasts share the boom.
			var hit = Particles("GunHitBoom", 0.3f);
			var boom = Particles("RocketBoom", 1f);
			var blood = Particles("Blood", 1f);
			var flash = Effect("ShootFx");
			var badge = Runtime.Prefab("KillBadge");
			badge.Shown("kill badge");
			badge.Add<spritrChanger>(s => { s.X2 = Sprite("X2"); s.X3 = Sprite("X3"); s.X4 = Sprite("X4"); s.X5 = Sprite("X5"); s.X6 = Sprite("X6"); });
			badge.Add<Destroy>(d => d.DestroyAfter = 1.5f);
			// A 4 by 6 trigger tagged fire, with its two flame children at x -0.75 and 0.75 (i *
			// 1.5 - 0.75 for i = 0 and 1).
			var flames = Runtime.Prefab("GroundFire").Tagged("fire");
			flames.Box(4, 6, true);
			for (int i = 0; i < 2; i++)
			{
				var f = Obj("Flame" + i, i * 1.5f - 0.75f, 0, flames.transform);
				f.Add<ParticleEmitter>();
				f.Add<Renderer>();
			}
			flames.Add<FlamCont>();

			// gun and blast return a new setup delegate per call that captures the shared prefabs;
			// gun(40, 50) for GunPolt gives FireSpeed 40 and boomPower 50 with the fixed radius
			// 0.5 and force 5.
			Action<Shooting> gun(float speed, float power) => s => {
				s.FireSpeed = speed; s.boomPower = power; s.boomRadius = 0.5f; s.boomForce = 5;
				s.RocketBoom_Pref = hit; s.Blood_Pref = blood; s.ShootFx = flash; s.DeadsConFx = badge;
			};
			// blast fixes boomForce 20, upBoom 0.5, Shaker 0.3 and ShakerTime 0.4; the Graned call
			// blast(0, 3, 150, true, true) gives speed 0, radius 3, power 150, gravity on and
			// ground fire on.
			Action<Shooting> blast(float speed, float radius, float power, bool gravity = false, bool fire = false) => s => {
				s.FireSpeed = speed; s.boomRadius = radius; s.boomPower = power; s.boomForce = 20; s.upBoom = 0.5f;
				s.gravaty = gravity; s.GroundFire = fire; s.GroundFlam = flames; s.Shaker = 0.3f; s.ShakerTime = 0.4f;
				s.RocketBoom_Pref = boom; s.Blood_Pref = blood; s.DeadsConFx = badge;
			};

			game.GunPolt_Pref = Weapon("GunPolt", gun(40, 50));
			game.AKPolt_Pref = Weapon("AkPolt", gun(45, 65));
			// For Qhool, Gun500 and M75 the GameCont field holds the holder, with the Shooting
			// prefab as its child.
			game.Qhool_Pref = Holder("Qhool", Weapon("Qhool_Bullet", gun(50, 90)));
			game.Gun500_Pref = Holder("Gun500", Weapon("Gun500_Bullet", gun(55, 120)));
			game.Graned_Pref = Weapon("Graned", blast(0, 3, 150, true, true), 0.6f);
			game.Rocket_M75_Pref = Holder("M75", Weapon("Rocket_M75", blast(30, 3.5f, 250), 1.2f));
			game.Rocket_R200_Pref = Weapon("Rocket_R200", blast(32, 4, 350), 1.2f);
			game.Rocket_Black_Pref = Weapon("Rocket_Black", blast(35, 5, 500), 1.2f);
			game.Rpg_Pref = Weapon("Rpg", blast(28, 4, 300), 1.2f);
			game.Cornet_Pref = Weapon("Cornet", blast(30, 4.5f, 450), 1.2f);
			game.Death_Pref = Weapon("Death", blast(0, 6, 700, true, true), 1.2f);
			game.Qnbla_Pref = Weapon("Qnbla", blast(0, 4, 300, true), 0.6f);
			// Hown and Ababel are tagged Power instead of weapon and get gravity 1 and 0.5 from
			// the start.
			game.Hown_Pref = Weapon("Hown", blast(0, 7, 800, true), 1.2f, "Power", 1);
			game.Ababel_Pref = Weapon("Ababel", blast(0, 5, 500, true), 0.8f, "Power", 0.5f);
			// The Rigidbody2D added inside Weapon is looked up here to give Ababel a starting
			// velocity of (10, 2).
			game.Ababel_Pref.GetComponent<Rigidbody2D>().velocity = new Vector2(10, 2);
		}

		// Weapons wait in hand with no gravity; Shooting sets it when they leave.
		static GameObject Weapon(string name, Action<Shooting> init, float length = 0.4f, string tag = "weapon", float gravity = 0)
		{
			var w = Runtime.Prefab(name).Tagged(tag);
			w.Shown(name.ToLower());
			w.Add<Rigidbody2D>(r => r.gravityScale = gravity);
			w.Box(length, 0.3f);
			w.Add<Shooting>(init);
			return w;
		}

		static GameObject Holder(string name, GameObject shot)
		{
			var h = Runtime.Prefab(name).Tagged("weapon");
			shot.transform.SetParent(h.transform);
			return h;
		}

		// The enemies' layer: the nine enemies that waves sends and the helicopter's wreck pass through each other.
		const int Enemies = 8;

		// The nine enemies that waves sends, and their deaths.
		static void Waves()
		{
			// Passing the same layer twice turns off collisions between any two objects on layer
			// 8, which holds the walkers, the flyer bodies and the wreck.
			Physics2D.IgnoreLayerCollision(Enemies, Enemies);
			var dust = Effect("SoljDie");
			var jeepBoom = Effect("JeepBoom", "Jeep/Die", 0.4f);
			var tankBoom = Effect("TankBoom", "Tank/Die", 0.6f);
			var burst = Effect("ZnanaBoom", "Znana/Die");
			var wreck = Runtime.Prefab("helicopterDie");
			wreck.layer = Enemies;
			wreck.Shown("helicopter wreck");
			wreck.Add<Rigidbody2D>(r => r.mass = 3);
			wreck.Box(3, 1.5f);
			wreck.Add<BoomAudio>(a => a.theHitAudio = "Holecapter/Fall");
			wreck.Add<Destroy>(d => d.DestroyAfter = 5);

			Obj("Waves").Add<waves>(w => {
				// Arguments are prefab, tag, Moving speed, starting life, mass and death effect;
				// Tank, for one, walks at 1 with 700 life and mass 10.
				w.Solj1 = Walker("soljer1", "week", 1.5f, 100, 1, dust);
				w.Solj2 = Walker("soljer2", "week", 1.8f, 150, 1, dust);
				w.Solj3 = Walker("soljer3", "week", 2f, 200, 1, dust);
				w.Jeep = Walker("Jeep", "tank", 3f, 300, 5, jeepBoom);
				w.JeepFast = Walker("JeepFast", "tank", 4.5f, 300, 5, jeepBoom);
				w.SoljTank = Walker("SoljTank", "tank", 1.2f, 500, 8, tankBoom);
				w.Tank = Walker("Tank", "tank", 1f, 700, 10, tankBoom);
				w.Znana = Flyer("Znana2", "Znana", 5f, 100, burst);
				w.Hulecapter = Flyer("helicopter", "helicopterBody", 2f, 400, wreck);
			});
		}

		// Soldiers, jeeps and tanks walk on the ground; jeeps and tanks have a damaged look.
		static GameObject Walker(string name, string tag, float speed, float life, float mass, GameObject death)
		{
			// Jeep, tagged tank, gets gravityScale 5, a 3 by 2 box and BoomAble; a soldier tagged
			// week gets gravityScale 1 and a 1.2 by 2.4 box.
			bool machine = tag == "tank";
			var e = Runtime.Prefab(name).Tagged(tag);
			e.layer = Enemies;
			e.Shown(name.ToLower());
			e.Add<Rigidbody2D>(r => { r.mass = mass; r.gravityScale = machine ? 5 : 1; });
			if (machine) e.Box(3, 2); else e.Box(1.2f, 2.4f);
			e.Add<simpleLife>(l => { l.OrgLife = life; l.BoomAble = machine; l.BoomFire_Pref = death; });
			e.Add<Moving>(m => m.Movingspeed = speed);
			// Children named 2 and 3 hold hidden damaged and wreck sprites, such as "jeep damaged"
			// and "jeep wreck".
			Obj("2", 0, 0, e.transform).Shown(name.ToLower() + " damaged", false);
			Obj("3", 0, 0, e.transform).Shown(name.ToLower() + " wreck", false);
			return e;
		}

		// Drones and helicopters: Moving takes the root left, the body bobs (SinWave).
		static GameObject Flyer(string name, string bodyName, float speed, float life, GameObject death)
		{
			// The root carries only Moving and stays off the enemies' layer; the collider,
			// kinematic rigidbody, life and layer are all on the body child.
			var e = Runtime.Prefab(name);
			e.Add<Moving>(m => m.Movingspeed = speed);
			var body = Obj(bodyName, 0, 0, e.transform).Tagged("Plan");
			body.layer = Enemies;
			body.Shown(bodyName.ToLower());
			var down = Obj(bodyName + "Down", 0, 0, body.transform);
			down.Shown(bodyName.ToLower() + " down", false);
			body.Add<Rigidbody2D>(r => { r.isKinematic = true; r.gravityScale = 0; });
			body.Box(2.5f, 1.2f);
			body.Add<SinWave>(s => { s.zananaDown = down.transform; s.bobSpeed = 1.5f; s.bobHeight = 1.5f; });
			body.Add<simpleLife>(l => { l.OrgLife = life; l.BoomFire_Pref = death; });
			return e;
		}

		static Transform Ui(GameCont game, out UIControl control, out GameObject win, out GameObject lose, out GameObject menu, out GameObject back, out GameObject restart)
		{
			var canvas = Obj("Canvas").transform;
			var panel = Obj("UIPanel", 0, 0, canvas);
			// lod puts each reload overlay at (0, -12) under the canvas with an Image named by its
			// lowercased name, such as "thegunlod".
			GameObject lod(string n) { var o = Obj(n, 0, -12, canvas); o.Image(n.ToLower()); return o; }
			var gunLod = lod("TheGunLod");
			var rocketLod = lod("TheRocketLod");
			var lucherLod = lod("TheLucherLod");
			var ababelLod = lod("AbabelLod");
			var hownLod = lod("HownLod");
			var pauseMenu = Obj("PauseMenu", 0, 0, canvas);
			pauseMenu.Image("pause menu");
			back = Obj("BlackBack", 0, 0, canvas);
			back.Image("black");
			win = Obj("UWin", 0, 4, canvas);
			win.Image("you win");
			lose = Obj("ULose", 0, 4, canvas);
			lose.Image("you lose");
			menu = Obj("EndMenu", 0, 0, canvas);
			Label("OldXp", "", -4, 0, menu.transform);
			Label("NewXp", "", 0, 0, menu.transform);
			Label("TotalXp", "", 4, 0, menu.transform);
			var nums = Label("LevelNum", "", -20, 12, canvas).gameObject;
			var pause = Obj("Pause", 24, 12, canvas);
			pause.Image("pause");
			control = panel.Add<UIControl>(u => {
				u.TheGunLodOpj = gunLod; u.TheRocketLodOpj = rocketLod; u.TheLucherLodOpj = lucherLod;
				u.AbabelLodOpj = ababelLod; u.HownLodOpj = hownLod;
				u.NoImge = Sprite("none");
				u.GunPtn = Sprite("gun"); u.AkPtn = Sprite("ak"); u.GhoolPtn = Sprite("qhool"); u.Gun500Ptn = Sprite("gun500");
				u.GranedPtn = Sprite("graned"); u.M75Ptn = Sprite("m75"); u.R200Ptn = Sprite("r200"); u.BlackPtn = Sprite("black");
				u.RpgPtn = Sprite("rpg"); u.CorrnetPtn = Sprite("cornet"); u.DeathPtn = Sprite("death");
				u.GunLodPtn = Sprite("gun reload"); u.AkLodPtn = Sprite("ak reload"); u.GhoolLodPtn = Sprite("qhool reload");
				u.Gun500LodPtn = Sprite("gun500 reload"); u.GranedLodPtn = Sprite("graned reload"); u.M75LodPtn = Sprite("m75 reload");
				u.R200LodPtn = Sprite("r200 reload"); u.BlackLodPtn = Sprite("black reload"); u.RpgLodPtn = Sprite("rpg reload");
				u.CorrnetLodPtn = Sprite("cornet reload"); u.DeathLodPtn = Sprite("death reload");
				u.PuasePtn = pause; u.PlayPtn = Sprite("play"); u.PuasePtn2 = Sprite("pause");
				u.ThePuaseMenu = pauseMenu; u.Nums = nums;
			});
			// This Restart belongs to the end menu; Buttons gives the pause menu a second object
			// of the same name.
			restart = Button("Restart", 0, -3, menu.transform, "restart", game.Reload);
			return canvas;
		}

		static void Buttons(Transform canvas, GameCont game, UIControl ui, AimDot dot, TheShootAim shootAim, GameObject aim)
		{
			// The listener order makes the first three buttons run ZeroOutTheBarts, then their
			// group, then AnyClick; Ababel skips ZeroOutTheBarts, and Hown calls the aim dot and
			// shoot aim instead of GameCont.
			ui.AimUnderThePtns = aim;
			Button("TheGunBtn", -8, -12, canvas, "gun button", game.ZeroOutTheBarts, game.AllGunE, ui.AnyClick);
			Button("TheRocketBtn", -4, -12, canvas, "rocket button", game.ZeroOutTheBarts, game.AllRocketE, ui.AnyClick);
			Button("TheLucherBtn", 0, -12, canvas, "launcher button", game.ZeroOutTheBarts, game.AllLuncherE, ui.AnyClick);
			var ababel = Button("AbabelBtn", 4, -12, canvas, "ababel button", game.AbabelE, ui.AnyClick);
			Label("AbabelNum", "", 4, -13, ababel.transform);
			var hown = Button("HownBtn", 8, -12, canvas, "hown button", dot.DotChangerF, shootAim.HownPowerCh, ui.AnyClick);
			Label("HownNum", "", 8, -13, hown.transform);

			// GameObject.Find only returns active objects, so these lookups need Pause, PauseMenu
			// and EndMenu still active.
			var pause = GameObject.Find("Pause");
			pause.Add<Button>().onClick.AddListener(ui.Pause);
			var pauseMenu = GameObject.Find("PauseMenu").transform;
			Button("Resume", 0, 2, pauseMenu, "resume", ui.Pause);
			var sound = Button("Sound", 0, 0, pauseMenu, "unmute", game.Mute);
			Button("Restart", 0, -2, pauseMenu, "restart", game.Reload);
			Button("Home", 0, -4, pauseMenu, "home", game.ToHome);
			game.sound = sound.GetComponent<Image>();

			var menu = GameObject.Find("EndMenu").transform;
			Button("Next", 4, -3, menu, "next", game.toUpgrade);

			// Hiding comes last, since Find could not see these objects afterwards; the loop finds
			// each name just before deactivating it, and none of the four is a child of PauseMenu,
			// so all are still found.
			pauseMenu.gameObject.SetActive(false);
			foreach (var n in new[] { "BlackBack", "UWin", "ULose", "EndMenu" }) GameObject.Find(n).SetActive(false);
		}
	}
}
