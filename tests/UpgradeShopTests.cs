/*
 * Exercises the upgrade shop: how saved progress is shown, what each select button puts in the
 * selected panel, buying with XP, undo, ads, upgrade limits and where Play leads. Shop reaches the
 * scene the way a player does, and Shows and Sparks read the look output. Every test starts a
 * fresh Session, so purchases never carry from one test to another.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class UpgradeShopTests
	{
		// Play at a saved Level of 3 or more, then escape in the story, opens the shop.
		static Session Shop(string prefs) => new Session(prefs).Do("click Play", "wait 0.1", "key escape", "wait 0.1");

		/// <summary>
		/// Shown returns the first look line that starts with the name plus " at ", so this checks
		/// how that line ends, as a quoted text or an image.
		/// </summary>
		static void Shows(Session s, string name, string what) => Assert.EndsWith(what, s.Shown(name));

		/// <summary>
		/// Counts the Spark clones among all the look lines.
		/// </summary>
		static int Sparks(Session s) => s.Look().Count(l => l.StartsWith("Spark(Clone) at "));

		[Fact]
		public void ShowsTheSavedProgress()
		{
			using var s = Shop("int Level 4\nint ExPoints 500\nint GunLevel 2\nint GunReloadLevel 2\nint RocketLevel 1\nint RocketReloadLevel 3\nint AbabelNum 2\nint HownNum 1\nint LineNum 3\n");
			Shows(s, "Level", "\"LEVEL 4\"");
			Shows(s, "Points", "\"XP : 500\"");
			Shows(s, "AbabelNum", "\"2\"");
			Shows(s, "HownNum", "\"1\"");
			Shows(s, "LineNum", "\"3\"");
			// Reload marks appear as objects numbered up to the saved value, so GunReloadLevel 2
			// shows GunReload2 but not GunReload3.
			Assert.NotNull(s.Shown("GunReload2"));
			Assert.Null(s.Shown("GunReload3"));
			Assert.NotNull(s.Shown("RocketReload3"));
			Assert.Null(s.Shown("LuncherReload1"));
			Shows(s, "GunsSelect", "image ak");
			Shows(s, "RocketsSelect", "image rock");
			// With LuncherLevel absent, the launcher button shows its locked image.
			Shows(s, "LunchersSelect", "image rpg locked");
		}

		[Fact]
		public void ASaveDeletedBeforePlayShowsLevelAndGunOne()
		{
			// No menu path reaches the shop with Level 0 saved, so the shop is opened right after Delete.
			using var s = new Session("int Level 3\nint ExPoints 500\nint GunLevel 3\n").Do("click Settings", "click Delete", "click Play");
			// Runtime.LoadScene and Runtime.Step load the shop and advance one step. After Delete
			// the shop shows Level 1, 0 XP and the first gun.
			Runtime.LoadScene("Upgrades");
			Runtime.Step();
			Shows(s, "Level", "\"LEVEL 1\"");
			Shows(s, "Points", "\"XP : 0\"");
			Shows(s, "GunsSelect", "image gun");
		}

		[Fact]
		public void SelectingShowsTheIconTextAndPrice()
		{
			using var s = Shop("int Level 3\nint GunLevel 2\nint GunReloadLevel 1\nint RocketLevel 1\nint RocketReloadLevel 3\nint LuncherLevel 3\nint LuncherReloadLevel 3\nint LineNum 3\n");
			// Each tuple is a select button and the icon, description and price it puts in the
			// selected panel. Items that can't be upgraded further show an empty price.
			foreach (var (button, icon, text, price) in new[] {
				("GunsSelect", "ak", "Improve reloading speed", "60"),
				("RocketsReSelect", "m75", "Unlock this weapon", "200"),
				("LunchersSelect", "death", "No more upgrades for this weapon", ""),
				("AbabelSelect", "ababel", "Heavy weapon", "150"),
				("HownSelect", "hown", "Heavy weapon", "100"),
				("LineSelect", "line", "No more upgrades for this weapon", "") })
			{
				s.Do("click " + button);
				Shows(s, "TheSelected", "image " + icon);
				Shows(s, "TheSelectedText", $"\"{text}\"");
				Shows(s, "Price", $"\"{price}\"");
			}
		}

		[Fact]
		public void PayingBuysTakesTheXpAndShowsTwoSparksForAWhile()
		{
			using var s = Shop("int Level 3\nint ExPoints 100\n");
			// Unlocking the rocket costs 50 of the 100 XP, and the next price becomes 30. Two
			// sparks show, then all are gone within 1.1 s.
			s.Do("click RocketsSelect", "click Pay");
			Shows(s, "RocketsSelect", "image rock");
			Shows(s, "Points", "\"XP : 50\"");
			Shows(s, "Price", "\"30\"");
			Assert.Equal(2, Sparks(s));
			s.Do("wait 1.1");
			Assert.Equal(0, Sparks(s));
		}

		[Fact]
		public void UndoPutsBackTheSaveAndAdsAddsXp()
		{
			using var s = Shop("int Level 3\nint ExPoints 200\n");
			// A gun reload and one line cost 100 XP together. Undo restores both the XP and
			// LineNum and removes GunReload1, and Ads then adds 150, taking 200 to 350.
			s.Do("click GunsReSelect", "click Pay", "click LineSelect", "click Pay");
			Shows(s, "Points", "\"XP : 100\"");
			Shows(s, "LineNum", "\"1\"");
			s.Do("click Undo");
			Shows(s, "Points", "\"XP : 200\"");
			Shows(s, "LineNum", "\"0\"");
			Assert.Null(s.Shown("GunReload1"));
			s.Do("click Ads");
			Shows(s, "Points", "\"XP : 350\"");
		}

		[Fact]
		public void PlayHandsTheValuesOnAndAJustBoughtRocketLoadsNewWepon()
		{
			using var s = Shop("int Level 5\nint ExPoints 100\nint HownNum 2\nint LineNum 1\n");
			// Buying the rocket leaves 50 XP. Play copies Level, ExPoints, the gun and rocket
			// levels, HownNum and LineNum (as LineDef) into TheGameNeeds and loads NewWepon, with
			// 1St gone.
			s.Do("click RocketsSelect", "click Pay", "click Play");
			Assert.Equal("NewWepon", s.Scene);
			Assert.Null(GameObject.Find("1St"));
			var needs = GameObject.Find("TheGameNeeds").GetComponent<TheGameNeeds>();
			Assert.Equal((5, 50, 1, 1, 0, 2, 1), (needs.Level, needs.ExPoints, needs.GunLevel, needs.RocketLevel, needs.RocketReloadLevel, needs.HownNum, needs.LineDef));
		}

		[Fact]
		public void PlayLoadsTheGameplayUnlessTheRocketWasJustBought()
		{
			using var s = Shop("int Level 3\nint ExPoints 100\n");
			s.Do("click Play");
			Assert.Equal("TheNewGameplay", s.Scene);

			// With RocketLevel already 1 the paid purchase is not a new unlock, so Play goes
			// straight to gameplay, and TheGameNeeds holds RocketLevel 1 and RocketReloadLevel 1.
			using var t = Shop("int Level 3\nint ExPoints 100\nint RocketLevel 1\n");
			t.Do("click RocketsSelect", "click Pay", "click Play");
			Assert.Equal("TheNewGameplay", t.Scene);
			var needs = GameObject.Find("TheGameNeeds").GetComponent<TheGameNeeds>();
			Assert.Equal((1, 1), (needs.RocketLevel, needs.RocketReloadLevel));
		}

		[Fact]
		public void EscapeGoesBackToMain()
		{
			using var s = Shop("int Level 3\n");
			s.Do("key escape");
			Assert.Equal("main", s.Scene);
		}

		[Fact]
		public void ReloadLevelThreeBuysTheNextWeaponWithItsReloadBackToZeroButNotPastTheLast()
		{
			// Paying a reload at level 3 moves each weapon to its next kind and clears its reload
			// marks, and the three purchases spend exactly 550 XP. The second shop has every
			// weapon at its last level, so paying changes neither the XP nor the gun image.
			using var s = Shop("int Level 3\nint ExPoints 550\nint GunReloadLevel 3\nint RocketLevel 1\nint RocketReloadLevel 3\nint LuncherLevel 1\nint LuncherReloadLevel 3\n");
			s.Do("click GunsReSelect", "click Pay", "click RocketsReSelect", "click Pay", "click LunchersReSelect", "click Pay");
			Shows(s, "GunsSelect", "image ak");
			Shows(s, "RocketsSelect", "image m75");
			Shows(s, "LunchersSelect", "image cornet");
			Shows(s, "Points", "\"XP : 0\"");
			Assert.Null(s.Shown("GunReload1"));
			Assert.Null(s.Shown("RocketReload1"));
			Assert.Null(s.Shown("LuncherReload1"));

			using var t = Shop("int Level 3\nint ExPoints 5000\nint GunLevel 4\nint GunReloadLevel 3\nint RocketLevel 4\nint RocketReloadLevel 3\nint LuncherLevel 3\nint LuncherReloadLevel 3\n");
			t.Do("click GunsSelect", "click Pay", "click RocketsSelect", "click Pay", "click LunchersSelect", "click Pay");
			Shows(t, "Points", "\"XP : 5000\"");
			Shows(t, "GunsSelect", "image gun500");
		}

		[Fact]
		public void EachReloadLevelTakesItsOwnPrice()
		{
			using var s = Shop("int Level 3\nint ExPoints 120\n");
			// Three gun reload purchases use all 120 XP, each level at its own price, and the
			// price shown afterwards is 50.
			s.Do("click GunsReSelect", "click Pay", "click Pay", "click Pay");
			Shows(s, "Points", "\"XP : 0\"");
			Assert.NotNull(s.Shown("GunReload3"));
			Shows(s, "Price", "\"50\"");
		}

		[Fact]
		public void LineStopsAtThree()
		{
			using var s = Shop("int Level 3\nint ExPoints 500\nint LineNum 2\n");
			// The first payment takes LineNum from 2 to 3 for 80 XP. The second is refused at 3.
			s.Do("click LineSelect", "click Pay", "click Pay");
			Shows(s, "LineNum", "\"3\"");
			Shows(s, "Points", "\"XP : 420\"");
		}

		[Fact]
		public void TooLittleXpChangesNothing()
		{
			// With 10 XP every select-and-pay pair is refused, so the XP, images, reload marks,
			// the three counts and the sparks all stay as they were.
			using var s = Shop("int Level 3\nint ExPoints 10\nint GunReloadLevel 3\nint LuncherLevel 1\n");
			foreach (var b in new[] { "GunsSelect", "RocketsSelect", "LunchersReSelect", "AbabelSelect", "HownSelect", "LineSelect" })
				s.Do("click " + b, "click Pay");
			Shows(s, "Points", "\"XP : 10\"");
			Shows(s, "GunsSelect", "image gun");
			Shows(s, "RocketsSelect", "image rock locked");
			Assert.Null(s.Shown("LuncherReload1"));
			// Splitting on quotes picks the text between the first pair of quotes in each line.
			Assert.Equal(new[] { "0", "0", "0" }, new[] { "AbabelNum", "HownNum", "LineNum" }.Select(n => s.Shown(n).Split('"')[1]));
			Assert.Equal(0, Sparks(s));
		}
	}
}
