// Runs the example's player in-process on a fresh prefs file and keeps what it prints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public sealed class Session : IDisposable
	{
		public readonly List<string> Lines = new List<string>();
		public readonly string Prefs = Path.GetTempFileName();
		readonly int width, height;

		public Session(string prefs = null, int width = 1280, int height = 720)
		{
			File.WriteAllText(Prefs, prefs ?? "");
			this.width = width;
			this.height = height;
			Start();
		}

		// A new start of the player with the same prefs file.
		public Session Start()
		{
			Lines.Clear();
			Player = new Player(width, height, Prefs, Lines.Add);
			return this;
		}

		public Player Player { get; private set; }

		public Session Do(params string[] commands)
		{
			foreach (var c in commands) Player.Execute(c);
			return this;
		}

		public List<string> Look()
		{
			int from = Lines.Count;
			Do("look");
			return Lines.Skip(from).ToList();
		}

		public string Shown(string objectName) => Look().FirstOrDefault(l => l.StartsWith(objectName + " at "));

		public string Scene => Application.loadedLevelName;

		public static int Saved(string key) => PlayerPrefs.GetInt(key);

		// From main to the level as a player goes with the saved Level: Play, then at 1 the story
		// and the new weapon by themselves, at 2 escape to the help and a tap to the shop, above 2
		// escape to the shop; then the shop's Play.
		public Session ToLevel()
		{
			int level = Saved("Level");
			Do("click Play", "wait 0.1");
			if (level <= 1) Do("wait 19.5", "wait 8.05");
			else
			{
				Do("key escape", "wait 0.1");
				if (level == 2) Do("wait 3", "press 804 87", "release");
				Do("click Play", "wait 0.1");
			}
			Xunit.Assert.Equal("TheNewGameplay", Scene);
			return this;
		}

		public static TheGameNeeds Needs => GameObject.Find("TheGameNeeds").GetComponent<TheGameNeeds>();
		public static GameCont Game => GameObject.Find("ContBtn").GetComponent<GameCont>();

		// The screen pixel over a world point.
		public static string Pixel(Vector3 world)
		{
			var cam = Camera.main;
			float aspect = (float)Screen.width / Screen.height;
			var c = cam.transform.position;
			int x = (int)Math.Round(((world.x - c.x) / (2 * cam.orthographicSize * aspect) + 0.5f) * Screen.width);
			int y = (int)Math.Round(((world.y - c.y) / (2 * cam.orthographicSize) + 0.5f) * Screen.height);
			return x + " " + y;
		}

		// Aims at a world point and lets go.
		public Session FireAt(Vector3 world) => Do("press " + Pixel(world), "release");

		public void Dispose() => File.Delete(Prefs);
	}
}
