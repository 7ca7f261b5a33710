/*
 * xUnit tests that play a level through a Session built from prefs text in the "type key value"
 * line form that PlayerPrefs reads. They check the enemies each level sends, how they move, take
 * hits, blasts and fire, and die. They read live scene objects, their simpleLife values, the Look
 * lines and the printed output lines. Each Session is held in a using declaration, so it is
 * disposed when its test ends.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	// Enemies: each level's waves, hits, blasts and deaths.
	public class EnemyTests
	{
		// Soldiers, jeeps and tanks, and the flyers by their roots, which Moving takes along.
		static GameObject[] Enemies() => new[] { "week", "tank", "Plan" }.SelectMany(GameObject.FindGameObjectsWithTag)
			.Select(e => e.transform.parent == null ? e : e.transform.parent.gameObject).ToArray();

		/// <summary>
		/// For each of levels 1 to 30 the row names the first enemy's prefab. There is no enemy at
		/// 0.3 s, and at 0.5 s exactly one clone whose name starts with that prefab name stands
		/// between x 27 and 28. Flyers are counted by their root, as Enemies maps them.
		/// </summary>
		[Theory]
		[InlineData(1, "soljer1")] [InlineData(2, "soljer1")] [InlineData(3, "soljer1")] [InlineData(4, "soljer1")]
		[InlineData(5, "Znana2")] [InlineData(6, "Znana2")] [InlineData(7, "Znana2")] [InlineData(8, "Znana2")]
		[InlineData(9, "Znana2")] [InlineData(10, "Znana2")] [InlineData(11, "soljer1")] [InlineData(12, "soljer1")]
		[InlineData(13, "Jeep")] [InlineData(14, "Jeep")] [InlineData(15, "Znana2")] [InlineData(16, "Znana2")]
		[InlineData(17, "Znana2")] [InlineData(18, "Znana2")] [InlineData(19, "soljer1")] [InlineData(20, "soljer1")]
		[InlineData(21, "soljer1")] [InlineData(22, "soljer1")] [InlineData(23, "soljer1")] [InlineData(24, "soljer1")]
		[InlineData(25, "helicopter")] [InlineData(26, "helicopter")] [InlineData(27, "helicopter")] [InlineData(28, "helicopter")]
		[InlineData(29, "helicopter")] [InlineData(30, "helicopter")]
		public void EachLevelsScheduleSendsItsFirstEnemyAtHalfASecond(int level, string first)
		{
			using var s = new Session($"int Level {level}\n").ToLevel();
			s.Do("wait 0.3");
			Assert.Empty(Enemies());
			s.Do("wait 0.2");
			var enemy = Enemies().Single(o => o.name.StartsWith(first + "(Clone)"));
			Assert.InRange(enemy.transform.position.x, 27, 28);
		}

		static simpleLife Life(GameObject o) => o.GetComponent<simpleLife>();
		static GameObject First(string tag) => GameObject.FindGameObjectsWithTag(tag).First();

		[Fact]
		public void FlyersBobAndGoAtTheirLevelsSpeed()
		{
			using var s = new Session("int Level 5\n").ToLevel();
			s.Do("wait 2");
			var drone = First("Plan");
			var root = drone.transform.parent;
			float x = root.position.x, y = drone.transform.position.y;
			s.Do("wait 1");
			// Worked number: in level 5 the root goes between 2.9 and 3.1 units left in one
			// second, so about 3 units a second. The drone's own y changes meanwhile, so it bobs
			// while its root carries it.
			Assert.InRange(x - root.position.x, 2.9f, 3.1f);
			Assert.NotEqual(y, drone.transform.position.y);
		}

		[Fact]
		public void GunShotsTakeTheirPowerFromASoldierAndAMissIsGoneAfterThreeSeconds()
		{
			using var s = new Session("int Level 3\n").ToLevel();
			s.Do("wait 2");
			var soldier = First("week");
			float x = soldier.transform.position.x;
			s.Do("wait 1");
			// The soldier walks about 1.5 units left a second on ground at y -8.8. Each shot is
			// aimed 1.5 units ahead of it to meet it, and the first hit leaves it at 50. The
			// second hit kills it, and the object is gone 1.3 s later, which the implicit bool of
			// a destroyed Object shows.
			Assert.InRange(soldier.transform.position.x, x - 1.6f, x - 1.4f);
			Assert.Equal(-8.8f, soldier.transform.position.y, 2);
			s.FireAt(soldier.transform.position + new Vector3(-1.5f, 0, 0)).Do("wait 1.2");
			Assert.Equal(50, Life(soldier).life);
			s.FireAt(soldier.transform.position + new Vector3(-1.5f, 0, 0)).Do("wait 1.2");
			Assert.Contains("sound: Soljers/solj1/die PlaySound", s.Lines);
			s.Do("wait 1.3");
			Assert.False(soldier);

			// The ready weapon is read before it is fired at (0, 10), away from every enemy. It
			// still exists after 2.9 s and is gone after 3.1 s, and the weapon that follows it is
			// not yet lunched.
			var shot = Session.Game.TheReadyWeapon;
			s.FireAt(new Vector3(0, 10, 0)).Do("wait 2.9");
			Assert.True(shot);
			s.Do("wait 0.2");
			Assert.False(shot);
			Assert.False(Session.Game.TheReadyWeapon.lunched);
		}

		[Fact]
		public void ABlastHurtsEachEnemyWithinItsRadiusByDistance()
		{
			using var s = new Session("int Level 20\nint RocketLevel 4\n").ToLevel();
			s.Do("click TheRocketBtn", "wait 3");
			var soldiers = GameObject.FindGameObjectsWithTag("week").OrderBy(o => o.transform.position.x).ToArray();
			s.FireAt(soldiers[0].transform.position + new Vector3(-2.5f, -1.2f, 0)).Do("wait 1.5");
			var lives = soldiers.Select(o => Life(o).life).ToArray();
			// Each life must lie strictly between 0 and 100, so every soldier was hurt and none
			// killed. Lives rise with x, so the soldier nearest the aim point loses most.
			Assert.All(lives, l => Assert.InRange(l, 0.01f, 99.9f));
			Assert.True(lives[0] < lives[1] && lives[1] < lives[2]);
		}

		[Fact]
		public void ARocketIntoAGroupStopsAtTheFirstBodyAndBlowsUpOnce()
		{
			using var s = new Session("int Level 21\nint RocketLevel 4\nint RocketReloadLevel 3\n").ToLevel();
			s.Do("click TheRocketBtn", "wait 2.2", "press 1181 159", "release", "wait 1.6");
			// One rocket fired into the group gives exactly one RocketBoom clone and one StopSound
			// line for the launch sound.
			Assert.Single(s.Look(), l => l.StartsWith("RocketBoom(Clone)"));
			Assert.Single(s.Lines, l => l == "sound: M75/Lunch StopSound");
		}

		// Two soldiers sent in the same frame share a name: the one the rocket hits takes its direct
		// hit, the other its blast. The field is cleared first so that the rocket reaches them.
		[Fact]
		public void ARocketsBlastHurtsTheTwinOfTheSoldierItHits()
		{
			using var s = new Session("int Level 25\nint RocketLevel 4\nint RocketReloadLevel 3\n").ToLevel();
			s.Do("click TheRocketBtn", "wait 8");
			foreach (var l in Lives()) l.life = 0;
			s.Do("wait 9");
			// Single fails unless exactly one name is shared by two soldiers, so the test also
			// checks that the pair exists.
			var twins = GameObject.FindGameObjectsWithTag("week").GroupBy(o => o.name).Single(g => g.Count() == 2).Select(Life).ToArray();
			foreach (var l in Lives().Except(twins)) l.life = 0;
			s.Do("wait 0.1").FireAt(twins[0].transform.position).Do("wait 1.5");
			Assert.All(twins, l => Assert.Equal(0, l.life));
		}

		static simpleLife[] Lives() => new[] { "week", "tank", "Plan" }.SelectMany(GameObject.FindGameObjectsWithTag).Select(Life).ToArray();

		[Fact]
		public void AHurtJeepLooksDamagedAndADeadOneBlowsUpShakingTheCamera()
		{
			using var s = new Session("int Level 13\n").ToLevel();
			s.Do("wait 1");
			var jeep = First("tank");
			// A jeep set to 140 life shows its damaged look through the object named "2", and its
			// own first Renderer turns off.
			Life(jeep).life = 140;
			s.Do("wait 0.1");
			Assert.EndsWith("sprite jeep damaged", s.Shown("2"));
			Assert.False(jeep.GetComponent<Renderer>().enabled);

			Life(jeep).life = 0;
			s.Do("wait 0.1");
			Assert.False(jeep);
			Assert.NotNull(s.Shown("JeepBoom(Clone)"));
			Assert.Contains("sound: Jeep/Die PlaySound", s.Lines);
			// A dead jeep leaves the main camera moved off zero. By 0.8 s later the camera is back
			// at zero and the JeepBoom clone is gone.
			Assert.NotEqual(Vector3.zero, Camera.main.transform.localPosition);
			s.Do("wait 0.8");
			Assert.Null(s.Shown("JeepBoom(Clone)"));
			Assert.Equal(Vector3.zero, Camera.main.transform.localPosition);
		}

		[Fact]
		public void ADroneBurstsAndAHelicoptersWreckFallsAndCrashes()
		{
			using var s = new Session("int Level 25\n").ToLevel();
			s.Do("wait 1");
			Life(First("Plan")).life = 0;
			s.Do("wait 0.1");
			Assert.Null(GameObject.FindWithTag("Plan"));
			Assert.Contains("sound: Holecapter/Fall PlaySound", s.Lines);
			s.Do("wait 2");
			Assert.Contains("sound: Holecapter/Fall StopSound", s.Lines);
			// The line right after the fall sound stops must be the Jeep/Die sound, so the wreck's
			// crash plays as the fall ends.
			Assert.Equal("sound: Jeep/Die PlaySound", s.Lines[s.Lines.IndexOf("sound: Holecapter/Fall StopSound") + 1]);

			// A second session in the same test: a level-5 flyer bursts with a ZnanaBoom clone and
			// the Znana/Die sound.
			using var d = new Session("int Level 5\n").ToLevel();
			d.Do("wait 1");
			Life(First("Plan")).life = 0;
			d.Do("wait 0.1");
			Assert.NotNull(d.Shown("ZnanaBoom(Clone)"));
			Assert.Contains("sound: Znana/Die PlaySound", d.Lines);
		}

		[Fact]
		public void TwoOrMoreKillsByOneStrikeShowTheKillBadge()
		{
			using var s = new Session("int Level 3\nint HownNum 1\n").ToLevel();
			s.Do("wait 9.5", "click HownBtn");
			var soldiers = GameObject.FindGameObjectsWithTag("week").OrderBy(o => o.transform.position.x).ToArray();
			s.FireAt(soldiers[2].transform.position + new Vector3(-3, 0, 0));
			string badge = null;
			// Polls every 0.05 s, at most 80 times (4 s), for the badge. One more step follows,
			// and then the sprite must be one of X2 to X6.
			for (int i = 0; i < 80 && badge == null; i++) badge = s.Do("wait 0.05").Shown("KillBadge(Clone)");
			s.Do("wait 0.05");
			Assert.Matches("sprite X[2-6]$", s.Shown("KillBadge(Clone)"));
			s.Do("wait 1.6");
			Assert.Null(s.Shown("KillBadge(Clone)"));
		}

		[Fact]
		public void AnEnemyWithLifeSetsOffADefenceLine()
		{
			using var s = new Session("int Level 3\nint LineNum 1\n").ToLevel();
			var light = GameObject.Find("LineLight").GetComponent<Renderer>();
			Assert.False(light.enabled);
			s.Do("wait 28");
			var soldier = First("week");
			bool flashed = false;
			// After 28 s the test polls every 0.05 s, up to 90 times (4.5 s), for the line's light
			// to switch on.
			for (int i = 0; i < 90 && !flashed; i++) { s.Do("wait 0.05"); flashed = light.enabled; }
			Assert.True(flashed);
			s.Do("wait 0.5");
			Assert.Equal(0, Life(soldier).life);
			// The one defence line is used up: LineDef drops to 0, and the LineDef1 object is gone
			// 3 s later.
			Assert.Equal(0, Session.Needs.LineDef);
			Assert.NotNull(s.Shown("LineBoom(Clone)"));
			Assert.Contains("sound: Hit/Rocket/Tank PlaySound", s.Lines);
			s.Do("wait 3");
			Assert.Null(GameObject.Find("LineDef1"));
		}

		[Fact]
		public void GroundFireBurnsSoldiersForFiveSecondsAndGoesAfterTen()
		{
			using var s = new Session("int Level 3\nint RocketLevel 1\n").ToLevel();
			s.Do("click TheRocketBtn", "wait 0.1", "press 700 250", "release", "wait 2");
			Assert.NotNull(GameObject.FindWithTag("fire"));
			// Every particle emitter under the fire draws on the ForGround sorting layer.
			Assert.All(GameObject.FindWithTag("fire").GetComponentsInChildren<ParticleEmitter>(), f => Assert.Equal("ForGround", f.GetComponent<Renderer>().sortingLayerName));
			var soldier = First("week");
			s.Do("wait 4");
			float burnt = Life(soldier).life;
			Assert.True(burnt < 100);
			s.Do("wait 2");
			// Life falls below 100 by about 6 s after the shot and is the same 2 s later, so the
			// burning has stopped. The fire tag is gone by about 11 s.
			Assert.Equal(burnt, Life(soldier).life);
			s.Do("wait 3");
			Assert.Null(GameObject.FindWithTag("fire"));
		}
	}
}
