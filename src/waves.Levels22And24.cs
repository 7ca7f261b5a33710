/*
 * Two coroutine methods each play one level's spawn schedule as a straight timeline. Every step
 * stores a prefab reference in the shared field NewEnimPref and then calls NewEnimy(), with
 * WaitForSeconds pauses between steps. The field is assigned immediately before each call, so each
 * pair must stay together and in that order; putting a yield between them would let other frames
 * run while the field already holds the next value. Neither method loops or branches, so spawn
 * order and timing come entirely from the order of the statements. The only other shared state
 * touched is FinalWave, which each method sets to true as its last statement; the Debug.Log calls
 * only write text to the console.
 */
using UnityEngine;
using System.Collections;

public partial class waves : MonoBehaviour
{
    /// <summary>
    /// The body runs only when this method is passed to StartCoroutine; calling Level_22() on its
    /// own just builds an iterator and executes nothing. Each WaitForSeconds suspends on scaled
    /// game time, so Time.timeScale 0 freezes the schedule and larger values shorten it. If the
    /// GameObject is deactivated or this component is destroyed, Unity stops the coroutine, and
    /// every later step, including the FinalWave assignment, never runs.
    /// </summary>
    private IEnumerator Level_22()
    {
        // Worked timeline from the coroutine start: Solj1 at 0.5 s, 0.7 s and 0.9 s, then
        // Hulecapter at 1.5 s. WaitForSeconds resumes on the first frame after its duration has
        // passed, so each gap is at least the stated value and small overshoots add up over this
        // long list.
        yield return new WaitForSeconds(0.5f);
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
        // This 2 s gap is the longest in the opening group and splits the early soldiers from the
        // Znana that follows.
        yield return new WaitForSeconds(2);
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
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Hulecapter;
        NewEnimy();
        // This log runs after 0.5+0.2+0.2+0.6+1.2+0.3+2+0.6+0.5+0.5+2.5+1+2 = 12.1 s of waiting.
        // The printed number is just the literal written here and is not tied to any counter.
        Debug.Log("Wave 7");
//-------------------2------------------
        yield return new WaitForSeconds(3);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        // The log runs in the same frame as the Solj1 spawn above it, before the 3 s wait starts.
        Debug.Log("Wave 1");
        yield return new WaitForSeconds(3);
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
        // Two waits in a row add up: 1 s plus 0.5 s gives a 1.5 s pause before the next Solj1, and
        // each wait can add its own frame of overshoot.
        yield return new WaitForSeconds(1);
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
        // Because this wait sits after the log, the "Wave 2" message marks the end of a group
        // rather than the start of the next one.
        yield return new WaitForSeconds(3);
//-------------------3------------------
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // Stacked waits again: 1 + 0.4 = 1.4 s before the three quick Solj1 spawns spaced 0.4 s
        // apart.
        yield return new WaitForSeconds(1);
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
//-------------------4------------------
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
        // After the JeepFast, 0.8 s passes before the log and then 6 s more before the next Solj1.
        // That 6.8 s is the longest quiet stretch in this method.
        yield return new WaitForSeconds(0.8f);
        Debug.Log("Wave 4");
        yield return new WaitForSeconds(6);
//-------------------5------------------
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.3f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Solj3;
        // No yield separates these two spawns, so both NewEnimy calls happen in the same frame.
        // NewEnimPref holds Solj3 during the first call and Hulecapter during the second.
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 5");
        yield return new WaitForSeconds(5);
//-------------------6------------------
        NewEnimPref = Znana;
        // Same-frame pair: Znana and Solj3 are each assigned and spawned with no pause between
        // them.
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 6");
        // The steps from this 3.5 s wait through the Znana that comes before the next 3.5 s wait
        // are played twice in a row with the same prefabs and pauses. Editing one copy leaves the
        // other unchanged.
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
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        // Both copies of the repeated sequence print the same log strings, so console output alone
        // cannot show which pass is running.
        Debug.Log("Wave 7");
//-------------------7------------------
        yield return new WaitForSeconds(2f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(2);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = JeepFast;
        NewEnimy();
        // 1 s plus 0.7 s gives a 1.7 s pause before this Znana.
        yield return new WaitForSeconds(1);
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Znana;
        NewEnimy();
        // Start of the second pass of the sequence that began with the 3.5 s wait after "Wave 6".
        // From here to FinalWave the prefab order and pauses match the first pass step for step.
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
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 7");
//-------------------7------------------
        yield return new WaitForSeconds(2f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(2);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = JeepFast;
        NewEnimy();
        // Same 1 + 0.7 = 1.7 s stacked pause as in the first pass.
        yield return new WaitForSeconds(1);
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Znana;
        NewEnimy();
        // Set in the same frame as the final Znana spawn, since no wait follows it; any reader
        // sees true as soon as that last NewEnimy call has returned. This method never sets
        // FinalWave back to false, and the coroutine finishes right after.
        FinalWave = true;
    }

    /// <summary>
    /// Uses the same step pattern as Level_22, a prefab assignment followed at once by NewEnimy()
    /// with WaitForSeconds pauses between, and runs only as a coroutine. Much of its schedule
    /// reuses Level_22's prefab order with shorter pauses. It ends with a 0.8 s wait after the last
    /// spawn before FinalWave is set, and stopping the coroutine early leaves FinalWave untouched.
    /// </summary>
    private IEnumerator Level_24()
    {
        // Worked timeline: Solj1 at 0.5 s, Hulecapter at 1.0 s, Solj1 at 1.6 s and Solj2 at 2.1 s
        // after start.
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
        // No yield between these two, so Solj3 and Hulecapter are spawned in the same frame, each
        // with its own value in NewEnimPref.
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Znana;
        NewEnimy();
		
		// First log of this method, reached after 0.5+0.5+0.6+0.5+0.4+0.4+0.5+0.5+0.8+1+1+1 = 7.7
		// s of waiting. The number printed is only this literal.
		Debug.Log("Wave 5");
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.8f);
        // Solj1 and Hulecapter are spawned back to back in one frame, 1.8 s after the previous
        // same-frame pair.
        NewEnimPref = Solj1;
        NewEnimy();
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
        yield return new WaitForSeconds(2);
        // Another same-frame pair, Znana then Solj1, opening this group.
        NewEnimPref = Znana;
        NewEnimy();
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
        yield return new WaitForSeconds(2);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
		
		Debug.Log("Wave 7");
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1);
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
        // 1 s plus 0.7 s gives a 1.7 s pause, matching the stacked wait used in Level_22.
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
        // This block has the same prefab order as the repeated block in Level_22 but tighter
        // pauses: 3 s instead of 3.5 s at the start, 2 s instead of 2.5 s before JeepFast, 2 s
        // instead of 2.2 s before the next Solj1 and 0.5 s instead of 0.7 s before the second
        // Solj2.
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
        // 1 s plus 0.6 s gives a 1.6 s pause, 0.1 s shorter than the matching stacked wait earlier
        // in this method.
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
        // After 0.8 s, Znana and the first Solj1 of the next run are spawned in the same frame.
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // From here to the Hulecapter before the next log, the prefab order matches the opening of
        // Level_22, but pauses are cut: 1 s instead of 1.2 s, 1.5 s instead of 2 s and 2 s instead
        // of 2.5 s.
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
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(2);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2);
        NewEnimPref = Hulecapter;
        NewEnimy();
		
		Debug.Log("Wave 7");
        // Matches the group that follows Level_22's first log, with a 1.5 s lead-in here instead
        // of 3 s and 2 s instead of 3 s before the Solj2.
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
        yield return new WaitForSeconds(2);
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
        // 1 s plus 0.5 s gives a 1.5 s pause before the Solj1, Solj2, Znana run.
        yield return new WaitForSeconds(1);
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
        // Same prefab order as Level_22's group ending in "Wave 3", with a 1.8 s lead-in instead
        // of 3 s, 1.5 s instead of 2 s and a single 1 s wait before the Solj1 burst instead of 1 +
        // 0.4 s.
        yield return new WaitForSeconds(1.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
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
        yield return new WaitForSeconds(1);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1);
        NewEnimPref = Hulecapter;
        NewEnimy();
		
		Debug.Log("Wave 3");
        // Final group, matching the one before Level_22's "Wave 4" log but with 3 s instead of 3.5
        // s in front and 1 s instead of 1.4 s before the Znana.
        yield return new WaitForSeconds(3);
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
        // This wait delays FinalWave by 0.8 s after the last JeepFast spawn, unlike Level_22,
        // where the flag is set in the same frame as the last spawn. No log line follows this last
        // group.
        yield return new WaitForSeconds(0.8f);

        // This is the method's last statement and it is never reset here, so FinalWave stays true
        // after the coroutine ends.
        FinalWave = true;
    }
}
