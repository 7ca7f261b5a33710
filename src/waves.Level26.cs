/*
 * Drives a level's enemy schedule from a single coroutine: every spawn assigns the shared
 * NewEnimPref field and then calls NewEnimy, and WaitForSeconds yields in between set the spacing.
 * Control alternates between this method and the engine, which resumes it each time a wait
 * expires, so the pace comes entirely from the literal delays. The method writes only to
 * NewEnimPref and, after the last wait, to FinalWave, which is how code outside the coroutine can
 * learn the schedule has run out. Calling Level_26 directly only builds the enumerator; nothing
 * spawns until it is passed to StartCoroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using Fabric;

public partial class waves : MonoBehaviour
{

    /// <summary>
    /// Steps between two yields all run inside one frame, and each yield hands control back to the
    /// engine until its wait is over. The body has no branches or loops, so every run produces the
    /// same spawns with the same delays.
    /// </summary>
    IEnumerator Level_26()
    {
        // Even the first spawn is delayed: the coroutine starts by waiting 0.5 s, so nothing
        // appears on the frame StartCoroutine is called.
        yield return new WaitForSeconds(0.5f);
        // Assignment must come before the call: with the two lines swapped, NewEnimy would run
        // while NewEnimPref still held the previous prefab. Coroutines only switch at yield
        // points, so no other coroutine can overwrite NewEnimPref between an assignment and the
        // NewEnimy call that follows it.
        NewEnimPref = Hulecapter;
        NewEnimy();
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
        // Worked timing for the opening group: waits of 0.5, 0.6, 0.6, 0.4, 0.5 and 0.6 s place
        // the spawns at 0.5, 1.1, 1.7, 2.1, 2.6 and 3.2 s and this log at 3.8 s, and the 1.5 s
        // wait below puts the next Znana at 5.3 s.
        Debug.Log("Wave 6");
        yield return new WaitForSeconds(1.5f);

        // No yield separates Znana from the Solj1 below, so both are spawned in the same frame;
        // the same holds wherever two assign-and-call pairs sit next to each other without a wait.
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
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // Back-to-back waits add up, 0.6 + 1.5 = 2.1 s here; each one resumes on the first frame
        // after its time has passed, so the real gap can run slightly past the sum.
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
        // Second Solj1 in the same frame as the one just above.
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
        // Every SoljTank spawn in the level is followed by a 0.6 s wait and then a second wait,
        // here 0.5 s, giving 1.1 s before the next Solj2.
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

        // Solj3 and Hulecapter likewise arrive together, followed by a 1.5 s pause before the next
        // Znana.
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();

        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        // The log text is only written to the console; no counter or field in this method follows
        // it, so editing or reordering these messages has no effect on spawning.
        Debug.Log("Wave 5");
        yield return new WaitForSeconds(1.5f);

        NewEnimPref = Znana;
        NewEnimy();
        NewEnimPref = Solj3;
        NewEnimy();

        yield return new WaitForSeconds(1f);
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

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();
        // At 5 s this wait ties with the later one before Solj2 as the longest gap in the whole
        // schedule.
        yield return new WaitForSeconds(5f);
        NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        Debug.Log("Wave 7");
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 this 3 s wait, like
        // every other one, stops advancing and the whole schedule freezes where it is.
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 8");
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = SoljTank;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        NewEnimPref = Solj1;
        NewEnimy();

        Debug.Log("Wave 9");
        yield return new WaitForSeconds(3f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1f);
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
        // A log between a spawn and a wait takes no game time; the SoljTank below still comes 0.6
        // s after the Solj1 above.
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
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Solj1;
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
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = JeepFast;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(4f);
        NewEnimPref = Solj1;
        NewEnimy();
        // This log sits between two spawns with no yield, so the Solj1 calls on either side of it
        // share a frame; with the 0.2 s waits below, four Solj1 arrive at t, t, t + 0.2 and t +
        // 0.4 s, the tightest burst in the level.
        Debug.Log("Wave 7");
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
        yield return new WaitForSeconds(5f);
        NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1f);
        NewEnimPref = Solj3;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        Debug.Log("Wave 7");

        yield return new WaitForSeconds(1.2f);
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
        yield return new WaitForSeconds(1f);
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
        yield return new WaitForSeconds(0.4f);
        // Up to the 3.4 s wait below, short runs of Solj1 spaced 0.4 s apart each end with a Znana
        // in the same frame as their last Solj1, broken once by a SoljTank.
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
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        NewEnimPref = Znana;
        NewEnimy();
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
        yield return new WaitForSeconds(0.4f);
        NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        NewEnimPref = Hulecapter;
        NewEnimy();
        yield return new WaitForSeconds(0.8f);
        NewEnimPref = Znana;
        NewEnimy();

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
        yield return new WaitForSeconds(2.8f);

        NewEnimPref = Hulecapter;
        NewEnimy();
        // The log comes in the same frame as the Hulecapter spawn, and the 2 s wait that follows
        // leads into the last group.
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
        // The last two waits, 0.6 + 0.8 = 1.4 s, come after the final SoljTank, so FinalWave turns
        // true 1.4 s after the last spawn rather than with it.
        yield return new WaitForSeconds(0.8f);
        // Set once, at the very end, and never cleared here; after it the enumerator finishes and
        // the coroutine ends. If the coroutine is stopped early, by StopCoroutine or by its
        // GameObject being deactivated or destroyed, this line is never reached and FinalWave
        // keeps its previous value.
        FinalWave = true;

    }
}
