/*
 * Drives the gameplay scene by building a Session on the given prefs text and calling ToLevel,
 * which walks from main through the story or the shop into TheNewGameplay. Each test then checks
 * scene objects, the ready weapon held by the GameCont on ContBtn, and the look output. Tests
 * share the static scene, Time.timeScale and PlayerPrefs. They run one at a time because the
 * assembly turns off parallelization, and each disposes its Session to delete its temp prefs file.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// The level: set-up, aiming, firing, reloading, weapons, pause and the camera rig.
	public class LevelTests
	{
		[Fact]
		public void SetUpShowsTheSavedWeaponGroundLinesAndButtons()
		{
			// Prefs lines are "type key value". These set Level 13 and several gun, launcher and
			// item counts, so the HUD texts and button images below can be matched against them.
			using var s = new Session("int Level 13\nint GunLevel 3\nint LuncherLevel 1\nint AbabelNum 2\nint HownNum 1\nint LineNum 2\n").ToLevel();
			Assert.Equal("Qhool_Bullet", Session.Game.TheReadyWeapon.name);
			Assert.NotNull(GameObject.Find("ground4(Clone)"));
			// This is an exact Vector3 equality, so any change to where the level places this
			// object breaks the check.
			Assert.Equal(new Vector3(-20.22f, -8.52f, 0), GameObject.Find("GazaMan").transform.position);
			// LineNum 2 gives LineDef2 but no LineDef3.
			Assert.NotNull(GameObject.Find("LineDef2"));
			Assert.Null(GameObject.Find("LineDef3"));
			Assert.EndsWith("text \"13\"", s.Shown("LevelNum"));
			Assert.EndsWith("text \"2\"", s.Shown("AbabelNum"));
			Assert.EndsWith("text \"1\"", s.Shown("HownNum"));
			// With LuncherLevel 1 saved the launcher button gets an image, while the absent
			// RocketLevel leaves the rocket button without one, and clicking it is only logged as
			// off.
			Assert.EndsWith("image rpg", s.Shown("TheLucherBtn"));
			Assert.EndsWith("image none", s.Shown("TheRocketBtn"));
			s.Do("click TheRocketBtn");
			Assert.Contains("nothing happened: TheRocketBtn is off", s.Lines);
		}

		/// <summary>
		/// Each row pairs a saved Level with the ground prefab it yields and a GunLevel with the
		/// ready weapon's name. Level 24 gives ground5 and 25 gives ground3, so the ground does not
		/// rise with the level, and the GunLevel 4 weapon's name has no (Clone) suffix.
		/// </summary>
		[Theory]
		[InlineData(6, 1, "ground1", "GunPolt(Clone)")]
		[InlineData(7, 2, "ground2", "AkPolt(Clone)")]
		[InlineData(18, 4, "ground4", "Gun500_Bullet")]
		[InlineData(24, 1, "ground5", "GunPolt(Clone)")]
		[InlineData(25, 1, "ground3", "GunPolt(Clone)")]
		public void TheLevelPicksTheGroundAndTheGunLevelTheWeapon(int level, int gunLevel, string ground, string weapon)
		{
			using var s = new Session($"int Level {level}\nint GunLevel {gunLevel}\n").ToLevel();
			Assert.NotNull(GameObject.Find(ground + "(Clone)"));
			Assert.Equal(weapon, Session.Game.TheReadyWeapon.name);
		}

		[Fact]
		public void AimTurnsThePartsReleaseFiresTowardThePointerAndTheGunReloads()
		{
			using var s = new Session("int Level 3\n").ToLevel();
			var gun = Session.Game.TheReadyWeapon;
			var head = GameObject.Find("Head").transform;
			var arm = GameObject.Find("ArmWithGun").transform;
			Vector3 rest = arm.localPosition;
			float before = head.eulerAngles.z;
			var target = new Vector3(0, 5, 0);
			// Session.Pixel turns world points into screen pixels from the main camera's
			// orthographic size and the aspect ratio. Pressing below the player and dragging to
			// (0, 5) is an aim, and the head's z rotation must change before release.
			s.Do("press " + Session.Pixel(new Vector3(0, -9, 0)), "move " + Session.Pixel(target));
			Assert.NotEqual(before, head.eulerAngles.z);
			Vector3 from = gun.transform.position;
			s.Do("release");
			Assert.True(gun.lunched);
			Vector3 flight = gun.GetComponent<Rigidbody2D>().velocity;
			// Only direction is checked: the normalized velocity must be within 0.1 of the
			// normalized vector from the gun's position at release to the target.
			Assert.True((flight.normalized - (target - from).normalized).magnitude < 0.1f);

			// The two waits split the reload. At 0.6 s the arm is back at rest but the same weapon
			// is still ready; only after another 0.15 s is a fresh, unlaunched weapon in hand.
			s.Do("wait 0.6");
			Assert.Equal(rest, arm.localPosition);
			Assert.Same(gun, Session.Game.TheReadyWeapon);
			s.Do("wait 0.15");
			var next = Session.Game.TheReadyWeapon;
			Assert.NotSame(gun, next);
			Assert.False(next.lunched);

			// A press at raw pixel (100, 400) followed by release does not launch the new weapon.
			s.Do("press 100 400", "release");
			Assert.False(next.lunched);
		}

		[Fact]
		public void EachKindsButtonPutsItInHandAndFiringReloadsThatKind()
		{
			using var s = new Session("int Level 3\nint GunLevel 2\nint RocketLevel 4\nint LuncherLevel 3\n").ToLevel();
			s.Do("click TheLucherBtn");
			Assert.Equal("Death(Clone)", Session.Game.TheReadyWeapon.name);
			s.Do("click TheRocketBtn");
			var rocket = Session.Game.TheReadyWeapon;
			Assert.Equal("Rocket_Black(Clone)", rocket.name);
			// Firing the rocket shows TheRocketLod. After 4.1 s it is gone, and a new rocket
			// object from the same prefab is ready.
			s.FireAt(new Vector3(10, 0, 0));
			Assert.NotNull(s.Shown("TheRocketLod"));
			s.Do("wait 4.1");
			Assert.Equal("Rocket_Black(Clone)", Session.Game.TheReadyWeapon.name);
			Assert.NotSame(rocket, Session.Game.TheReadyWeapon);
			Assert.Null(s.Shown("TheRocketLod"));
			s.Do("click TheGunBtn");
			Assert.Equal("AkPolt(Clone)", Session.Game.TheReadyWeapon.name);
		}

		[Fact]
		public void BackToThePistolAfterARocketTheHeadAimsAgain()
		{
			using var s = new Session("int Level 3\nint RocketLevel 1\n").ToLevel();
			// Going from the rocket back to the gun must leave the head's local rotation still
			// turning with the aim.
			s.Do("click TheRocketBtn", "click TheGunBtn");
			Assert.Equal("GunPolt(Clone)", Session.Game.TheReadyWeapon.name);
			var head = GameObject.Find("Head").transform;
			float before = head.localEulerAngles.z;
			s.Do("press " + Session.Pixel(new Vector3(0, -9, 0)), "move " + Session.Pixel(new Vector3(0, 5, 0)));
			Assert.NotEqual(before, head.localEulerAngles.z);
		}

		[Fact]
		public void ABlackRocketsHitStopsItsFlightSoundAndPostsItsOwn()
		{
			using var s = new Session("int Level 3\nint RocketLevel 4\n").ToLevel();
			// Do and FireAt return the Session so calls can chain. The rocket is fired downward,
			// and both sound lines must appear in the player's log within 1 s.
			s.Do("click TheRocketBtn").FireAt(new Vector3(0, -10, 0)).Do("wait 1");
			Assert.Contains("sound: M75/Lunch StopSound", s.Lines);
			Assert.Contains("sound: Hit/Rocket/Sand PlaySound", s.Lines);
		}

		[Fact]
		public void AbabelAndHownSpendTheirCounts()
		{
			using var s = new Session("int Level 3\nint AbabelNum 1\nint HownNum 1\n").ToLevel();
			s.Do("click AbabelBtn");
			Assert.NotNull(GameObject.Find("Ababel(Clone)"));
			// Session.Needs reads the TheGameNeeds component. Spending the only Ababel brings its
			// count to 0, so the next click is logged as off.
			Assert.Equal(0, Session.Needs.AbabelNum);
			s.Do("click AbabelBtn");
			Assert.Contains("nothing happened: AbabelBtn is off", s.Lines);

			var gun = Session.Game.TheReadyWeapon;
			s.Do("click HownBtn");
			Assert.NotNull(s.Shown("PowerDot"));
			Assert.Null(s.Shown("aimDot"));
			// Hown mode swaps aimDot for PowerDot, and the press puts PowerDot near world x 5.
			// Release launches, spawning Hown near x 5 and between y 11 and 12, and aimDot comes
			// back after 0.1 s.
			s.Do("press " + Session.Pixel(new Vector3(5, 0, 0)));
			Assert.InRange(GameObject.Find("PowerDot").transform.position.x, 4.8f, 5.2f);
			s.Do("release");
			Assert.True(gun.lunched);
			var hown = GameObject.Find("Hown(Clone)").transform.position;
			Assert.InRange(hown.x, 4.8f, 5.2f);
			Assert.InRange(hown.y, 11, 12);
			Assert.Equal(0, Session.Needs.HownNum);
			s.Do("wait 0.1");
			Assert.NotNull(s.Shown("aimDot"));
		}

		[Fact]
		public void PauseStopsTimeAndHidesTheAimAndItsMenuLeads()
		{
			using var s = new Session("int Level 3\n").ToLevel();
			// Pause sets Time.timeScale to 0. Audio is saved as 1 when muted and 2 when unmuted,
			// as the two Sound clicks show.
			s.Do("click Pause");
			Assert.Equal(0, Time.timeScale);
			Assert.NotNull(s.Shown("PauseMenu"));
			Assert.Null(s.Shown("aimDot"));
			s.Do("click Resume");
			Assert.Equal(1, Time.timeScale);
			Assert.Null(s.Shown("PauseMenu"));
			Assert.NotNull(s.Shown("aimDot"));
			s.Do("key escape");
			Assert.Equal(0, Time.timeScale);
			s.Do("click Sound");
			Assert.Equal(0, AudioListener.volume);
			Assert.Equal(1, Session.Saved("Audio"));
			s.Do("click Sound");
			Assert.Equal(2, Session.Saved("Audio"));
			// Restart loads the gameplay scene again, so the log holds its scene line twice
			// counting the first entry, and the time scale is back to 1.
			s.Do("click Restart", "wait 0.1");
			Assert.Equal(2, s.Lines.FindAll(l => l == "scene: TheNewGameplay").Count);
			Assert.Equal(1, Time.timeScale);
			s.Do("click Pause", "click Home");
			Assert.Equal("main", s.Scene);
		}

		/// <summary>
		/// Camera size and height follow the screen ratio. 960x640 (1.5) gives 16 and y 0, 1024x768
		/// (about 1.33) gives 18 and y 1, and 1280x720 (about 1.78) gives 14 and y -1; x and z stay
		/// 3 and -10.
		/// </summary>
		[Theory]
		[InlineData(960, 640, 16, 0)]
		[InlineData(1024, 768, 18, 1)]
		[InlineData(1280, 720, 14, -1)]
		public void TheCameraRigFollowsTheScreensRatio(int width, int height, float size, float y)
		{
			using var s = new Session("int Level 3\n", width, height).ToLevel();
			Assert.Equal(size, Camera.main.orthographicSize);
			Assert.Equal(new Vector3(3, y, -10), Camera.main.transform.position);
		}
	}
}
