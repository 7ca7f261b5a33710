/*
 * Runs level 19 as a Unity coroutine that releases enemies one at a time on a fixed timetable and,
 * at the very end, sets FinalWave to true. Each spawn is the same two-step pattern: a prefab field
 * (Solj1, Solj2, Solj3, Znana, Hulecapter, Jeep or JeepFast) is assigned to NewEnimPref, then
 * NewEnimy is called. Each WaitForSeconds pause is measured from the previous spawn, so moving or
 * deleting one wait shifts every later spawn. Because of the yields, the timing only holds when
 * the method is started with StartCoroutine; a direct call just builds the enumerator and spawns
 * nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class waves : MonoBehaviour {

    // Level 19 starts here --------------------------------------------
    IEnumerator Level_19()
    {
        
        // The first enemy appears 0.5 s after the coroutine starts. The opening group then runs
        // 0.5, 0.8, 1.1 and 1.9 s, a Hulecapter at 1.9 s, a 1.5 s gap, and Solj1 at 3.4 and 3.7 s.
        yield return new WaitForSeconds(0.5f);
        // NewEnimPref is assigned immediately before every NewEnimy call in this method, so keep
        // each assignment paired with the call that follows it.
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

        // This empty wait and the 0.3 s wait after it add up, giving a 1.5 s gap between the
        // Hulecapter and the next Solj1.
        yield return new WaitForSeconds(1.2f);

        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();

        // Second
        yield return new WaitForSeconds(2.4f);
        // This is the first Znana. It comes 2.4 s after the last Solj1 and is followed at 0.7 s
        // steps by one each of Solj1, Solj2 and Solj3.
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

        // At 3.2 s, this is one of the longer single pauses inside a group. The Solj3 after it
        // comes 1 s later.
        yield return new WaitForSeconds(3.2f);
        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();

        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();

        // The Debug.Log labels only write to the console and never yield, so each one prints in
        // the same frame as the spawn above it. The numbers in the labels do not follow the order
        // of the blocks, so use the code positions, not the label text, to find a block.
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

        // Wave 1 -------------------------------------------------------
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

        // As at the start, two waits run back to back here: 1.2 s plus 0.6 s gives 1.8 s between
        // the JeepFast and the next Solj1.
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
        //------------------------------------------------------------------------

        // Wave 2 ------------------------------------------------------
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

        // The 1.2 s and 0.4 s waits add up to a 1.6 s gap after the JeepFast before three Solj1
        // spawn 0.4 s apart.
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
        //------------------------------------------------------------------------

        // Wave 3 ---------------------------------------------------------------
        yield return new WaitForSeconds(5f);
        // A 5 s pause comes before this Solj3, one of the longest breaks so far, before a run of
        // three Solj1 at 0.6 s spacing.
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

        // This last 1 s wait adds to the 5.7 s pause that follows, so the next Solj1 arrives 6.7 s
        // after the JeepFast.
        yield return new WaitForSeconds(1f);
        Debug.Log("Wave 4");
        //-------------------------------------------------------------------------

        /// Wave 4
        yield return new WaitForSeconds(5.7f);
        // It is preceded by the single longest wait in the method, 5.7 s.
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
        NewEnimPref = Solj3;
        NewEnimy();
        // No wait separates these two spawns, so the Solj3 above and this Hulecapter are created
        // in the same frame.
        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Znana;
        NewEnimy();

        Debug.Log("Wave 5");
        //-------------------------------------------------

        /// Wave 5

        yield return new WaitForSeconds(5f);
        NewEnimPref = Znana;
        NewEnimy();
        // As with the earlier pair, Znana and Solj3 are created in the same frame, 5 s after the
        // previous group ended.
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

        // The label prints right after the third Solj1. The 5 s wait that follows is the break
        // before the next group.
        Debug.Log("Wave 6");
        //--------------------------------------

        /// Wave 6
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

        // The next group is short: three spawns over 6 s (Solj2 at 3 s, Solj3 at 4 s, Znana at 6
        // s).
        Debug.Log("Wave 7");
        //--------------------------------------------------

        /// Wave 7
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
        //------------------------------------

        /// Wave 8

        yield return new WaitForSeconds(3f);
        // This group is also three spawns. Znana, Hulecapter and Solj1 come 0.6 s apart after a 3
        // s break.
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();

        Debug.Log("Wave 9");
        //------------------

        /// Wave 9

        yield return new WaitForSeconds(2.2f);
        // Apart from the repeated block further down, this is the only other Jeep in the level;
        // every other vehicle spawn is JeepFast.
        NewEnimPref = Jeep;
        NewEnimy();

        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();

        // This wait adds to the next one, 1 s plus 0.7 s, so Znana comes 1.7 s after the JeepFast.
        yield return new WaitForSeconds(1f);

        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Znana;
        NewEnimy();

        /// Wave 10
        yield return new WaitForSeconds(2.5f);
        // This block has no Debug.Log label. It starts 2.5 s after the previous Znana.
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
        // Znana and the Solj1 below are created in the same frame, 1.1 s after the Hulecapter.
        NewEnimPref = Znana;
        NewEnimy();
        // From this spawn to the end of the method, the code repeats the earlier sequence with
        // identical prefabs and delays, from the opening Solj1 through the JeepFast that ends the
        // run of Solj1. Only the first step differs, since here there is no 0.5 s lead-in. The two
        // copies are separate code, so changing the timing in one does not change the other.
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

        // Second
        yield return new WaitForSeconds(2.4f);
        // This repeats the earlier Znana, Solj1, Solj2, Solj3 group at 0.7 s spacing, followed by
        // the same 3.2 s, 1 s and 2.5 s gaps.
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

        // Wave 1 -------------------------------------------------------
        Debug.Log("Wave 1");

        // This repeats the earlier block that starts with Solj2, including the combined 1.2 s plus
        // 0.6 s gap after the JeepFast.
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
        //------------------------------------------------------------------------

        // Wave 2 ------------------------------------------------------
        Debug.Log("Wave 2");

        // This repeats the earlier block of paired Solj1 spawns, with two Hulecapters and a
        // JeepFast between them.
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
        //------------------------------------------------------------------------

        // Wave 3 ---------------------------------------------------------------
        yield return new WaitForSeconds(5f);
        // This repeats the earlier group that starts after a 5 s pause: Solj3, three Solj1 at 0.6
        // s, then Znana and JeepFast.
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

        // FinalWave is set only after this last 1 s wait finishes. If the coroutine is stopped
        // earlier, for example by StopCoroutine or by the GameObject being deactivated or
        // destroyed, this line never runs and FinalWave is not set here.
        yield return new WaitForSeconds(1f);
        //-------------------------------------------------------------------------
        FinalWave = true;
    }
}
