/*
 * Two coroutines play fixed enemy spawn timelines inside the partial waves component. Each step
 * waits with WaitForSeconds, stores one prefab field into the shared NewEnimPref field, then calls
 * NewEnimy with no arguments, so the unit choice is carried only by that field. Every delay counts
 * from the step before it, so a spawn's absolute time is the running sum of all earlier waits.
 * After the last step each routine sets the shared FinalWave flag and ends. Neither routine loops
 * or resets FinalWave.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class waves : MonoBehaviour {


/// <summary>
/// Plays the level 21 timeline once, top to bottom. It does nothing unless run as a coroutine,
/// because calling it directly only builds the enumerator and runs none of its body. WaitForSeconds
/// counts scaled time, so a Time.timeScale of zero pauses the schedule and a scale of 2 halves
/// every gap. Worked start: Solj1 spawns at 0.5 s, 0.7 s and 0.9 s, then Hulecapter at 1.5 s.
/// </summary>
IEnumerator Level_21()
{
// Because of this opening wait, nothing spawns in the frame the routine starts. The first unit
// comes half a second of scaled time later.
yield return new WaitForSeconds(0.5f);
// Each NewEnimPref assignment is paired with the NewEnimy call right after it, and no argument is
// passed. Keep every pair adjacent and in this order when editing the timeline, or a call would
// run while the field still holds the previous unit.
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.3f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Hulecapter;
NewEnimy();
// The label strings are only written to the log, and nothing in this routine reads them. Renaming
// or removing them leaves spawn timing unchanged. The same label text appears more than once, so a
// label alone does not identify a position in the timeline.
Debug.Log("Wave 7");

yield return new WaitForSeconds(3f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 1");

yield return new WaitForSeconds(3f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = JeepFast;
NewEnimy();

// Consecutive waits add up. Here 1 s plus 0.5 s leaves a 1.5 s gap between the JeepFast above and
// the next Solj1, with nothing spawned in between.
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 2");

yield return new WaitForSeconds(3f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();


yield return new WaitForSeconds(2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = JeepFast;
NewEnimy();
// This wait spawns nothing by itself. Together with the 0.4 s wait that follows, it puts 1.4 s
// between the JeepFast above and the next Solj1.
yield return new WaitForSeconds(1f);


yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1.3f);
NewEnimPref = Hulecapter;
NewEnimy();
Debug.Log("Wave 3");

yield return new WaitForSeconds(3.5f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1.4f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = JeepFast;
NewEnimy();
// No spawn follows this wait before the next 6 s one. The JeepFast above and the Solj1 after the
// log are therefore 6.8 s apart, the widest gap in this routine.
yield return new WaitForSeconds(0.8f);
Debug.Log("Wave 4");

yield return new WaitForSeconds(6f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1.3f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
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
yield return new WaitForSeconds(1.5f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj3;
NewEnimy();
// No wait separates this call from the Solj3 spawn just above, so Solj3 and Hulecapter are spawned
// in the same frame.
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 5");

yield return new WaitForSeconds(5f);
NewEnimPref = Znana;
NewEnimy();
// Spawned in the same frame as the Znana above, because no yield comes between the two calls.
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 6");

yield return new WaitForSeconds(3.5f);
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
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2.2f);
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
yield return new WaitForSeconds(2f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(2.2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 7");

yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 8");

yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 9");

yield return new WaitForSeconds(2f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = JeepFast;
NewEnimy();
// As earlier, the two waits sum to 1.7 s between JeepFast and the next Znana.
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.7f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
// From here to the final flag, the spawn order and every delay repeat the stretch that begins with
// the 3.5 s wait before Znana higher up. The routine therefore plays that schedule twice in a row.
// To change one copy, edit it alone, since the two stretches are independent lines.
yield return new WaitForSeconds(3.5f);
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
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2.2f);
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
yield return new WaitForSeconds(2f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(2.2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 7");

yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 8");

yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 9");

yield return new WaitForSeconds(2f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.7f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
// Set in the same frame as the last Znana spawn, because no wait comes between them. If the
// routine is stopped first, for example by StopCoroutine or by deactivating the GameObject, this
// line never runs and FinalWave keeps its earlier value.
FinalWave = true;
}
/// <summary>
/// Plays the level 23 timeline once with the same step pattern as Level_21, also ending by setting
/// FinalWave. Most gaps are shorter, and the longest single wait is 3 s instead of 6 s. Worked
/// start: Solj1 at 0.5 s, Hulecapter at 1.0 s, Solj1 at 1.6 s and Solj2 at 2.1 s.
/// </summary>
IEnumerator Level_23()
{
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
// No yield comes between this call and the Solj3 call above, so both units spawn in the same
// frame.
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 5");

yield return new WaitForSeconds(2.5f);
NewEnimPref = Znana;
NewEnimy();
// Spawned in the same frame as the Znana above it.
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(1.8f);
NewEnimPref = Solj1;
NewEnimy();
// Spawned together with the Solj1 above, with no delay. The following 0.8 s wait counts from that
// shared frame.
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 6");

yield return new WaitForSeconds(2f);
NewEnimPref = Znana;
NewEnimy();
// Spawned in the same frame as the Znana above it, so this wave opens with two units at once.
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1.5f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 7");

yield return new WaitForSeconds(1f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 8");

yield return new WaitForSeconds(1.5f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 9");

yield return new WaitForSeconds(1f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.7f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = JeepFast;
NewEnimy();
// The two waits add up to 1.7 s between JeepFast and the next Znana.
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.7f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
// This 3 s pause is one of the two longest single waits in Level_21's sibling routine. The other
// comes before the last Solj3 near the end.
yield return new WaitForSeconds(3f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = JeepFast;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 7");

yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(1.5f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 8");

yield return new WaitForSeconds(1.5f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 9");

yield return new WaitForSeconds(1.5f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = JeepFast;
NewEnimy();
// Together these waits make a 1.6 s gap, slightly shorter than the 1.7 s used at the matching step
// earlier in this routine.
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.6f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.8f);
NewEnimPref = Znana;
NewEnimy();
// Spawned in the same frame as the Znana above. From this Solj1 to the end, the unit order matches
// Level_21's opening stretch through its "Wave 4" log, with equal or shorter gaps. Worked
// examples: 0 s instead of 0.5 s before this Solj1, 1.5 s instead of 2 s before the next Znana,
// and 1.8 s instead of 3 s before the Solj1 after "Wave 2".
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.2f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.3f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1.5f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(2f);
NewEnimPref = Hulecapter;
NewEnimy();
Debug.Log("Wave 7");

// This 1.5 s gap matches the 3 s gap in the same spot of Level_21's opening stretch. The wave
// lead-ins in this section are mostly halved or shortened.
yield return new WaitForSeconds(1.5f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Jeep;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
Debug.Log("Wave 1");

yield return new WaitForSeconds(2f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Hulecapter;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = JeepFast;
NewEnimy();
// The two waits add up to 1.5 s between JeepFast and the next Solj1, the same total as in
// Level_21.
yield return new WaitForSeconds(1f);
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj2;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Znana;
NewEnimy();
Debug.Log("Wave 2");

yield return new WaitForSeconds(1.8f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();


yield return new WaitForSeconds(1.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = JeepFast;
NewEnimy();
// Spawns nothing. With the 0.4 s wait after it, this makes 1.4 s from the JeepFast above to the
// next Solj1.
yield return new WaitForSeconds(1f);


yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.4f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Hulecapter;
NewEnimy();
Debug.Log("Wave 3");

yield return new WaitForSeconds(3f);
NewEnimPref = Solj3;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(0.5f);
NewEnimPref = Solj1;
NewEnimy();
yield return new WaitForSeconds(1f);
NewEnimPref = Znana;
NewEnimy();
yield return new WaitForSeconds(0.6f);
NewEnimPref = JeepFast;
NewEnimy();
// This final wait spawns nothing. It only delays the flag, so FinalWave becomes true 0.8 s after
// the last JeepFast. In Level_21, by contrast, the flag is set in the same frame as the last
// spawn.
yield return new WaitForSeconds(0.8f);

// This line is reached only after every spawn in the routine has run. Code that checks FinalWave
// sees true only once the whole level 23 schedule has been sent, unless the coroutine was stopped
// before reaching it.
FinalWave = true;
}
}
