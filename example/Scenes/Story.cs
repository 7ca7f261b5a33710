using System.Collections.Generic;
using UnityEngine;
using static Example.Kit;

namespace Example
{
	public static partial class Scenes
	{
		// The menu scenes' camera, sized by ScreenResizer as in main.
		static void MenuCamera()
		{
			MainCamera().Add<ScreenResizer>(s => s.SecrenSets = new List<ScreenResizer.SecrenSet> {
				new ScreenResizer.SecrenSet { Name = "4:3", Rito = 0.5f, ScreenZoom = 6.5f, CameraYPos = 0.5f },
				new ScreenResizer.SecrenSet { Name = "2:1", Rito = 0.75f, ScreenZoom = 5f, CameraYPos = 0f },
			});
		}

		// The tap target at the bottom, (804, 87) on a 1280x720 screen.
		static GameObject Next(string name, string toThis, float after)
		{
			var next = Obj(name, 2.5f, -4);
			next.Shown(name.ToLower());
			next.Box(1.6f, 0.8f);
			next.Add<FromeHelpTo>(f => { f.ToThis = toThis; f.After = after; });
			return next;
		}

		static void Story()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			var skip = Next("Skip", "Upgrades", 5);
			var story = Obj("Story", 0, 0.5f);
			story.Shown("story");
			story.Box(6, 7);
			story.Add<toGame>(t => t.Skip = skip);
		}

		static void StoryOnly()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			Obj("Story", 0, 0.5f).Shown("story");
			Obj("ToMainMenu").Add<ToMainMenu>();
		}

		static void Winner()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			Obj("Winner", 0, 0.5f).Shown("winner");
			Obj("ToMainMenu").Add<ToMainMenu>();
		}

		static void About()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			Obj("About", 0, 0.5f).Shown("about");
			var win = Obj("WinTheGame", 0, -4);
			win.Shown("win all 30 levels");
			win.Add<winnerAbout>();
			Obj("ToMainMenu").Add<ToMainMenu>();
		}

		// TheGameNeeds comes kept from the menu (Level 1) or from the shop.
		static void NewWepon()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			var helper = Obj("Helper");
			var gun = Obj("GunTut", 0, 0.5f, helper.transform);
			gun.Shown("gun tutorial");
			// Only the gun tutorial moves on by itself: at RocketLevel 1 the tap wakes after 9.5 s.
			gun.Add<AutoToLevel1>();
			var rock = Obj("RockTut", 0, 0.5f, helper.transform);
			rock.Shown("rocket tutorial");
			helper.Add<Helper>(h => { h.GunTut = gun; h.RockTut = rock; });
			Next("Next", "TheNewGameplay", 5.3f);
		}

		static void UpgradeHelp()
		{
			MenuCamera();
			Obj("Backer").Add<Backer>();
			Obj("Help", 0, 0.5f).Shown("upgrade help");
			Next("Next", "Upgrades", 3);
		}
	}
}
