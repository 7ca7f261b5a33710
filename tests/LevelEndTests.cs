/*
 * xUnit tests of how a level ends, driven through Session by keys, clicks, waits and mouse
 * presses. They check the win and lose panels, the XP sums shown and saved to prefs, timeScale,
 * and the scene each button loads next. The last one plays level 1 from an empty save, shooting at
 * the nearest soldier until the win shows.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	// The end of a level: win, lose, XP, and on to the shop or the winner's scene.
	public class LevelEndTests
	{
		[Fact]
		public void AWinShowsAndSavesTheLevelsAwardAfterTwoAndAHalfSeconds()
		{
			// Level 3's award is 875: OldXp shows the saved 100, and TotalXp shows 975 and saves
			// it. Level goes from 3 to 4, and the gun and Hown counts are kept.
			using var s = new Session("int Level 3\nint ExPoints 100\nint GunLevel 2\nint HownNum 2\n").ToLevel();
			var needs = Session.Needs;
			s.Do("key w", "wait 2.4");
			Assert.Null(s.Shown("UWin"));
			s.Do("wait 0.2");
			Assert.NotNull(s.Shown("UWin"));
			Assert.NotNull(s.Shown("Next"));
			Assert.Null(s.Shown("Restart"));
			Assert.Null(s.Shown("aimDot"));
			Assert.Equal(0, Time.timeScale);
			Assert.EndsWith("text \"100\"", s.Shown("OldXp"));
			Assert.EndsWith("text \"875\"", s.Shown("NewXp"));
			Assert.EndsWith("text \"975\"", s.Shown("TotalXp"));
			Assert.Equal(975, Session.Saved("ExPoints"));
			Assert.Equal(4, Session.Saved("Level"));
			Assert.Equal(2, Session.Saved("GunLevel"));
			Assert.Equal(2, Session.Saved("HownNum"));
			// The needs object was read before the win and converts to false now, so it has been
			// destroyed.
			Assert.False(needs);

			s.Do("click Next");
			Assert.Equal("Upgrades", s.Scene);
			s.Do("wait 0.1");
			Assert.EndsWith("text \"LEVEL 4\"", s.Shown("Level"));
			Assert.EndsWith("text \"XP : 975\"", s.Shown("Points"));
		}

		[Fact]
		public void WinningLevelTwentyNineGoesToTheWinnersSceneAndPlayThenLeadsToLevelThirty()
		{
			using var s = new Session("int Level 29\nint ExPoints 100\n").ToLevel();
			s.Do("key w", "wait 2.6", "click Next");
			Assert.Equal("Winner", s.Scene);
			Assert.Equal(30, Session.Saved("Level"));
			int xp = Session.Saved("ExPoints");

			// Starts the game again from the saved prefs. At level 30 a win shows "00" XP, saves
			// Winner as 2, and keeps Level and ExPoints as they were.
			s.Start().ToLevel();
			Assert.Equal(30, Session.Needs.Level);
			s.Do("key w", "wait 2.6");
			Assert.EndsWith("text \"00\"", s.Shown("NewXp"));
			Assert.Equal(2, Session.Saved("Winner"));
			Assert.Equal(30, Session.Saved("Level"));
			Assert.Equal(xp, Session.Saved("ExPoints"));
			s.Do("click Next");
			Assert.Equal("Winner", s.Scene);
		}

		[Fact]
		public void AnEnemyReachingTheSoldierLosesTheLevelForAShareOfTheAward()
		{
			using var s = new Session("int Level 3\nint ExPoints 100\n").ToLevel();
			s.Do("wait 29");
			Assert.Null(s.Shown("ULose"));
			s.Do("wait 4");
			Assert.NotNull(s.Shown("ULose"));
			Assert.NotNull(s.Shown("Restart"));
			// Worked number: 875 / 25 is integer 35. At about 33 s into the level, (33 - 10) / 97
			// ≈ 0.237, and 35 × 0.237 ≈ 8.3, which truncates to a share of 8.
			int share = (int)(875 / 25 * ((Time.timeSinceLevelLoad - 10) / 97));
			Assert.InRange(share, 1, 34);
			Assert.Equal(100 + share, Session.Saved("ExPoints"));
			Assert.EndsWith($"text \"{share}\"", s.Shown("NewXp"));
			Assert.Equal(3, Session.Saved("Level"));

			s.Do("click Restart", "wait 0.1");
			// Restart loads TheNewGameplay again, so its "scene:" line has now been printed twice,
			// and time runs again at scale 1.
			Assert.Equal(2, s.Lines.Count(l => l == "scene: TheNewGameplay"));
			Assert.Equal(1, Time.timeScale);
			Assert.Null(s.Shown("ULose"));
			// The share counts the time in this level alone: lost within ten seconds, it is nothing.
			s.Do("wait 5", "key l", "wait 2.6");
			Assert.EndsWith("text \"0\"", s.Shown("NewXp"));
			Assert.Equal(100 + share, Session.Saved("ExPoints"));
		}

		[Fact]
		public void TheLoseKeyEndsTheLevelAndThePauseButtonThenGoesOn()
		{
			using var s = new Session("int Level 3\n").ToLevel();
			s.Do("key l", "wait 2.6");
			Assert.NotNull(s.Shown("ULose"));
			s.Do("click Pause");
			Assert.Equal("Upgrades", s.Scene);
		}

		[Fact]
		public void AMiddleButtonReleasePushesTheBodiesNearTheBlast()
		{
			using var s = new Session("int Level 3\n").ToLevel();
			s.Do("wait 12");
			var soldier = GameObject.FindWithTag("week").GetComponent<Rigidbody2D>();
			Assert.InRange(soldier.transform.position.x, 0, 20);
			// A press and release of button 2 at the screen's middle sends the walking soldier
			// upward faster than 1 unit a second.
			s.Do("press 640 360 2", "release 2");
			Assert.True(soldier.velocity.y > 1);
		}

		[Fact]
		public void ACampaignStepFromANewSaveThroughLevelOneToTheShop()
		{
			using var s = new Session().ToLevel();
			Assert.Equal(1, Session.Needs.Level);
			// At most 150 rounds of 0.75 s (112.5 s). Each round shoots at the leftmost living
			// soldier with x below 26, leading it by 1.5 × (x + 19) / 40: for example x = 21 gives
			// 1.5 and x = -19 gives 0.
			for (int i = 0; i < 150 && s.Shown("UWin") == null; i++)
			{
				var target = GameObject.FindGameObjectsWithTag("week").Where(o => o.GetComponent<simpleLife>().life > 0 && o.transform.position.x < 26)
					.OrderBy(o => o.transform.position.x).FirstOrDefault();
				if (target != null)
				{
					var p = target.transform.position;
					s.FireAt(p + new Vector3(-1.5f * (p.x + 19) / 40, 0, 0));
				}
				s.Do("wait 0.75");
			}
			Assert.NotNull(s.Shown("UWin"));
			Assert.Equal(2, Session.Saved("Level"));
			// From a new save, level 1's win saves 725 XP and level 2. Next goes to UpgradeHelp,
			// and a press there after 3.1 s goes on to Upgrades.
			Assert.Equal(725, Session.Saved("ExPoints"));
			s.Do("click Next");
			Assert.Equal("UpgradeHelp", s.Scene);
			s.Do("wait 3.1", "press 804 87", "release", "wait 0.1");
			Assert.Equal("Upgrades", s.Scene);
			Assert.EndsWith("text \"LEVEL 2\"", s.Shown("Level"));
			Assert.EndsWith("text \"XP : 725\"", s.Shown("Points"));
		}
	}
}
