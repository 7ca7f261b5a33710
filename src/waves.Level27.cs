/*
 * Releases one level's enemies as a single Unity coroutine. Each step stores a prefab in the
 * shared NewEnimPref field, calls NewEnimy at once, then pauses with WaitForSeconds before the
 * next step. Control runs straight down the method with no branches or loops, so the order of
 * lines is the order of release, and the pauses add up to the level's timeline. Debug.Log lines
 * only write markers to the console and change nothing. When the last pause ends, FinalWave is set
 * to true and the coroutine finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class waves : MonoBehaviour
{
    /// <summary>
    /// The waits only take effect when this runs through StartCoroutine; calling the method
    /// directly just builds the iterator and releases nothing. If the coroutine is stopped, or its
    /// GameObject is disabled or destroyed, the schedule halts where it stands and FinalWave stays
    /// unset.
    /// </summary>
    IEnumerator Level_27()
    {
		
        // WaitForSeconds counts scaled time, so a Time.timeScale of 0 freezes the whole schedule
        // and a scale of 2 halves every gap. Each wait resumes on the first frame after its time
        // has passed, so small overshoots add up across the many waits. Worked timing: the first
        // release comes at 0.5 s, the second at 1.1 s and the third at 1.7 s.
        yield return new WaitForSeconds(0.5f);
		// NewEnimy takes no argument, so the field assigned just before it is the only thing that
		// differs between calls. The assignment and the call sit together with no yield between
		// them, so no other coroutine on the main thread can change the field in between.
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = JeepFast; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		// Nothing in this method reads the log text, so editing or removing a marker leaves the
		// release timing unchanged.
		Debug.Log("Wave 6");
		yield return new WaitForSeconds(1.5f);
		// Two releases with no yield between them happen in the same frame. This Znana and Solj2
		// therefore come out together, 0.6 s plus 1.5 s, or 2.1 s, after the previous Tank.
		NewEnimPref = Znana; NewEnimy();
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.7f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.7f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank; NewEnimy();
		// Consecutive waits simply add: 0.6 s plus 1.5 s gives a 2.1 s gap before the JeepFast.
		// Merging them into one wait of the summed length keeps the same nominal timing.
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = JeepFast; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(2.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3; NewEnimy();
		// Solj3 and Solj2 leave in the same frame here, 0.5 s after the Solj1 above.
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj3; NewEnimy();
		// This Hulecapter is released in the same frame as the Solj3 before it, after a 2.5 s gap.
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		Debug.Log("Wave 5");
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana; NewEnimy();
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(2.7f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		// The 0.6 s and 0.8 s waits combine into a 1.4 s gap between the Tank and the next Solj1.
		yield return new WaitForSeconds(0.8f);
		
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana; NewEnimy();
		// This 5 s pause is one of the longest quiet stretches in the schedule. Lengthening it
		// delays every later release and the FinalWave flag by the same amount.
		yield return new WaitForSeconds(5f);
		
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(1f);
		Debug.Log("Wave 7");
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(4f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana; NewEnimy();
		Debug.Log("Wave 8");
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj2; NewEnimy();
		Debug.Log("Wave 9");
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = JeepFast; NewEnimy();
		yield return new WaitForSeconds(3.8f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		// The same marker text appears more than once in this schedule, so a console line alone
		// does not pin down its place in the sequence.
		Debug.Log("Wave 8");
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = Tank; NewEnimy();
		Debug.Log("Wave 9");
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = JeepFast; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(2.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(1.6f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		// A 5.5 s pause separates the run of quick infantry releases from the Tank that follows.
		yield return new WaitForSeconds(5.5f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(4f);
		NewEnimPref = Solj3; NewEnimy();
		Debug.Log("Wave 7");
		
		
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(2.2f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.2f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(1.1f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3; NewEnimy();
		// This 5 s gap sits between the Solj3 and the Tank, so any change here shifts the whole
		// remaining timeline.
		yield return new WaitForSeconds(5f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Hulecapter; NewEnimy();
		Debug.Log("Wave 7");
		yield return new WaitForSeconds(4.2f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		Debug.Log("Wave 1");
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(4.5f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(2.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		// Together with the wait above, this makes a 1.0 s gap after the SoljTank before Solj1 and
		// Znana leave in the same frame.
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(2.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(3.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank; NewEnimy();
		// The 4.6 s and 0.4 s waits give a 5.0 s lull after this Tank before the next Solj1.
		yield return new WaitForSeconds(4.6f);
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana; NewEnimy();
		Debug.Log("Wave 2");
		yield return new WaitForSeconds(3.5f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Hulecapter; NewEnimy();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = JeepFast; NewEnimy();
		// At 5.8 s, this is the longest single wait in the method.
		yield return new WaitForSeconds(5.8f);
		NewEnimPref = Solj2; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(2.8f);
		NewEnimPref = Hulecapter; NewEnimy();
		// This marker is logged in the same frame as the Hulecapter release above it, before the 2
		// s pause.
		Debug.Log("Wave 3");
		yield return new WaitForSeconds(2f);
		NewEnimPref = Tank; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1; NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3; NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank; NewEnimy();
		yield return new WaitForSeconds(0.6f);
		// The last two waits add up to 1.4 s, so FinalWave becomes true 1.4 s after the final
		// SoljTank is released.
		yield return new WaitForSeconds(0.8f);
		// FinalWave is only set after every release and wait above has finished, so it goes true
		// only if the coroutine runs to the end. The method then returns and the coroutine ends.
		FinalWave = true;
    }
}
