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
				case "main": Main(); return true;
				case "Upgrades": Upgrades(); return true;
				default: return false;
			}
		}
	}
}
