/*
 * Runs fixed enemy schedules as Unity coroutines, one per level. Each step waits a set number of
 * scaled seconds, stores the next prefab in the shared NewEnimPref field and then calls NewEnimy,
 * so every spawn call comes right after its own choice. The schedules share only those two members
 * and FinalWave, which each one sets to true right after its last spawn call. Nothing here picks a
 * level or starts a coroutine, and a schedule advances only while something drives its enumerator,
 * as StartCoroutine does. Steps with no yield between them run in the same frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class waves : MonoBehaviour
{
	/// <summary>
	/// Uses only Solj1 for fifteen spawns. The waits add up to 35.5 s (0.5, seven 2 s gaps, 6, 1.5,
	/// 5, 3, 1.5, 2.5, 1.5), so FinalWave turns true about 35.5 scaled seconds after the start. It
	/// comes later if frames are long or Time.timeScale is below 1, and never at a timeScale of 0.
	/// Calling Level_2() on its own only builds the iterator and runs none of this body.
	/// </summary>
	IEnumerator Level_2()
	{
		// Code before the first yield runs inside the StartCoroutine call itself, so this
		// half-second lead-in keeps the first spawn out of the starting frame.
		yield return new WaitForSeconds(0.5f);
		// The assignment must stay above the call. Swapped, NewEnimy would run while the field
		// still held the previous step's value.
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// The 6 s gap is the first break in the steady 2 s rhythm. After it the gaps vary between
		// 1.5 and 5 s.
		yield return new WaitForSeconds(6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// This is set in the same frame as the last NewEnimy call, so it marks that the final
		// spawn call has run, not that any enemy is gone. Nothing here sets it back to false. If
		// the GameObject is deactivated or destroyed first, the coroutine stops and this line is
		// never reached.
		FinalWave = true;
	}
	/// <summary>
	/// Also Solj1 only: 22 spawns over 76.5 s of waits, made of short bursts between long pauses.
	/// The 15 s pauses come after the 4th and the 18th spawn.
	/// </summary>
	IEnumerator Level_4()
	{
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// This is the longest pause in the level. The same 15 s pause followed by three 1.5 s gaps
		// closes the schedule.
		yield return new WaitForSeconds(15f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// These are the same 6, 1, 1 gaps as the cluster starting at the 9th spawn, so that
		// three-spawn group repeats here.
		yield return new WaitForSeconds(6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(15f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// This is reached about 76.5 scaled seconds after the start, in the frame of the 22nd
		// spawn.
		FinalWave = true;
	}
	/// <summary>
	/// Mixes Znana into a Solj1 stream: 8 of 31 spawns are Znana. The level opens with two Znana 8
	/// s apart before any Solj1 and closes on a Znana.
	/// </summary>
	IEnumerator Level_6()
	{
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// A 7 s pause, a Znana, then Solj1 at 2, 1, 2, 1 s gaps. This group is repeated exactly
		// after the next 7 s wait.
		yield return new WaitForSeconds(7f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(7f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(4.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(4.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Znana;
		NewEnimy ();
		// This runs in the same frame as the closing Znana spawn call.
		FinalWave = true;
	}

	/// <summary>
	/// Adds Solj2 and uses this file's shortest gaps (down to 0.3 s). Two long middle groups are
	/// each played twice.
	/// </summary>
	IEnumerator Level_8()
	{
		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(5f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy ();

		// 1.4 s is twice the surrounding 0.7 s gap, which splits the six Solj1 into two triples.
		yield return new WaitForSeconds(1.4f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(6f);

		// With no yield between these two pairs, Znana and Solj2 are requested in one frame, and
		// NewEnimPref holds Solj2 afterward.
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();

		// This group, from the 5 s wait through the Znana after 1 s, is repeated step for step
		// from the later 5 s wait onward.
		yield return new WaitForSeconds(5f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		// Znana, then Solj2 and Solj1 alternating at 1 s and 0.5 s gaps. The identical group
		// follows the later 7 s wait.
		yield return new WaitForSeconds(7f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(8f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		// With 0.3 s gaps the four Solj2 start 0.3 s after the Znana and span 0.9 s from first to
		// last.
		yield return new WaitForSeconds(0.3f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.3f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.3f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.3f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(4f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		// This begins the second copy of the burst that first followed the 5 s wait after the
		// paired spawn.
		yield return new WaitForSeconds(5f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(7f);

		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		// 1.2 s is twice the 0.6 s gap. This gives the same two-triple shape as the earlier Solj1
		// run, at 0.6 s spacing instead of 0.7 s.
		yield return new WaitForSeconds(1.2f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Solj1;
		NewEnimy ();

		// This is set in the frame of the final Solj1 spawn call.
		FinalWave = true;
	}
	/// <summary>
	/// Adds Jeep to the mix and writes wave labels to the console between groups. Several steps
	/// request two enemies in one frame.
	/// </summary>
	IEnumerator Level_10()
	{
		yield return new WaitForSeconds(0.5f); 

		NewEnimPref = Znana;
		NewEnimy (); 
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);

		// Jeep and Solj1 are requested in the same frame. The line order only decides which call
		// runs first within it.
		NewEnimPref = Jeep;
		NewEnimy ();
		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Znana;
		NewEnimy (); 
		yield return new WaitForSeconds(4f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		// Two 1 s waits in a row give a pause of at least 2 s. Each resumes on a later frame, so
		// the pair can run slightly longer than a single 2 s wait.
		yield return new WaitForSeconds(1f);
		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();

		// Debug.Log only writes to the Unity console. It adds no delay and leaves the spawn fields
		// alone, so moving a log line does not change timing.
		Debug.Log ("Wave 1");

		yield return new WaitForSeconds(8f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(5f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(3f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy ();
		Debug.Log ("Wave 3");
		yield return new WaitForSeconds(8f);

		NewEnimPref = Solj2;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy ();
		Debug.Log ("Wave 4");
		yield return new WaitForSeconds(8f);

		NewEnimPref = Solj2;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy (); 
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Znana;
		// The label is logged in the same frame as this Znana spawn call, before the 8 s wait.
		NewEnimy (); Debug.Log ("Wave 5");
		yield return new WaitForSeconds(8f);
		NewEnimPref = Solj2;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(2f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj2;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		// With no wait between them, Znana and the following Jeep are requested in one frame.
		NewEnimPref = Znana;
		NewEnimy ();

		// From this Jeep to the Znana below, the steps copy the block that follows the first 8 s
		// wait, without that wait. The gaps run 2, 3, 2, 5, 1, 3, 1.5, 0.7, 2.
		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(5f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1f);

		NewEnimPref = Znana;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Znana;
		NewEnimy (); 
		// Both labels are written in one frame, right after the Znana spawn call and before the 7
		// s wait.
		Debug.Log ("Wave 3");
		Debug.Log ("Wave 6");
		yield return new WaitForSeconds(7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(0.7f);

		NewEnimPref = Solj1;
		NewEnimy (); 
		yield return new WaitForSeconds(2f);

		// The Jeep spawn call and the label below run in one frame, then a 6 s pause follows.
		NewEnimPref = Jeep;
		NewEnimy ();

		Debug.Log ("Wave 7");
		yield return new WaitForSeconds(6f);

		NewEnimPref = Znana;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Jeep;
		NewEnimy (); 
		yield return new WaitForSeconds(3f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(3f);

		// This last Solj2 spawn call and the FinalWave flag below happen in the same frame.
		NewEnimPref = Solj2;
		NewEnimy ();


		// Once set, this stays true here, and the coroutine ends on the same frame.
		FinalWave = true;
	}
}
