/*
 * Runs the level 30 spawn schedule as a single coroutine. It alternates WaitForSeconds pauses with
 * spawn steps, and each step assigns NewEnimPref and then calls NewEnimy. The schedule runs from
 * the opening helicopter to a SoljTank followed by a 0.8 + 0.5 second gap, then plays a second
 * time with the same types and delays. Debug.Log calls only mark points along the way and steer
 * nothing. After the second pass and a further 0.8 seconds, FinalWave is set to true, and that
 * flag is the only result the method leaves behind apart from the last NewEnimPref value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Fabric;

public partial class waves : MonoBehaviour
{
    /// <summary>
    /// The schedule only advances when this method is started with StartCoroutine. Calling it
    /// directly just builds the iterator and spawns nothing. Unity stops the coroutine if this
    /// component's GameObject is deactivated or destroyed, and in that case FinalWave is never set.
    /// Every pause is a WaitForSeconds, which counts scaled time. A Time.timeScale of 0 freezes the
    /// schedule, and a Time.timeScale of 2 halves every gap.
    /// </summary>
    private IEnumerator Level_30()
    {
        // The first spawn comes 0.5 s after the coroutine starts. Tracing this opening run:
        // Hulecapter at 0.5 s, JeepFast at 1.1, Solj2 at 1.7, 2.1 and 2.6, Tank at 3.2, and the
        // log at 3.8 s. WaitForSeconds resumes on the first frame after the time has passed, so
        // real times land on frame boundaries and can drift a little later than these sums.
        yield return new WaitForSeconds(0.5f);
        // Each spawn step writes NewEnimPref first and calls NewEnimy right after. Swapping the
        // two lines would pair the call with the previous step's type.
        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // The label only goes to the console. Nothing in this method reads it, and changing or
        // removing it leaves timing and spawns unchanged.
        Debug.Log("Wave 6");

        yield return new WaitForSeconds(1.5f);
        // No yield separates these two steps, so Znana and Solj2 are both spawned in the same
        // frame, one right after the other.
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        // Back-to-back waits add up. The 0.6 s here plus the 1.5 s below makes a 2.1 s gap between
        // the Tank and the next JeepFast.
        yield return new WaitForSeconds(0.6f);


        yield return new WaitForSeconds(1.5f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // The two waits together give 1.1 s between the SoljTank and the next Solj2.
        yield return new WaitForSeconds(0.6f);
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // The labels in this schedule repeat and are not in numeric order ("Wave 6" came earlier).
        // A label alone therefore does not pin down a single point in the run.
        Debug.Log("Wave 5");



        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.7f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        // These two waits sum to 1.4 s between the Tank and the next Solj1.
        yield return new WaitForSeconds(0.6f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();

        // This 5 s pause is one of the longest single waits in the schedule. Only the 5.5 s and
        // 5.8 s waits further on are longer.
        yield return new WaitForSeconds(5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        Debug.Log("Wave 7");



        // Together with the 1 s wait just above, the gap after the Tank is 4 s before this Solj2
        // appears.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        // The log fires in the same frame as the Znana spawn, before the 0.6 s wait, so it marks
        // that spawn and not the SoljTank after it.
        Debug.Log("Wave 8");
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);


        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj2;
        NewEnimy();
        // The label fires in the same frame as the Solj2 spawn just above. The next spawn follows
        // 3 s later.
        Debug.Log("Wave 9");


        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(3.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // The same label text appeared a few steps earlier, so two console entries read "Wave 8"
        // in this stretch.
        Debug.Log("Wave 8");

        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = Tank;
        NewEnimy();
        // This log shares a frame with the Tank spawn. The SoljTank that follows still waits its
        // own 0.6 s.
        Debug.Log("Wave 9");

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // This wait and the next add up to 1.2 s between the SoljTank and the Solj1.
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        // Along with the 0.8 s above, the JeepFast-to-Znana gap here is 1.4 s.
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();

        // After a 1 s pause, Solj1 and Znana are spawned together in one frame. A 0.4–0.5 s burst
        // of soldiers follows.
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.6f);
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

        // The 5.5 s wait is the second longest single pause in the schedule and separates the
        // soldier burst from the next Tank.
        yield return new WaitForSeconds(5.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj3;
        NewEnimy();
        // The log sits between two spawns with no yield, so Solj3, the log entry and Solj1 all
        // happen in the same frame.
        Debug.Log("Wave 7");
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.2f);
        NewEnimPref = Solj2;
        NewEnimy();
        // At 0.2 s this is the shortest wait in the schedule. At low frame rates a single frame
        // can take most of it, so Solj2 and Solj1 can appear almost together.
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
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();

        // A 5 s lull follows the quick run of soldiers before the Tank, Solj3 and Hulecapter
        // group.
        yield return new WaitForSeconds(5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        Debug.Log("Wave 7");

        yield return new WaitForSeconds(4.2f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // This wait and the 0.5 s below put 1.1 s between the two SoljTank spawns.
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // This label is logged right after the 0.6 s wait ends, and the 1.2 s wait below then runs
        // before the next spawn.
        Debug.Log("Wave 1");
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj2;
        NewEnimy();

        // This is a pause with no spawn. Solj2 and Znana end up 1.5 s apart, and the blank lines
        // around it change nothing.
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();

        // A 4.5 s gap comes before this Tank. Then Solj1, Solj2 and Znana follow at 0.5 s steps,
        // arriving 0.5, 1.0 and 1.5 s after the Tank.
        yield return new WaitForSeconds(4.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Znana;
        NewEnimy();

        // This is a bare 2 s pause between the Znana above and the Solj2 below.
        yield return new WaitForSeconds(2f);

        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(2.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // This wait and the 0.4 s below put 1.0 s between the SoljTank and the paired Solj1/Znana.
        yield return new WaitForSeconds(0.6f);

        // From here, spawns come at a steady 0.4 s cadence, and Solj1 and Znana are spawned in
        // pairs within a single frame. A tight cluster of several soldiers at once is intended by
        // this layout.
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        // A 2.4 s breather splits the two 0.4 s clusters.
        yield return new WaitForSeconds(2.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(2.6f);
        NewEnimPref = Tank;
        NewEnimy();
        // The 0.6 s and 0.4 s waits give 1.0 s between the Tank and the next Solj1.
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();

        // A 3.4 s pause follows the Solj1/Hulecapter pair, which were spawned in one frame just
        // above.
        yield return new WaitForSeconds(3.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();

        // The 4.6 s and 0.4 s waits together leave a 5.0 s gap before the Solj1.
        yield return new WaitForSeconds(4.6f);
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // This log shares a frame with the Znana spawn. The next Solj1 comes 3.5 s later.
        Debug.Log("Wave 2");
        yield return new WaitForSeconds(3.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();

        // At 5.8 s, this is the longest single wait in the schedule. It follows the JeepFast.
        yield return new WaitForSeconds(5.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        // The label fires in the same frame as the Hulecapter. The Tank follows 2 s later.
        Debug.Log("Wave 3");
        yield return new WaitForSeconds(2f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // This is where the first pass ends. The 0.6 s here, plus 0.8 and 0.5 s below, means the
        // second pass's Hulecapter arrives 1.9 s after this SoljTank.
        yield return new WaitForSeconds(0.6f);

        // The first pass opened with a 0.5 s wait before its Hulecapter. The second pass gets an
        // extra 0.8 s in front of that same 0.5 s, so its opening gap is 1.3 s.
        yield return new WaitForSeconds(0.8f);
        yield return new WaitForSeconds(0.5f);
        // The second pass starts here and repeats the first pass step for step, with the same
        // types, delays and log labels. An edit made to only one pass makes the two halves of the
        // level play differently.
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // This is the same label, at the same relative point, as in the first pass. It lands 3.8 s
        // into the pass, counted from the wait before the Hulecapter.
        Debug.Log("Wave 6");

        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);


        // As in the first pass, the Tank and this JeepFast are 0.6 + 1.5 = 2.1 s apart.
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // This "Wave 5" label matches the first pass and again follows the SoljTank's 0.6 s wait.
        Debug.Log("Wave 5");



        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.7f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        // The label is logged after the Tank's trailing 1 s wait. The next Solj2 then comes after
        // another 3 s.
        Debug.Log("Wave 7");



        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        // As in the first pass, this log shares a frame with the Znana spawn.
        Debug.Log("Wave 8");
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);


        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj2;
        NewEnimy();
        Debug.Log("Wave 9");


        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(3.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        Debug.Log("Wave 8");

        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = Tank;
        NewEnimy();
        // The log fires in the same frame as the Tank. The SoljTank follows after 0.6 s.
        Debug.Log("Wave 9");

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.6f);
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

        // This repeats the first pass's 5.5 s lull before the Tank.
        yield return new WaitForSeconds(5.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj3;
        NewEnimy();
        Debug.Log("Wave 7");
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.2f);
        NewEnimPref = Solj2;
        NewEnimy();
        // The 0.2 s gap returns here, so Solj2 and Solj1 can land nearly at once when frames are
        // slow.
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
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.1f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();

        yield return new WaitForSeconds(5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        Debug.Log("Wave 7");

        yield return new WaitForSeconds(4.2f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // The second pass's "Wave 1" label, logged before a 1.2 s wait.
        Debug.Log("Wave 1");
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(4.5f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(2f);

        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(2.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // This repeats the dense 0.4 s cluster, where Solj1/Znana pairs spawn within single
        // frames.
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(2.6f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(3.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Tank;
        NewEnimy();

        // This repeats the combined 5.0 s gap from the 4.6 s and 0.4 s waits.
        yield return new WaitForSeconds(4.6f);
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // The label shares a frame with this Znana spawn.
        Debug.Log("Wave 2");
        yield return new WaitForSeconds(3.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();

        // This repeats the 5.8 s longest pause, after the JeepFast.
        yield return new WaitForSeconds(5.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(2.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        // This logs in the same frame as the Hulecapter. The final group of the second pass
        // follows.
        Debug.Log("Wave 3");
        yield return new WaitForSeconds(2f);
        NewEnimPref = Tank;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        // This is the last spawn's trailing wait. With the 0.8 s below, FinalWave flips 1.4 s
        // after the final SoljTank.
        yield return new WaitForSeconds(0.6f);

        yield return new WaitForSeconds(0.8f);

        // This is the only place the method sets FinalWave, and it is reached only after both
        // passes have finished. The method never sets the flag back to false, and the coroutine
        // ends right after this line.
        FinalWave = true;
    }


}
