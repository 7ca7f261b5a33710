// Small helpers that the scene builders use to make objects as the Unity editor would.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Example
{
	static class Kit
	{
		/// <summary>
		/// The parent is set first and the world position after it, so x and y are scene
		/// coordinates even under a moved parent; z is always 0.
		/// </summary>
		public static GameObject Obj(string name, float x = 0, float y = 0, Transform parent = null)
		{
			var go = new GameObject(name);
			if (parent != null) go.transform.SetParent(parent);
			go.transform.position = new Vector3(x, y, 0);
			return go;
		}

		/// <summary>
		/// The optional init runs on the new component right after it is added and before it is
		/// returned, which lets builders set fields inline.
		/// </summary>
		public static T Add<T>(this GameObject go, Action<T> init = null) where T : Component, new()
		{
			var c = go.AddComponent<T>();
			init?.Invoke(c);
			return c;
		}

		public static GameObject Tagged(this GameObject go, string tag)
		{
			go.tag = tag;
			return go;
		}

		public static Sprite Sprite(string name) => new Sprite(name);

		/// <summary>
		/// Passing enabled false keeps the renderer attached but hidden, for parts that scripts
		/// switch on later.
		/// </summary>
		public static SpriteRenderer Shown(this GameObject go, string sprite, bool enabled = true) =>
			go.Add<SpriteRenderer>(r => { r.sprite = Sprite(sprite); r.enabled = enabled; });

		public static Image Image(this GameObject go, string sprite) => go.Add<Image>(i => i.sprite = Sprite(sprite));

		public static Text Label(string name, string text, float x, float y, Transform parent = null) =>
			Obj(name, x, y, parent).Add<Text>(t => t.text = text);

		public static BoxCollider2D Box(this GameObject go, float w, float h, bool trigger = false) =>
			go.Add<BoxCollider2D>(b => { b.size = new Vector2(w, h); b.isTrigger = trigger; });

		/// <summary>
		/// Listeners are added in the order given, so the first action listed is registered first;
		/// with no actions the button does nothing.
		/// </summary>
		public static GameObject Button(string name, float x, float y, Transform parent, string sprite, params UnityAction[] actions)
		{
			var go = Obj(name, x, y, parent);
			go.Image(sprite);
			var button = go.Add<Button>();
			foreach (var a in actions) button.onClick.AddListener(a);
			return go;
		}

		public static GameObject MainCamera(float x = 0, float y = 0, float size = 5)
		{
			// Obj puts the camera at z 0; the next line moves it back to -10.
			var cam = Obj("Main Camera", x, y).Tagged("MainCamera");
			cam.transform.position = new Vector3(x, y, -10);
			cam.Add<Camera>(c => c.orthographicSize = size);
			return cam;
		}
	}
}
