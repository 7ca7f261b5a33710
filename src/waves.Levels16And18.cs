/*
 * Runs two fixed enemy schedules, Level_16 and Level_18, as Unity coroutines. Each one is a
 * straight list of steps with no loops or branches. Every spawn step copies one of six
 * Inspector-set prefab fields into NewEnimPref and then calls NewEnimy, which takes no argument,
 * so the field is the only thing that changes between calls. Pauses come from yielding
 * WaitForSeconds, which counts scaled game time: the spacing stretches with Time.timeScale and
 * freezes while it is zero. The Debug.Log wave labels only write to the console and add no delay,
 * and each schedule ends by setting FinalWave true right after its last spawn.
 */
using UnityEngine;
using System.Collections;

public partial class waves : MonoBehaviour {

    /// <summary>
    /// Level 16 schedule; it must be started as a coroutine, because calling an iterator method
    /// only builds the enumerator and runs none of its body. Times are cumulative: each step
    /// happens after the sum of all earlier waits, so lengthening or inserting a pause shifts every
    /// later spawn. For example, the first Solj1 lands at 0.5 + 3.7 = 4.2 s.
    /// </summary>
    IEnumerator Level_16()
    {
        // The 0.5 s lead-in means the frame in which the coroutine starts spawns nothing.
        yield return new WaitForSeconds(0.5f);
        // With no yield between them, these two spawns run in the same frame, Znana first and then
        // Solj3, both at 0.5 s. Each assignment must stay directly above its call; if it moved
        // below, the call would pick up the previous prefab.
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(3.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        // This is the recurring JeepFast frame: 1 s before it, then 1.5 s plus a second wait after
        // it. Back-to-back yields add up (1.5 + 0.5 = 2.0 s here), and each needs at least one
        // frame to resume, so the pair can run slightly longer than a single 2 s wait.
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.5f);
        // Three Solj1 spawns 0.5 s apart, the first 0.5 s after the JeepFast pause ends.
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        // This label is logged right after the third Solj1, at 0.5 + 3.7 + 1 + 1.5 + 0.5 + 0.5 +
        // 0.5 = 8.2 s of scaled time; nothing waits on it.
        Debug.Log("Wave 1");
        // Most labels in this schedule are followed by a 3 to 4 s pause, which separates the
        // logged waves; the label after Wave 3 is followed by only 0.8 s.
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // The trailing pause after JeepFast is 1.5 + 1 = 2.5 s here, the longest of its kind
        // before Wave 3.
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 2");
        yield return new WaitForSeconds(3.5f);
        // Five Solj1 spawns 0.4 s apart span 4 × 0.4 = 1.6 s from first to last.
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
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
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        // This JeepFast is followed by 1.5 + 0.4 = 1.9 s before the next Solj1 burst.
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.7f);
        // A lone Solj3 comes 1.7 s after Znana, the only gap of that length in this schedule.
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // This label comes after JeepFast's 1.5 s trailing wait rather than right after a spawn,
        // so it falls between JeepFast and the next Solj1, which are 1.5 + 0.8 = 2.3 s apart.
        yield return new WaitForSeconds(1.5f);
        Debug.Log("Wave 3");
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        // This is the first plain Jeep in this schedule, after 2.5 s of quiet; it is separate from
        // the JeepFast slot.
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.4f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        // Solj3 and Solj1 spawn in the same frame, 0.7 s after Solj2.
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.8f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 4");
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj1;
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
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        // The 3 s gap, far longer than the 0.4 s spacing before it, splits the Solj1 run from the
        // Znana-led group that follows.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(3.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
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
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // The two Znana spawns here are 4 s apart, and each starts a short mixed group.
        yield return new WaitForSeconds(4f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj3;
        NewEnimy();
        // After a 3.5 s lull, two Solj1 come 0.4 s apart, then Solj3 follows 0.8 s later.
        yield return new WaitForSeconds(3.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        // JeepFast is followed by 1.5 + 3 = 4.5 s here, the longest pause after any JeepFast in
        // this schedule; the same total appears once more before Wave 6.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        // Jeep closes this wave in the same frame the Wave 5 label is logged.
        NewEnimPref = Jeep;
        NewEnimy();
        Debug.Log("Wave 5");
        yield return new WaitForSeconds(3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        // The lead-in to this JeepFast is 3 s instead of the 1 s used before most JeepFast spawns
        // in this schedule.
        yield return new WaitForSeconds(3f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        // This is the second 4.5 s pause after a JeepFast, which makes this stretch the slowest of
        // the level.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 6");
        // Waves 7 and 8 hold only three spawns each and are separated by 4 s pauses.
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // Wave 7 ends here after Solj2, Solj3 and Znana, spread over 1.1 + 2.8 = 3.9 s.
        Debug.Log("Wave 7");
        yield return new WaitForSeconds(4f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 8");
        yield return new WaitForSeconds(4f);
        // The last stretch alternates Jeep, Solj1 and JeepFast with Znana spawns, keeping the same
        // 1 s before and 1.5 s plus 0.8 s after each JeepFast.
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        // The final Znana and the flag change happen in the same frame with no wait between them.
        // The coroutine then returns, so the flag marks the end of the schedule only; nothing here
        // checks for enemies still alive.
        NewEnimPref = Znana;
        NewEnimy();
        FinalWave = true;
    }


    /// <summary>
    /// Level 18 schedule, built from the same assign-then-call steps but with tighter gaps, such as
    /// 2 s and 0.6 s where Level_16 uses 3.7 s and 1 s, and a longer run. FinalWave is touched only
    /// by its last statement, so the flag stays false for the whole run unless another schedule
    /// already set it.
    /// </summary>
    IEnumerator Level_18()
    {
        // Same 0.5 s lead-in and same-frame Znana and Solj3 pair as the other schedule.
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // JeepFast's trailing pause here is 1 + 0.4 = 1.4 s.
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
        yield return new WaitForSeconds(2f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj3;
        NewEnimy();
        // A 3 s gap is followed by Solj2, Solj3 1 s later, and Znana 2 s after that.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2f);
        NewEnimPref = Znana;
        NewEnimy();
        // The first label is written at 0.5 + 2 + 0.6 + 1 + 0.4 + 0.4 + 0.4 + 2 + 0.6 + 0.6 + 0.6
        // + 3 + 1 + 2 = 15.1 s of scaled time.
        Debug.Log("Wave 7");
        yield return new WaitForSeconds(3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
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
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // This JeepFast uses a single 1.2 s wait after it rather than the split pair of waits seen
        // elsewhere.
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 2");
        yield return new WaitForSeconds(3f);
        // Five Solj1 spawns 0.4 s apart, then a 0.8 s lead-in to JeepFast instead of 1 s.
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 3");
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // The label sits between two waits, so JeepFast and the next Solj1 are 0.85 + 0.9 = 1.75 s
        // apart; the log itself adds no time.
        yield return new WaitForSeconds(0.85f);
        Debug.Log("Wave 4");
        yield return new WaitForSeconds(0.9f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.9f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.9f);
        NewEnimPref = Solj1;
        NewEnimy();
        // This is one of three 6 s pauses, the longest single waits in either schedule; this one
        // falls inside a logged wave rather than after a label.
        yield return new WaitForSeconds(6f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(2f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2f);
        // Solj3 and Solj1 spawn together in one frame, then 1.2 s pass before the label.
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        Debug.Log("Wave 5");
        // The 5 s pause before this burst is the second longest wait used here.
        yield return new WaitForSeconds(5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 6");
        // A 6 s pause opens the group that the Wave 7 label closes.
        yield return new WaitForSeconds(6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // Two Solj1 spawn in the same frame, then more follow at 0.3 s spacing, the tightest
        // spacing in either schedule.
        NewEnimPref = Solj1;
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
        NewEnimPref = JeepFast;
        NewEnimy();
        // JeepFast is followed by 1.2 + 0.3 = 1.5 s before the next Solj1 pair.
        yield return new WaitForSeconds(1.2f);
        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 7");
        yield return new WaitForSeconds(3.3f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 8");
        // Znana, Jeep and Solj1 come 0.6 s apart, a faster version of the same trio in Level_16,
        // which uses 0.8 s gaps.
        yield return new WaitForSeconds(3.3f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 9");
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        // JeepFast's trailing pause here is 1 + 0.7 = 1.7 s.
        yield return new WaitForSeconds(1f);
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        // A 2.2 s gap, then two Solj1 1.1 s apart before the last JeepFast of this group.
        yield return new WaitForSeconds(2.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 5");
        // This stretch uses the same spawns and waits as the steps after the earlier 5 s pause.
        // Each copy is edited separately, so a pacing change in one is not carried into the other.
        yield return new WaitForSeconds(5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        Debug.Log("Wave 6");
        yield return new WaitForSeconds(6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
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
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();
        // After 3.2 s, five Solj1 spawns come 0.4 s apart (1.6 s in total), then the usual
        // JeepFast frame with 0.8 s before it and 1.2 + 0.4 s after it.
        yield return new WaitForSeconds(3.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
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
        yield return new WaitForSeconds(0.7f);
        // The last spawn and the flag change share a frame, 0.7 s after the final Solj1. Any step
        // appended after it would run after FinalWave is already true.
        NewEnimPref = Znana;
        NewEnimy();
        FinalWave = true;
    }
}
