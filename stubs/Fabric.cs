// Stand-in for the Fabric audio middleware, which is not rebuilt here: it plays nothing, keeps
// which events are playing or paused, and prints one line a post ("sound: NAME ACTION").
using System.Collections.Generic;
using UnityEngine;

namespace Fabric
{
	public enum EventAction { PlaySound, StopSound, PauseSound, UnpauseSound }

	public class EventManager
	{
		static EventManager instance;
		public static EventManager Instance => instance ??= new EventManager();
		internal static void Reset() => instance = null;

		readonly Dictionary<string, EventAction> playing = new Dictionary<string, EventAction>();

		public bool PostEvent(string eventName) => PostEvent(eventName, EventAction.PlaySound, null);
		public bool PostEvent(string eventName, GameObject parentGameObject) => PostEvent(eventName, EventAction.PlaySound, parentGameObject);

		public bool PostEvent(string eventName, EventAction action, GameObject parentGameObject)
		{
			Runtime.Output("sound: " + eventName + " " + action);
			// An event with no name is none: nothing plays.
			if (eventName == null) return false;
			if (action == EventAction.PlaySound) playing[eventName] = EventAction.PlaySound;
			else if (action == EventAction.StopSound) playing.Remove(eventName);
			else if (action == EventAction.PauseSound && playing.ContainsKey(eventName)) playing[eventName] = EventAction.PauseSound;
			else if (action == EventAction.UnpauseSound && playing.ContainsKey(eventName)) playing[eventName] = EventAction.PlaySound;
			return true;
		}
	}
}
