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

		public void Dispose() => File.Delete(Prefs);
	}
}
