/*
 * Drives one scripted level as a Unity coroutine that walks a fixed timeline of spawn calls
 * separated by waits, from its start until it finally sets FinalWave. Every spawn follows the same
 * two-step handshake on members shared across the partial class: NewEnimPref is assigned one of
 * the stored prefab fields, then NewEnimy is called. The timeline has four parts in order: a short
 * opening run, a long main block, the opening run again, and the main block again. After the last
 * wait the coroutine sets FinalWave and ends. The print calls only write wave labels to the Unity
 * console along the way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class waves : MonoBehaviour {

	/// <summary>
	/// Runs only as a coroutine, because its body is built from yield returns. Each WaitForSeconds
	/// suspends it until at least that many seconds of scaled game time have passed, and it resumes
	/// on a later frame. Because the time is scaled, a Time.timeScale of 0 holds the timeline in
	/// place and a larger value speeds it up. Any code between two yields runs within one frame. If
	/// the coroutine is stopped or its GameObject is destroyed partway through, the remaining
	/// spawns never happen and FinalWave is never set.
	/// </summary>
	IEnumerator Level_29()
	{

		yield return new WaitForSeconds (0.5f);
		// Assigning NewEnimPref and then calling NewEnimy is the handshake used for every spawn in
		// this method. The assignment must stay directly before its own call, because the next
		// spawn overwrites the same field.
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// This only writes a label to the console. Nothing in this method reads the labels, and
		// they are not in order: this run logs 6, 5, 7, 8, 9, 8, 9, 7, 7, 1, 2, 3. Renumbering
		// them changes the log output but not the timing.
		print ("Wave 6");
		yield return new WaitForSeconds (1.5f);

		// There is no yield between these two handshakes, so both NewEnimy calls run in the same
		// frame, each just after its own assignment. The 2.5 s wait afterwards covers both of
		// them.
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (1.5f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		// This is another same-frame pair: NewEnimPref is set to Solj3, used, and then replaced by
		// Solj2 before the second call.
		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);

		// Same-frame pair. The 1.5 s wait that follows is the only gap before the next spawn, so
		// moving either call below the yield would stagger them.
		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		print ("Wave 5");
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.7f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// Stacked waits of 0.6 + 0.8 give a 1.4 s gap after the Tank spawn.
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		// This 5 s pause is one of the longer quiet stretches in the timeline. A second spawn of
		// the same prefab follows it.
		yield return new WaitForSeconds (5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		print ("Wave 7");
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (4f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// There is no wait between this spawn and the label below, so the "Wave 8" label is logged
		// in the same frame as this call.
		NewEnimPref = Znana;
		NewEnimy ();

		print ("Wave 8");
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// The stacked waits total 1.0 s (0.6 + 0.4) between the SoljTank and Hulecapter spawns.
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		// This spawn and the "Wave 9" label after it run in the same frame. The first yield that
		// follows is the 3 s wait.
		NewEnimPref = Solj2;
		NewEnimy ();

		print ("Wave 9");
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (3.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// The "Wave 8" and "Wave 9" labels appear a second time here. Anything that parses the log
		// cannot treat them as unique markers.
		print ("Wave 8");
		yield return new WaitForSeconds (2.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = Tank;
		NewEnimy ();

		print ("Wave 9");
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// The 0.6 s waits above and here add up to 1.2 s after the SoljTank spawn.
		yield return new WaitForSeconds (0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		// Stacked waits of 0.8 + 0.6 give a 1.4 s gap before this spawn.
		yield return new WaitForSeconds (0.6f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		// Same-frame pair: both calls run before the 1.6 s wait.
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (5.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj3;
		NewEnimy ();

		print ("Wave 7");
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.2f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.3f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.1f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);


		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();

		// The Hulecapter spawn above and this label share a frame, and then 4.2 s pass before the
		// next spawn.
		print ("Wave 7");
		yield return new WaitForSeconds (4.2f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// Stacked waits of 0.6 + 0.5 give a 1.1 s gap.
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		// The label counter restarts at 1 here. This is still a single continuous timeline, not a
		// new level.
		print ("Wave 1");
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (4.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();
		// A 3.4 s pause follows this same-frame pair, which ends with the Hulecapter spawn.
		yield return new WaitForSeconds (3.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (4.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		// The last spawn before the "Wave 2" label. Both happen in the same frame, followed by a
		// 3.5 s wait.
		NewEnimPref = Znana;
		NewEnimy ();


		print ("Wave 2");
		yield return new WaitForSeconds (3.5f);


		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		// Two consecutive yields give a 1.4 s gap (0.6 + 0.8) after the SoljTank spawn.
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = JeepFast;
		NewEnimy ();
		// At 5.8 s, this is the longest single wait in the method.
		yield return new WaitForSeconds (5.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		// This spawn and the "Wave 3" label share a frame, and then 2 s pass before the Tank
		// spawn.
		NewEnimPref = Hulecapter;
		NewEnimy ();

		print ("Wave 3");
		yield return new WaitForSeconds (2f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.8f);
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		print ("Wave 6");
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (1.5f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		print ("Wave 5");
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.7f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1.0f);

		print ("Wave 7");
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (4f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Znana;
		NewEnimy ();

		print ("Wave 8");
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		NewEnimPref = Solj2;
		NewEnimy ();

		print ("Wave 9");
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (3.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		print ("Wave 8");
		yield return new WaitForSeconds (2.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = Tank;
		NewEnimy ();

		print ("Wave 9");
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		yield return new WaitForSeconds (0.6f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (3f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (5.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj3;
		NewEnimy ();

		print ("Wave 7");
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.2f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.3f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.1f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.5f);


		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();

		print ("Wave 7");
		yield return new WaitForSeconds (4.2f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		print ("Wave 1");
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (4.5f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (3.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (4.6f);

		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();


		print ("Wave 2");
		yield return new WaitForSeconds (3.5f);


		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = JeepFast;
		NewEnimy ();
		// The 5.8 s pause is repeated here from the first pass.
		yield return new WaitForSeconds (5.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2.8f);

		NewEnimPref = Hulecapter;
		NewEnimy ();

		// The final label is logged in the same frame as the Hulecapter spawn above. After it come
		// six spawns and then the ending.
		print ("Wave 3");
		yield return new WaitForSeconds (2f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.8f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds (0.6f);

		yield return new WaitForSeconds (0.8f);
		// This is the only assignment to FinalWave in this method, and it is never reset here. It
		// happens only once every spawn and wait has completed, and the coroutine ends right after
		// it.
		FinalWave = true;
	
	}
}
