// The scene builders: each makes the objects that its scene's scripts look up, with the
// components and inspector values that make its jobs reachable.
namespace Example
{
	public static partial class Scenes
	{
		public static bool Build(string name)
		{
			switch (name)
			{
				case "main": MainMenu(); return true;
				case "TheNewGameplay": TheNewGameplay(); return true;
				case "story": Story(); return true;
				case "storyOnly": StoryOnly(); return true;
				case "NewWepon": NewWepon(); return true;
				case "UpgradeHelp": UpgradeHelp(); return true;
				case "Winner": Winner(); return true;
				case "About": About(); return true;
				case "Upgrades": Upgrades(); return true;
				default: return false;
			}
		}
	}
}
