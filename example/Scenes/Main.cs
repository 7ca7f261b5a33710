/*
 * Builds the main menu from code: persistent helper objects, the menu camera, and buttons that
 * each play the click sound before their Home action. The settings panel is filled, then hidden
 * until its button shows it.
 */
using UnityEngine;
using static Example.Kit;

namespace Example
{
	public static partial class Scenes
	{
		static void MainMenu()
		{
			Obj("TheGameNeeds").Add<TheGameNeeds>();
			Obj("1St").Add<DontDestroyOnLoad>();
			Obj("Backer").Add<Backer>();
			MenuCamera();

			var canvas = Obj("Canvas").transform;
			var home = Obj("Home").Add<Home>();
			var click = Obj("ClickSound").Add<clicksSound>();
			var setting = Obj("Setting", 0, 0, canvas);
			Button("Play", 0, 1, canvas, "play", click.celect, home.ToUpgrade);
			Button("Story", 0, -0.5f, canvas, "story", click.celect, home.ToStory);
			Button("About", 0, -2, canvas, "about", click.celect, home.ToAbout);
			var sound = Button("Sound", -6, -4, canvas, "unmute", click.celect, home.Mute);
			Button("Facebook", 6, -4, canvas, "facebook", click.celect, home.ToFaceBook);
			// The lambda captures setting, so this button reopens the panel after it is hidden
			// below.
			Button("Settings", 6, 4, canvas, "settings", click.celect, () => setting.SetActive(true));
			Button("Delete", 0, 0, setting.transform, "delete", click.celect, home.Delete);
			setting.Image("setting panel");
			setting.SetActive(false);

			home.sound = sound.GetComponent<UnityEngine.UI.Image>();
			home.mute = Sprite("mute");
			home.Unmute = Sprite("unmute");
		}
	}
}
