/*
 * Covers the main menu that every new Session opens on its prefs file: first-start defaults, the
 * sound toggle, and where Play, Story, About and Delete lead. Session.Start relaunches the player
 * on the same file and clears the logged lines, which lets a test check what persists across
 * starts.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MainMenuTests
	{
		[Fact]
		public void FirstStartWritesTheNewSaveAndALaterStartKeepsIt()
		{
			using var s = new Session();
			Assert.Equal(1, Session.Saved("Level"));
			Assert.Equal(1, Session.Saved("GunLevel"));
			Assert.Equal(0, Session.Saved("RocketLevel"));
			// An empty prefs file counts as a first start. Level and GunLevel are written as 1,
			// RocketLevel as 0, and AbabelNum as a float line rather than an int.
			Assert.Contains("float AbabelNum 0", File.ReadAllLines(s.Prefs));

			// After the file is overwritten and the player restarted, a save that already has a
			// Level is kept rather than reset.
			File.WriteAllText(s.Prefs, "int Level 7\nint GunLevel 3\n");
			s.Start();
			Assert.Equal(7, Session.Saved("Level"));
			Assert.Equal(3, Session.Saved("GunLevel"));
		}

		[Fact]
		public void SoundMutesUnmutesAndComesBackAsLeft()
		{
			using var s = new Session();
			s.Do("click Sound");
			Assert.Equal(0, AudioListener.volume);
			Assert.EndsWith("image mute", s.Shown("Sound"));
			Assert.Equal(1, Session.Saved("Audio"));
			Assert.Contains("sound: click/celect PlaySound", s.Lines);

			s.Start();
			Assert.Equal(0, AudioListener.volume);
			Assert.EndsWith("image mute", s.Shown("Sound"));

			s.Do("click Sound");
			Assert.Equal(1, AudioListener.volume);
			Assert.Equal(2, Session.Saved("Audio"));
			Assert.EndsWith("image unmute", s.Shown("Sound"));
		}

		[Fact]
		public void PlayAtLevelOneKeepsTheNewSaveInTheGameNeeds()
		{
			using var s = new Session();
			s.Do("click Play", "wait 0.1");
			Assert.Equal("story", s.Scene);
			var needs = GameObject.Find("TheGameNeeds").GetComponent<TheGameNeeds>();
			Assert.Equal(1, needs.Level);
			Assert.Equal(1, needs.GunLevel);
			// At Level 1, Play keeps TheGameNeeds alive into the story, and the object named 1St
			// is not there.
			Assert.Null(GameObject.Find("1St"));
		}

		[Fact]
		public void PlayFromALaterLevelRemovesTheGameNeeds()
		{
			using var s = new Session("int Level 5\n");
			s.Do("click Play", "wait 0.1");
			Assert.Equal("story", s.Scene);
			Assert.Null(GameObject.Find("TheGameNeeds"));
		}

		[Fact]
		public void PlayDoesNothingOnceTheGameIsWon()
		{
			// With Winner 2 saved, Play leaves the player on main.
			using var s = new Session("int Level 30\nint Winner 2\n");
			s.Do("click Play", "wait 0.1");
			Assert.Equal("main", s.Scene);
		}

		[Fact]
		public void StoryAboutAndFacebookLeaveTheMenu()
		{
			using var s = new Session();
			s.Do("click Story");
			Assert.Equal("storyOnly", s.Scene);
			Assert.Null(GameObject.Find("1St"));
			Assert.Null(GameObject.Find("TheGameNeeds"));

			s.Start().Do("click About");
			Assert.Equal("About", s.Scene);

			s.Start().Do("click Facebook");
			Assert.Contains("url: https://www.facebook.com/ExampleGamePage", s.Lines);
		}

		[Fact]
		public void DeleteInSettingsMakesTheNextStartAFirstStart()
		{
			using var s = new Session("int Level 9\nint ExPoints 500\n");
			s.Do("click Delete");
			// Delete can only be clicked once the Settings panel is open. Afterwards Level reads 0
			// until the next start writes the first-start defaults again.
			Assert.Contains("nothing to click: no active Delete", s.Lines);
			s.Do("click Settings", "click Delete");
			Assert.Equal(0, Session.Saved("Level"));
			s.Start();
			Assert.Equal(1, Session.Saved("Level"));
			Assert.Equal(0, Session.Saved("ExPoints"));
		}

		[Fact]
		public void EscapeClosesTheSettingPanelElseQuits()
		{
			using var s = new Session();
			s.Do("click Settings");
			Assert.NotNull(GameObject.Find("Setting"));
			s.Do("key escape");
			Assert.Null(GameObject.Find("Setting"));
			// The first escape only closes the open Setting panel. The second, with no panel open,
			// sets Player.Quit.
			Assert.False(s.Player.Quit);
			s.Do("key escape");
			Assert.True(s.Player.Quit);
		}
	}
}
