/*
 * Runs one long, hand-timed enemy schedule as a Unity coroutine. Each step assigns NewEnimPref
 * immediately before calling NewEnimy, and the steps are separated by WaitForSeconds pauses.
 * Debug.Log calls mark section boundaries and do not affect timing. After the final pause the
 * coroutine sets FinalWave to true and ends. Because the method only uses NewEnimPref, NewEnimy
 * and FinalWave, the timing of the whole level lives in the literal delays below.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Fabric;

public partial class waves : MonoBehaviour {
	
	/// <summary>
	/// Runs only when passed to StartCoroutine; calling it directly only builds the iterator.
	/// WaitForSeconds uses scaled time, so a Time.timeScale of zero pauses the whole schedule.
	/// </summary>
	IEnumerator Level_20() {
		
	// The opening half-second delay is the only pause before the first spawn; every later step
	// waits relative to the previous one, not to the start.
	yield return new WaitForSeconds(0.5f);
	
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	
	NewEnimPref = Solj1;
	NewEnimy();
			
	// Worked timeline: the three Solj1 steps happen at 0.5, 0.8 and 1.1 seconds, so this 0.8
	// second pause puts the Hulecapter at 1.9 seconds after the coroutine starts.
	yield return new WaitForSeconds(0.8f);
	
	NewEnimPref = Hulecapter;
	NewEnimy();

	
	// Two yields in a row simply add, giving a 1.5 second gap before the next Solj1; either value
	// can be changed without affecting the other steps.
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.3f);
	
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	NewEnimPref = Solj1;
	NewEnimy();

	yield return new WaitForSeconds(2.4f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj2;
	NewEnimy();
	
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj3;
	NewEnimy();
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Solj3;
	NewEnimy();

	yield return new WaitForSeconds(2.5f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	// The log text is a fixed string and is not derived from any counter, so the labels printed do
	// not need to follow numeric order.
	Debug.Log("Wave 7");
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Znana;
	NewEnimy();
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Jeep;
	NewEnimy();
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	Debug.Log("Wave 1");
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Znana;
	NewEnimy();
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = JeepFast;
	NewEnimy();
	
	// Back-to-back pauses again add up, here to 1.8 seconds between the JeepFast step and the next
	// Solj1.
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Znana;
	NewEnimy();
	Debug.Log("Wave 2");
	yield return new WaitForSeconds(3.2f);
	
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(1.4f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	
	yield return new WaitForSeconds(2.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = JeepFast;
	NewEnimy();
	
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(1.7f);
		
	NewEnimPref = Hulecapter;
	NewEnimy();
	Debug.Log("Wave 3");
	
	// A 5 second pause after a log line gives a longer gap between sections than the sub-second
	// spacing used within them.
	yield return new WaitForSeconds(5f);
	NewEnimPref = Solj3;
	NewEnimy();
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(1.6f);
	
	NewEnimPref = Znana;
	NewEnimy();
	
	yield return new WaitForSeconds(0.8f);
	
	NewEnimPref = JeepFast;
	NewEnimy();
	
	// The 1 second pause comes before the log, so together with the following 5.7 second pause
	// there are 6.7 seconds between the JeepFast step and the next Solj1.
	yield return new WaitForSeconds(1f);
	Debug.Log("Wave 4");
	
	yield return new WaitForSeconds(5.7f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1.7f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(2f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = JeepFast;
	NewEnimy();
	yield return new WaitForSeconds(2.2f);
	NewEnimPref = Solj3;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(3f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(3f);
	// No yield separates these two steps, so Solj3 and Hulecapter are both requested in the same
	// frame. Their order matters only because NewEnimPref is overwritten between the calls.
	NewEnimPref = Solj3;
	NewEnimy();
	NewEnimPref = Hulecapter;
	NewEnimy();
	yield return new WaitForSeconds(1.2f);
	NewEnimPref = Znana;
	NewEnimy();
	Debug.Log("Wave 5");
	
	yield return new WaitForSeconds(5f);
	// Znana and Solj3 are requested in the same frame, with no pause between them.
	NewEnimPref = Znana;
	NewEnimy();
	NewEnimPref = Solj3;
	NewEnimy();
	yield return new WaitForSeconds(3f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = JeepFast;
	NewEnimy();
	yield return new WaitForSeconds(1.2f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.5f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.5f);
	NewEnimPref = Solj1;
	NewEnimy();
	Debug.Log("Wave 6");
	
	yield return new WaitForSeconds(5f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(2.5f);
	NewEnimPref = JeepFast;
	NewEnimy();
	yield return new WaitForSeconds(1.3f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(2.5f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(2.2f);
	NewEnimPref = JeepFast;
	NewEnimy();
	yield return new WaitForSeconds(2.5f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	Debug.Log("Wave 7");
	
	yield return new WaitForSeconds(3f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Solj3;
	NewEnimy();
	yield return new WaitForSeconds(2f);
	NewEnimPref = Znana;
	NewEnimy();
	Debug.Log("Wave 8");
	
	yield return new WaitForSeconds(3f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	Debug.Log("Wave 9");
	
	yield return new WaitForSeconds(2.2f);
	NewEnimPref = Jeep;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = JeepFast;
	NewEnimy();
	// The 1 second and 0.7 second pauses combine into a 1.7 second gap after the JeepFast step.
	yield return new WaitForSeconds(1f);
	
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(2.5f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(2f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1.1f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	yield return new WaitForSeconds(1.1f);
	// The step below follows in the same frame with no pause. From that point the schedule replays
	// the steps from the beginning of the coroutine, without the initial 0.5 second delay, up to
	// the JeepFast step before the "Wave 4" log. Edits to one copy are not reflected in the other.
	NewEnimPref = Znana;
	NewEnimy();
	
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.3f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.3f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(2.4f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = Solj3;
	NewEnimy();
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(1f);
	NewEnimPref = Solj3;
	NewEnimy();
	
	yield return new WaitForSeconds(2.5f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	// This repeats the earlier "Wave 7" log at the same position in the replayed sequence, so the
	// console shows the same labels twice during one run.
	Debug.Log("Wave 7");
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Jeep;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	Debug.Log("Wave 1");
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Znana;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	yield return new WaitForSeconds(0.7f);
	NewEnimPref = JeepFast;
	NewEnimy();
	
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj2;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Znana;
	NewEnimy();
	Debug.Log("Wave 2");
	
	yield return new WaitForSeconds(3.2f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(1.4f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	
	yield return new WaitForSeconds(2.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = JeepFast;
	NewEnimy();
	
	// As in the first pass, 1.2 and 0.4 second pauses add up to a 1.6 second gap before this burst
	// of three Solj1 steps.
	yield return new WaitForSeconds(1.2f);
	
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.4f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(1.7f);
	NewEnimPref = Hulecapter;
	NewEnimy();
	Debug.Log("Wave 3");
	
	yield return new WaitForSeconds(5f);
	NewEnimPref = Solj3;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	yield return new WaitForSeconds(0.6f);
	NewEnimPref = Solj1;
	NewEnimy();
	
	yield return new WaitForSeconds(1.6f);
	NewEnimPref = Znana;
	NewEnimy();
	
	yield return new WaitForSeconds(0.8f);
	NewEnimPref = JeepFast;
	NewEnimy();
	
	// This pause ends the replayed sequence. Unlike the first pass, no "Wave 4" log follows it, so
	// FinalWave becomes true 1 second after the last JeepFast step.
	yield return new WaitForSeconds(1f);
	
	// This is the coroutine's last statement and the only place FinalWave is assigned here. Once
	// set, it stays true for the rest of this method, because the iterator finishes right after.
	FinalWave = true;
      }
}
