/*
 * Runs two fixed enemy spawn timelines as Unity coroutines, alternating WaitForSeconds pauses with
 * spawn steps, so each level's pacing lives entirely in the literal delays. Every spawn step
 * writes the shared field NewEnimPref and then calls the parameterless NewEnimy, so those two
 * lines work as one unit and must stay together and in that order. The print labels only mark
 * progress in the console and do not affect timing. After its last spawn, each routine sets the
 * shared FinalWave field and runs off its end, which finishes the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Fabric;

public partial class waves : MonoBehaviour {

	/// <summary>
	/// Does nothing unless started with StartCoroutine. Each delay is counted in scaled game time
	/// and resumes on the first frame after it has elapsed, so real gaps run slightly long, and a
	/// Time.timeScale of zero holds the schedule in place.
	/// </summary>
	IEnumerator Level_12() 
	{
		// The first spawn comes 0.5 s after start, and the next three follow 0.7 s apart, so the
		// four Solj1 arrive over 2.6 s.
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		// This 5 s hold ends the opening group, so the Jeep below appears 9.1 s after start (0.5 +
		// 3 × 0.7 + 1.5 + 5).
		yield return new WaitForSeconds (5f);

		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (3f);
		NewEnimPref = Solj3;
		// No yield separates the Solj3 and Solj1 steps, so both spawn in the same frame, and
		// NewEnimPref is reassigned right after the first call.
		NewEnimy ();
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Znana;
		NewEnimy ();

		// Printed once the fourteenth spawn has been issued, about 22 s after start (0.5 + 2.1 +
		// 1.5 + 5 + 1.4 + 2 + 1.5 + 1.5 + 2 + 3 + 1.5).
		print ("Wave 1");
		// The 7 s gap is followed by eight spawns spread over 12 s, so the next label comes 19 s
		// after this one.
		yield return new WaitForSeconds (7f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();


		print ("Wave 2");
		yield return new WaitForSeconds (6f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds (2f);
		// This label is printed after its pause and just before its group's first spawns, unlike
		// most labels here, which follow their group. The Znana and Solj3 below share that same
		// frame.
		print ("Wave 3");
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();


		print ("Wave 4");
		yield return new WaitForSeconds (8f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds (6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		// No pause precedes this label, so it is printed in the same frame as the Znana spawn.
		print ("Wave 5");


		yield return new WaitForSeconds (7f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		print ("Wave 6");
		yield return new WaitForSeconds (8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		print ("Wave 7");
		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (6f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		// No pause follows this Jeep, so both labels below and the Znana and Solj3 spawns all
		// happen in the same frame.
		NewEnimy ();

		// Label texts repeat within the routine, so a console line alone does not show which block
		// is running. From the Znana below through the Solj1 that ends the wave-6 block, the spawn
		// order and gaps match the earlier run that began at the first Wave 3 label. The two
		// copies are separate lines, so editing one leaves the other unchanged.
		print ("Wave 8");
		print ("Wave 3");
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();


		print ("Wave 4");
		yield return new WaitForSeconds (8f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds (6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		print ("Wave 5");


		yield return new WaitForSeconds (7f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		print ("Wave 6");
		yield return new WaitForSeconds (8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj1;
		NewEnimy ();


		// After the 7 s hold, the last four spawns arrive over 5 s (2 + 2 + 1).
		yield return new WaitForSeconds (7f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		// Set with no wait after the last NewEnimy, so the flag rises in the same frame as the
		// final Solj3 spawn. Nothing in this routine clears it, and the coroutine ends right
		// after.
		FinalWave = true;

	}

	/// <summary>
	/// Shares NewEnimPref and FinalWave with the other schedule. Unity resumes coroutines one at a
	/// time on the main thread, so each assign-and-call pair finishes before another routine runs.
	/// If both schedules run at once, either one could set the flag first.
	/// </summary>
	IEnumerator Level_14() 
	{
		// Opens with a Jeep. The first five spawns arrive within 3.4 s of start (0.5 + 0.7 + 0.7 +
		// 1 + 0.5), then a 5 s hold follows.
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		// Printed 10.4 s after start, once nine spawns have been issued. The Solj3 and Solj1 just
		// above share one frame.
		print ("Wave 1");


		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		print ("Wave 2");


		// Eight Solj1 follow at 0.5 s spacing. With seven gaps, the column takes 3.5 s from first
		// to last before the 1 s wait for the Znana.
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		print ("Wave 3");



		// The Znana and Solj3 below spawn together after the 3 s pause. This block and the next
		// one reappear later with identical order and delays.
		yield return new WaitForSeconds (3f);
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		print ("Wave 4");


		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();

		// The Znana, Solj1, Solj2, Solj3 cycle at 1 s gaps repeats the tail of the previous block
		// as independent lines.
		yield return new WaitForSeconds (4f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();

		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();


		yield return new WaitForSeconds (4f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (2f);
		NewEnimPref = Jeep;
		NewEnimy ();
		print ("Wave 5");


		// Three groups follow, each opened by a 4 s pause: Jeep, Solj1, Znana over 6 s, then
		// Solj1, Solj1, Znana twice over 6.7 s each. That puts the next label 19.4 s after this
		// one.
		yield return new WaitForSeconds (4f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		print ("Wave 6");




		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		print ("Wave 7");
		yield return new WaitForSeconds (5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Jeep;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// "Wave 3" is printed again here. From the next pause, the spawns repeat the earlier Wave
		// 3 and Wave 4 blocks step for step, so copies meant to match must be edited together.
		print ("Wave 3");

		yield return new WaitForSeconds (3f);
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		print ("Wave 4");


		yield return new WaitForSeconds (5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		print ("Wave 8");


		yield return new WaitForSeconds (5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		// Znana spawns in the same frame as the Solj2 above, because no yield separates them.
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (1f);
		NewEnimPref = Solj2;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds (0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds (4f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds (1.2f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds (0.7f);
		NewEnimPref = Solj1;
		NewEnimy ();
		// Raised in the frame of the final Solj1 spawn, 1.9 s (1.2 + 0.7) after the Solj2 that
		// precedes it. The routine then ends without clearing the flag.
		FinalWave = true;
	}


}
