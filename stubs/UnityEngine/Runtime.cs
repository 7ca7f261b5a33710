// Part of the Unity stand-in (UnityEngine is not rebuilt here): the frame loop that Unity's player
// runs. It keeps the scene's objects, calls Awake, Start and Update by name, runs coroutines,
// physics, destroys and scene loads, and holds the input that the example's player sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Every frame here lasts exactly FrameTime times timeScale, so the same inputs replay frame
	/// for frame, while Unity's frame time varies with the machine. With timeScale at 0, deltaTime
	/// is 0 and time stands still, but frame still counts up.
	/// </summary>
	public static class Runtime
	{
		public const float FrameTime = 1f / 60f;

		// Where Debug.Log, sound events, scene loads and opened URLs are printed.
		public static Action<string> Output = Console.WriteLine;
		// Builds the named scene; false when there is no builder for it.
		public static Func<string, bool> Builder;

		internal static List<GameObject> scene = new List<GameObject>();
		static readonly List<Component> pendingAwake = new List<Component>();
		static bool building;
		static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		static string pendingLevel;
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		internal static double time, levelLoadTime;
		internal static float deltaTime, timeScale = 1;
		internal static int frame;
		internal static string loadedLevel = "";
		public static bool QuitRequested { get; internal set; }
		// How many scenes have been loaded since the start.
		public static int Loads { get; private set; }
		public static int ScreenWidth { get; private set; } = 1280;
		public static int ScreenHeight { get; private set; } = 720;

		// Input as the player set it for this frame.
		internal static Vector3 mouse;
		internal static readonly bool[] held = new bool[3], down = new bool[3], up = new bool[3];
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly List<string> clicks = new List<string>();

		class Routine
		{
			public MonoBehaviour owner;
			public Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public double at;
			public int notBefore;
		}

		// A fresh player: empty scene, time at zero, the same random seed, prefs read from the file.
		public static void Reset(int screenWidth, int screenHeight, string prefsFile)
		{
			foreach (var go in scene) go.destroyed = true;
			scene.Clear(); pendingAwake.Clear(); destroys.Clear(); routines.Clear(); kept.Clear();
			pendingLevel = null; building = false; QuitRequested = false;
			time = levelLoadTime = 0; deltaTime = 0; timeScale = 1; frame = 0; loadedLevel = "";
			ScreenWidth = screenWidth; ScreenHeight = screenHeight;
			mouse = Vector3.zero; Array.Clear(held); Array.Clear(down); Array.Clear(up); keys.Clear(); clicks.Clear();
			Random.rng = new System.Random(1);
			AudioListener.volume = 1;
			Physics2D.Reset();
			Fabric.EventManager.Reset();
			PlayerPrefs.Load(prefsFile);
		}

		// Loads a scene at once (the first one, at start); scripts ask for loads with Application.LoadLevel.
		public static void LoadScene(string name)
		{
			pendingLevel = name;
			DoLoad();
		}

		public static void Run(float seconds)
		{
			int n = (int)Math.Round(seconds / FrameTime);
			for (int i = 0; i < n && !QuitRequested; i++) Step();
		}

		public static void Press(float x, float y, int button)
		{
			mouse = new Vector3(x, y, 0);
			if (!held[button]) down[button] = true;
			held[button] = true;
			Step();
		}

		public static void Move(float x, float y)
		{
			mouse = new Vector3(x, y, 0);
			Step();
		}

		public static void Release(int button)
		{
			if (held[button]) up[button] = true;
			held[button] = false;
			Step();
		}

		public static void Key(KeyCode key)
		{
			keys.Add(key);
			Step();
		}

		public static void Click(string objectName)
		{
			clicks.Add(objectName);
			Step();
		}

		// One frame: Start for new components, physics, input events, Update, due coroutines, then
		// the frame's destroys and scene load.
		public static void Step()
		{
			frame++;
			deltaTime = FrameTime * timeScale;
			time += deltaTime;

			foreach (var mb in Behaviours())
			{
				if (!mb.started && mb.awoken && mb.enabled && Live(mb))
				{
					mb.started = true;
					Send(mb, "Start");
				}
			}

			// Physics moves once a frame by the scaled frame time, and no FixedUpdate or
			// LateUpdate message is ever sent. Unity steps physics on its own fixed timestep and
			// sends both of those messages.
			if (deltaTime > 0) Physics2D.Simulate(deltaTime);

			foreach (var name in clicks) DoClick(name);
			clicks.Clear();
			if (down[0]) MouseDown();

			foreach (var mb in Behaviours())
				if (mb.started && mb.enabled && Live(mb)) Send(mb, "Update");

			foreach (var r in routines.ToArray())
			{
				if (!routines.Contains(r)) continue;
				if (!Live(r.owner)) { routines.Remove(r); continue; }
				if (frame >= r.notBefore && time >= r.at) Advance(r);
			}

			EndOfFrame();
			Array.Clear(down); Array.Clear(up); keys.Clear();
		}

		static bool Live(Component c) => !c.destroyed && !c.gameObject.destroyed && c.gameObject.activeInHierarchy && !c.gameObject.isPrefab;

		static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (var go in scene.ToArray())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (var c in go.components.ToArray())
						if (c is MonoBehaviour mb) list.Add(mb);
			return list;
		}

		static void DoClick(string name)
		{
			var go = GameObject.Find(name);
			var button = go ? go.GetComponent<UI.Button>() : null;
			if (button == null) { Output("nothing to click: no active " + name); return; }
			if (!button.enabled) { Output("nothing happened: " + name + " is off"); return; }
			button.onClick.Invoke();
		}

		static void MouseDown()
		{
			var cam = Camera.main;
			if (cam == null) return;
			Vector3 p = cam.ScreenToWorldPoint(new Vector3(mouse.x, mouse.y, 0));
			Collider2D best = null;
			foreach (var c in Physics2D.Colliders())
				if (c.OverlapPoint(p) && (best == null || c.transform.position.z < best.transform.position.z)) best = c;
			// Only OnMouseDown reaches a clicked object, and only one object gets it: the collider
			// holding the point with the smallest z. OnMouseUp, OnMouseDrag and Unity's other
			// mouse messages are never sent here.
			if (best != null) SendToObject(best.gameObject, "OnMouseDown", null);
		}

		static void EndOfFrame()
		{
			foreach (var d in destroys.ToArray())
			{
				if (d.at > time) continue;
				destroys.Remove(d);
				DestroyNow(d.obj);
			}
			if (pendingLevel != null) DoLoad();
		}

		static void DoLoad()
		{
			string name = pendingLevel;
			pendingLevel = null;
			foreach (var go in scene.ToArray())
				if (go.transform.parent == null && !kept.Contains(go)) DestroyNow(go);
			destroys.RemoveAll(d => !Object.Alive(d.obj));
			loadedLevel = name;
			levelLoadTime = time;
			Loads++;
			Output("scene: " + name);
			building = true;
			bool built;
			try { built = Builder != null && Builder(name); }
			finally { building = false; }
			if (!built) Output("scene " + name + " has no builder");
			var awake = pendingAwake.ToArray();
			pendingAwake.Clear();
			foreach (var c in awake) Awake(c);
		}

		internal static void Added(Component c)
		{
			if (c.gameObject.isPrefab || !c.gameObject.activeInHierarchy) return;
			if (building) pendingAwake.Add(c); else Awake(c);
		}

		internal static void Activated(GameObject go)
		{
			if (go.isPrefab || !go.activeInHierarchy) return;
			foreach (var c in go.GetComponentsInChildren<Component>())
				if (!c.awoken) { if (building) { if (!pendingAwake.Contains(c)) pendingAwake.Add(c); } else Awake(c); }
		}

		static void Awake(Component c)
		{
			if (c.awoken || c.destroyed || !c.gameObject.activeInHierarchy) return;
			c.awoken = true;
			if (c is MonoBehaviour) Send(c, "Awake");
		}

		internal static void MakePrefab(GameObject go)
		{
			go.isPrefab = true;
			scene.Remove(go);
			foreach (var c in go.components) pendingAwake.Remove(c);
			foreach (var child in go.transform.children) MakePrefab(child.gameObject);
		}

		// A template object that no Find sees and no frame runs; Instantiate copies it into the scene.
		public static GameObject Prefab(string name)
		{
			var go = new GameObject(name, false);
			go.isPrefab = true;
			return go;
		}

		internal static void Keep(Object target)
		{
			var go = target is Component c ? c.gameObject : target as GameObject;
			if (ReferenceEquals(go, null)) return;
			while (go.transform.parent != null) go = go.transform.parent.gameObject;
			kept.Add(go);
		}

		internal static void ScheduleDestroy(Object obj, float t)
		{
			if (!Object.Alive(obj)) return;
			destroys.Add((obj, time + Math.Max(0, t) - 1e-9));
		}

		/// <summary>
		/// No OnDisable or OnDestroy message is sent to a destroyed object or to its components.
		/// Unity sends them.
		/// </summary>
		static void DestroyNow(Object obj)
		{
			if (!Object.Alive(obj)) return;
			if (obj is GameObject go)
			{
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				MarkDestroyed(go);
			}
			else if (obj is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			scene.Remove(go);
			kept.Remove(go);
			foreach (var c in go.components) c.destroyed = true;
			foreach (var child in go.transform.children) MarkDestroyed(child.gameObject);
		}

		internal static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject src = original is Component oc ? oc.gameObject : original as GameObject;
			if (!Object.Alive(src)) throw new ArgumentException("The Object you want to instantiate is null.");
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			var copies = new List<Component>();
			GameObject copy = CopyTree(src, map, copies);
			copy.name = src.name + "(Clone)";
			copy.transform.localPosition = position;
			copy.transform.localRotation = rotation;
			foreach (var c in copies) Remap(c, map);
			foreach (var c in copies) c.AfterClone();
			Activated(copy);
			return (T)map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map, List<Component> copies)
		{
			var go = new GameObject(src.name, true) { tag = src.tag, layer = src.layer, activeSelf = src.activeSelf };
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localRotation = src.transform.localRotation;
			go.transform.localScale = src.transform.localScale;
			foreach (var c in src.components)
			{
				if (c is Transform) continue;
				var cc = (Component)c.CloneRaw();
				cc.gameObject = go;
				cc.awoken = cc.started = false;
				go.components.Add(cc);
				map[c] = cc;
				copies.Add(cc);
			}
			foreach (var child in src.transform.children)
			{
				var childCopy = CopyTree(child.gameObject, map, copies);
				childCopy.transform.AttachTo(go.transform);
			}
			return go;
		}

		// References inside the copy point at the copy.
		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (var t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) is Object o && map.TryGetValue(o, out var mapped))
						f.SetValue(c, mapped);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			var r = new Routine { owner = owner };
			r.stack.Push(routine);
			routines.Add(r);
			Advance(r);
			return new Coroutine();
		}

		static void Advance(Routine r)
		{
			while (true)
			{
				var e = r.stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { Report(r.owner, "coroutine", ex); routines.Remove(r); return; }
				if (!more)
				{
					r.stack.Pop();
					if (r.stack.Count == 0) { routines.Remove(r); return; }
					continue;
				}
				if (e.Current is IEnumerator nested) { r.stack.Push(nested); continue; }
				r.notBefore = frame + 1;
				// Only WaitForSeconds delays by time. Any other yielded value resumes on the next
				// frame, and that includes the Coroutine that StartCoroutine returns, which Unity
				// would wait on until it finished. A yielded IEnumerator runs inline on the stack
				// above.
				r.at = e.Current is WaitForSeconds w ? time + w.seconds - 1e-6 : 0;
				return;
			}
		}

		internal static void SendToObject(GameObject go, string message, object arg)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour && !c.destroyed) Send(c, message, arg);
		}

		internal static void Send(Component c, string message, object arg = null)
		{
			var type = c.GetType();
			if (!messages.TryGetValue((type, message), out var m))
			{
				for (var t = type; t != null && m == null; t = t.BaseType)
					foreach (var cand in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (cand.Name == message && cand.GetParameters().Length <= 1) { m = cand; break; }
				messages[(type, message)] = m;
			}
			if (m == null) return;
			try
			{
				object result = m.Invoke(c, m.GetParameters().Length == 1 ? new[] { arg } : null);
				if (result is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
			}
			catch (TargetInvocationException ex) { Report(c, message, ex.InnerException); }
		}

		static void Report(Component c, string where, Exception ex)
		{
			Output("error: " + c.GetType().Name + "." + where + " on " + c.gameObject.name + ": " + ex.GetType().Name + ": " + ex.Message);
		}

		internal static void RequestLoad(string name) => pendingLevel = name;

		// The screen as the player sees it: the scene's name, then each active object that shows
		// something, with its position.
		public static List<string> Look()
		{
			var lines = new List<string> { "scene " + loadedLevel };
			foreach (var go in scene)
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				var shown = new List<string>();
				foreach (var c in go.components)
				{
					if (c is UI.Text text && text.enabled) shown.Add("text \"" + text.text + "\"");
					else if (c is UI.Image image && image.enabled) shown.Add("image " + SpriteName(image.overrideSprite ?? image.sprite));
					else if (c is Renderer rend && rend.enabled) shown.Add(rend is SpriteRenderer sr && sr.sprite != null ? "sprite " + sr.sprite.name : "shown");
					else if (c is Camera cam && cam.enabled) shown.Add($"camera size {cam.orthographicSize:0.###}");
				}
				if (shown.Count == 0) continue;
				var p = go.transform.position;
				lines.Add($"{go.name} at ({p.x:0.##}, {p.y:0.##}): {string.Join(", ", shown)}");
			}
			return lines;
		}

		static string SpriteName(Sprite s) => s == null ? "none" : s.name;
	}
}
