// The console player: does Unity's part for the game's scripts. It starts scene main and runs
// frames of 1/60 s, taking one typed command a line.
using System;
using System.Globalization;
using UnityEngine;

namespace Example
{
	public class Player
	{
		public Player(int width, int height, string prefsFile, Action<string> output)
		{
			Runtime.Output = output;
			Runtime.Reset(width, height, prefsFile);
			Runtime.Builder = Scenes.Build;
			Runtime.LoadScene("main");
			Runtime.Step();
		}

		public bool Quit => Runtime.QuitRequested;

		// Runs one command; false when the player should end.
		public bool Execute(string line)
		{
			var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return !Quit;
			var ci = CultureInfo.InvariantCulture;
			int loads = Runtime.Loads;
			try
			{
				switch (words[0])
				{
					case "quit": return false;
					case "click": Runtime.Click(string.Join(" ", words, 1, words.Length - 1)); break;
					case "press": Runtime.Press(float.Parse(words[1], ci), float.Parse(words[2], ci), words.Length > 3 ? int.Parse(words[3]) : 0); break;
					case "move": Runtime.Move(float.Parse(words[1], ci), float.Parse(words[2], ci)); break;
					case "release": Runtime.Release(words.Length > 1 ? int.Parse(words[1]) : 0); break;
					case "key": Runtime.Key(Enum.Parse<KeyCode>(words[1], true)); break;
					case "wait": Runtime.Run(float.Parse(words[1], ci)); break;
					case "look": foreach (var l in Runtime.Look()) Runtime.Output(l); break;
					default: Runtime.Output("unknown command: " + words[0]); break;
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Runtime.Output("bad command: " + line.Trim());
			}
			// Unity shows a new scene only after its first frame.
			if (Runtime.Loads != loads && !Quit) Runtime.Step();
			return !Quit;
		}
	}
}
