/*
 * Checks the timed scenes between main and gameplay: the story, the new-weapon tutorial, upgrade
 * help, story-only, winner and about, plus the back key and how the menu camera fits the screen.
 * Most tests reach a scene by clicking Play and move time on with wait commands, asserting just
 * before and just after a threshold. Open loads a scene directly instead.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StoryScenesTests
	{
		// On a 1280x720 screen: the story picture, and the Skip / Next tap target below it.
		const string TapStory = "press 640 382", TapNext = "press 804 87";

		/// <summary>
		/// Loads the scene right after the Session starts on main, then waits 0.1 s so the scene is
		/// active before it is looked at.
		/// </summary>
		static Session Open(string scene, string prefs = null)
		{
			var s = new Session(prefs);
			Application.LoadLevel(scene);
			return s.Do("wait 0.1");
		}

		[Fact]
		public void StoryAtLevelOneHidesSkipAndMovesOnToTheNewWeapon()
		{
			using var s = new Session();
			s.Do("click Play");
			Assert.Null(s.Shown("Skip"));
			// At Level 1 the tap on the story does not leave it. The 19.3 s and 0.2 s waits
			// bracket its automatic move to NewWepon.
			s.Do(TapStory, "release", "wait 19.3");
			Assert.Equal("story", s.Scene);
			s.Do("wait 0.2");
			Assert.Equal("NewWepon", s.Scene);
		}

		[Theory]
		[InlineData("int Level 2\n", "UpgradeHelp")]
		[InlineData("int Level 3\n", "Upgrades")]
		public void StoryGoesToHelpOrShopByTapOrByItself(string prefs, string to)
		{
			using var s = new Session(prefs);
			// At Levels 2 and 3 a tap on the story leaves it at once. After a restart, waiting
			// alone leaves it between 19.4 and 19.6 s.
			s.Do("click Play", TapStory);
			Assert.Equal(to, s.Scene);
			s.Start().Do("click Play", "wait 19.4");
			Assert.Equal("story", s.Scene);
			s.Do("wait 0.2");
			Assert.Equal(to, s.Scene);
		}

		[Fact]
		public void SkipAnswersOnlyAfterItsDelay()
		{
			using var s = new Session("int Level 2\n");
			// Skip ignores a tap at 4.8 s and takes one 0.2 s later.
			s.Do("click Play", "wait 4.8", TapNext, "release");
			Assert.Equal("story", s.Scene);
			s.Do("wait 0.2", TapNext);
			Assert.Equal("Upgrades", s.Scene);
		}

		[Fact]
		public void NewWeaponAtRocketLevelZeroShowsTheGunAndMovesOnAtEight()
		{
			using var s = new Session();
			// 19.55 s after Play the player is in NewWepon with the gun tutorial, since
			// RocketLevel is 0. A tap 5.2 s later does nothing, one 0.2 s after that loads
			// gameplay, and with no taps it moves on between 7.9 and 8.1 s.
			s.Do("click Play", "wait 19.55");
			Assert.EndsWith("sprite gun tutorial", s.Shown("GunTut"));
			Assert.Null(s.Shown("RockTut"));
			s.Do("wait 5.2", TapNext, "release");
			Assert.Equal("NewWepon", s.Scene);
			s.Do("wait 0.2", TapNext, "release");
			Assert.Equal("TheNewGameplay", s.Scene);

			s.Start().Do("click Play", "wait 19.55", "wait 7.9");
			Assert.Equal("NewWepon", s.Scene);
			s.Do("wait 0.2");
			Assert.Equal("TheNewGameplay", s.Scene);
		}

		[Fact]
		public void NewWeaponAtRocketLevelOneShowsTheRocketAndWaitsForATapAtNineAndAHalf()
		{
			using var s = new Session();
			s.Do("click Play");
			// RocketLevel is set on TheGameNeeds during the story, before NewWepon reads it, so
			// the rocket tutorial is chosen. Its tap stays ignored 9.4 s in.
			GameObject.Find("TheGameNeeds").GetComponent<TheGameNeeds>().RocketLevel = 1;
			s.Do("wait 19.55");
			Assert.EndsWith("sprite rocket tutorial", s.Shown("RockTut"));
			Assert.Null(s.Shown("GunTut"));
			s.Do("wait 9.4", TapNext, "release");
			Assert.Equal("NewWepon", s.Scene);
			s.Do("wait 0.2", TapNext);
			Assert.Equal("TheNewGameplay", s.Scene);
		}

		[Fact]
		public void UpgradeHelpTapWorksOnlyAfterItsDelay()
		{
			using var s = new Session("int Level 2\n");
			s.Do("click Play", TapStory, "release", "wait 0.1", TapNext, "release");
			Assert.Equal("UpgradeHelp", s.Scene);
			s.Do("wait 3", TapNext);
			Assert.Equal("Upgrades", s.Scene);
		}

		[Fact]
		public void StoryOnlyGoesBackToMainAfterForty()
		{
			using var s = new Session();
			s.Do("click Story", "wait 39.9");
			Assert.Equal("storyOnly", s.Scene);
			s.Do("wait 0.2");
			Assert.Equal("main", s.Scene);
		}

		[Fact]
		public void WinnerLeavesAfterFortyEvenWhenTheGameWasPaused()
		{
			using var s = new Session();
			// The time scale is zeroed before Winner loads, yet the scene still returns to main
			// after 40 s.
			Time.timeScale = 0;
			Application.LoadLevel("Winner");
			s.Do("wait 40.1");
			Assert.Equal("main", s.Scene);
		}

		[Fact]
		public void AboutShowsTheWinHintUntilTheGameIsWon()
		{
			using var s = new Session();
			s.Do("click About", "wait 0.1");
			Assert.EndsWith("sprite win all 30 levels", s.Shown("WinTheGame"));
			// With Winner 2 saved, About shows without the win hint.
			using var won = Open("About", "int Level 30\nint Winner 2\n");
			Assert.NotNull(won.Shown("About"));
			Assert.Null(won.Shown("WinTheGame"));
		}

		[Theory]
		[InlineData("int Level 1\n", "story")]
		[InlineData("int Level 2\n", "UpgradeHelp")]
		[InlineData("int Level 3\n", "Upgrades")]
		public void BackInStoryFollowsTheSavedLevel(string prefs, string to)
		{
			using var s = new Session(prefs);
			// Escape in the story goes by the saved Level: at 1 it stays in the story, at 2 it
			// goes to UpgradeHelp, and at 3 to Upgrades.
			s.Do("click Play", "key escape", "wait 0.1");
			Assert.Equal(to, s.Scene);
		}

		[Fact]
		public void BackLeadsWinnerToAboutAndTheOthersToMain()
		{
			using var s = Open("Winner");
			s.Do("key escape", "wait 0.1");
			Assert.Equal("About", s.Scene);
			s.Do("key escape", "wait 0.1");
			Assert.Equal("main", s.Scene);
			// At the default Level 1, 19.6 s after Play the player is in NewWepon, and escape
			// there returns to main.
			s.Do("click Play", "wait 19.6", "key escape", "wait 0.1");
			Assert.Equal("main", s.Scene);
		}

		[Fact]
		public void OnlyTheKeptFirstStaysWhenMainBringsAnother()
		{
			using var s = new Session();
			s.Do("wait 0.1");
			var first = GameObject.Find("1St");
			s.Do("click About", "wait 0.1", "key escape", "wait 0.1");
			Assert.Equal("main", s.Scene);
			Assert.Same(first, GameObject.Find("1St"));
			// Returning to main keeps the same 1St object. Once it is deactivated Find returns
			// null, so no other active copy exists.
			first.SetActive(false);
			Assert.Null(GameObject.Find("1St"));
		}

		/// <summary>
		/// Look reports the menu camera's position and orthographic size. 1024x768 gives 6.5 at y
		/// 0.5, and 720x1280 gives 6.125 at y 0.38.
		/// </summary>
		[Theory]
		[InlineData(1024, 768, "Main Camera at (0, 0.5): camera size 6.5")]
		[InlineData(720, 1280, "Main Camera at (0, 0.38): camera size 6.125")]
		public void MenuCameraFitsTheScreen(int width, int height, string camera)
		{
			using var s = new Session(null, width, height);
			s.Do("click About", "wait 0.1");
			Assert.Equal(camera, s.Shown("Main Camera"));
		}
	}
}
