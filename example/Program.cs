/*
 * Reads optional --screen WxH and --prefs path arguments, then feeds standard input lines to a
 * Player until it quits or input ends.
 */
using System;
using Example;

int width = 1280, height = 720;
string prefs = "PlayerPrefs.txt";
for (int i = 0; i < args.Length - 1; i++)
{
	if (args[i] == "--screen")
	{
		var wh = args[++i].Split('x');
		width = int.Parse(wh[0]);
		height = int.Parse(wh[1]);
	}
	else if (args[i] == "--prefs") prefs = args[++i];
}

var player = new Player(width, height, prefs, Console.WriteLine);
string line;
while (!player.Quit && (line = Console.ReadLine()) != null)
	if (!player.Execute(line)) break;
