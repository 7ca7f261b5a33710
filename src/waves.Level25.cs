/*
 * Drives one level's enemy schedule as a single Unity coroutine. Level_25 walks a hard-coded list
 * of spawn steps; each step assigns the NewEnimPref field and then calls NewEnimy, and
 * WaitForSeconds yields set the gaps between steps. NewEnimPref, NewEnimy and FinalWave are
 * declared in other parts of the partial waves class, so this method works on that shared state
 * and keeps no state of its own. Debug.Log lines only write wave labels to the console. Setting
 * FinalWave to true is the last step, taken after every spawn here has been issued.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class waves : MonoBehaviour {

    /// <summary>
    /// Runs only when handed to StartCoroutine on this component; calling it directly just builds
    /// the iterator and spawns nothing. Unity resumes it after each yield, so the method is one
    /// timeline whose steps are separated only by the WaitForSeconds values. If the coroutine is
    /// stopped, or its GameObject is disabled or destroyed, it ends early and FinalWave is never
    /// set.
    /// </summary>
    IEnumerator Level_25()
    {
        // WaitForSeconds counts scaled game time. With Time.timeScale at 0 the schedule halts, and
        // at 2 it runs twice as fast. The first spawn therefore comes half a second of game time
        // after the coroutine starts.
        yield return new WaitForSeconds(0.5f);

        // Every spawn step has this shape: assign NewEnimPref, then call NewEnimy straight away
        // with no yield in between. Keep each pair adjacent and in this order when inserting,
        // moving or deleting steps.
        NewEnimPref = Hulecapter;
        NewEnimy();
        // Each wait is measured from the step just before it, not from the start of the level.
        // Lengthening any gap here shifts every later spawn, the wave labels and the FinalWave
        // flag by the same amount.
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // Debug.Log only writes to the console. The numbers in these labels gate or count nothing,
        // so editing them changes log output and nothing else.
        Debug.Log("Wave 6");
        // Back-to-back yields simply add. With the 0.6 s above, the gap from the SoljTank spawn to
        // the next Znana is 0.6 + 1.5 = 2.1 s of game time.
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();
         
        // No yield separates this step from the Znana call above, so both spawns are issued in the
        // same frame.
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
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
         
        // Two waits in a row give 0.6 + 1.5 = 2.1 s between the SoljTank and the JeepFast step.
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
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
        // The 1.2 s pause here is longer than the 0.4 to 0.6 s gaps around it, so the Solj1 above
        // and the JeepFast below arrive as separate clusters.
        yield return new WaitForSeconds(1.2f);

        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj1;
        NewEnimy();

        // The previous Solj1 has no wait after it, so two Solj1 spawns are issued in the same
        // frame here.
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // 0.6 + 0.5 = 1.1 s between the SoljTank and the next Solj2.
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
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Solj3;
        NewEnimy();
        // Solj3 and Hulecapter are issued in the same frame. A 1.5 s lull follows.
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        
        // Logged after the SoljTank's trailing 0.6 s wait and before a further 1.5 s, so the label
        // lands 0.6 s into a 2.1 s gap.
        Debug.Log("Wave 5");
        yield return new WaitForSeconds(1.5f);

        // Znana and Solj3 spawn in one frame, then 1.0 s passes before the next Solj1.
        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);


        // The 0.6 s above plus this 0.8 s puts 1.4 s between the SoljTank and the next Solj1.
        yield return new WaitForSeconds(0.8f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();

        // A 5 s pause. Because every later step is timed from the one before it, changing this
        // value moves everything after it by the same amount.
        yield return new WaitForSeconds(5f);

        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(0.8f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

        NewEnimPref = JeepFast;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

         
        // Logged after the 1.0 s wait above and before the 3.0 s wait below, so the label falls
        // between spawns, not on one.
        Debug.Log("Wave 7");

        yield return new WaitForSeconds(3.0f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        
        
        // Logged in the same frame as the Znana spawn, before the 0.6 s wait.
        Debug.Log("Wave 8");

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);



        // 0.6 + 0.4 = 1.0 s between the SoljTank and the Hulecapter.
        yield return new WaitForSeconds(0.4f);

        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();

        // Logged in the same frame as the Solj1 just above, then 3.0 s pass before the next spawn.
        Debug.Log("Wave 9");

        yield return new WaitForSeconds(3.0f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

        NewEnimPref = JeepFast;
        NewEnimy();

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(1.2f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // The same label texts appear at more than one point in the method. A log search by label
        // will match several places in the timeline, so use the surrounding spawns to tell them
        // apart.
        Debug.Log("Wave 8");

        yield return new WaitForSeconds(2.5f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();

        Debug.Log("Wave 9");

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);



        // 0.6 + 0.6 = 1.2 s between the SoljTank and this Solj1.
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);

        // 0.8 + 0.6 = 1.4 s after the JeepFast before the Znana.
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

        // Solj1 and Znana below are issued in the same frame, followed by 1.6 s.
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

        yield return new WaitForSeconds(1.5f);

        NewEnimPref = JeepFast;
        NewEnimy();

        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

        NewEnimPref = Solj1;
        NewEnimy();

        // A 4.0 s lull before a dense burst of Solj1 spawns.
        yield return new WaitForSeconds(4.0f);
        NewEnimPref = Solj1;
        NewEnimy();

        // Two Solj1 spawns are issued in this frame, one on each side of the log line.
        Debug.Log("Wave 7");
        NewEnimPref = Solj1;
        NewEnimy();
        // 0.2 s is the shortest gap in the method. A wait ends on the first frame after its time
        // has passed, so at low frame rates such short gaps stretch to at least one frame's
        // length.
        yield return new WaitForSeconds(0.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.2f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(1.1f);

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

        // 5.0 s of quiet after the Solj3, the same length as the earlier 5 s lull.
        yield return new WaitForSeconds(5.0f);

        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(1.0f);

        NewEnimPref = Solj3;
        NewEnimy();

        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Hulecapter;
        NewEnimy();


        // Logged in the same frame as the Hulecapter above, then 1.2 s before the Znana.
        Debug.Log("Wave 7");
        yield return new WaitForSeconds(1.2f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // 0.6 + 0.5 = 1.1 s between the SoljTank and the Solj1.
        yield return new WaitForSeconds(0.5f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // Logged after the SoljTank's 0.6 s wait, then a further 1.2 s passes, giving 1.8 s before
        // the Solj2.
        Debug.Log("Wave 1");



        yield return new WaitForSeconds(1.2f);

        NewEnimPref = Solj2;
        NewEnimy();

        yield return new WaitForSeconds(0.5f);

        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(0.5f);

        NewEnimPref = Hulecapter;
        NewEnimy();

        // A 4.5 s pause after the Hulecapter before the JeepFast.
        yield return new WaitForSeconds(4.5f);

        NewEnimPref = JeepFast;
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
        yield return new WaitForSeconds(1.0f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);



        // 0.6 + 0.4 = 1.0 s between the SoljTank and the Solj1.
        yield return new WaitForSeconds(0.4f);

        NewEnimPref = Solj1;
        NewEnimy();

        // From here, Solj1 and Znana are often paired in one frame between 0.4 s gaps. Each pair
        // issues two spawns at the same moment.
        NewEnimPref = Znana;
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

        NewEnimPref = Znana;
        NewEnimy();

        // 2.4 s separates this burst from the next Solj1 group.
        yield return new WaitForSeconds(2.4f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.4f);

        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.4f);

        NewEnimPref = Solj1;
        NewEnimy();

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);



        // 0.6 + 0.4 = 1.0 s between the SoljTank and this burst.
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

        NewEnimPref = Znana;
        NewEnimy();
        // The longest gap in this stretch, 3.4 s, after the Solj1 and Znana pair.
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
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);



        // 0.6 + 0.4 = 1.0 s after the SoljTank.
        yield return new WaitForSeconds(0.4f);

        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // Logged in the same frame as the Znana spawn, then 3.5 s pass.
        Debug.Log("Wave 2");
        yield return new WaitForSeconds(3.5f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // 0.6 + 0.8 = 1.4 s between the SoljTank and the Hulecapter.
        yield return new WaitForSeconds(0.8f);

        NewEnimPref = Hulecapter;
        NewEnimy();

        yield return new WaitForSeconds(1.2f);

        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = JeepFast;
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

        // 2.8 s pass before the Hulecapter.
        yield return new WaitForSeconds(2.8f);

        NewEnimPref = Hulecapter;
        NewEnimy();
        // Logged in the same frame as the Hulecapter, then 2 s before the last group starts.
        Debug.Log("Wave 3");

        yield return new WaitForSeconds(2f);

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

        yield return new WaitForSeconds(0.8f);

        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);

        // With the 0.6 s above, FinalWave is raised 1.4 s after the last SoljTank spawn.
        yield return new WaitForSeconds(0.8f);

        // Assigned once, as the final statement, after every NewEnimy call in this method has been
        // made. This method never resets it. The coroutine ends right after, so nothing here
        // follows the flag.
        FinalWave = true;

    }
}
