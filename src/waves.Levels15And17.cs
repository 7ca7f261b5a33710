/*
 * Runs two fixed enemy schedules as Unity coroutines, one per level. Each is a straight run of
 * timed waits and spawns with no loops or branches. Every spawn writes the shared field
 * NewEnimPref and then calls NewEnimy, both declared elsewhere in this partial class, so each call
 * follows the value written just before it. Pauses come from yielding WaitForSeconds, which counts
 * scaled game time, so a schedule slows or freezes with Time.timeScale. Debug.Log lines only print
 * wave labels to the console. Each method ends by setting FinalWave to true, which happens only if
 * its coroutine runs to the last line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class waves : MonoBehaviour
{

	/// <summary>
	/// Level_15 is a private iterator, so code in this class must start it with StartCoroutine.
	/// Calling it directly only builds the enumerator and spawns nothing. Starting it twice runs
	/// two copies side by side: every spawn is doubled, and FinalWave is set when the first copy
	/// ends.
	/// </summary>
	IEnumerator Level_15()
	{
		
		//wave one begin

		yield return new WaitForSeconds(0.5f);

		// No yield separates these two pairs, so Znana and Solj3 spawn in the same frame, 0.5 s
		// after the coroutine starts. Keep each NewEnimPref write directly above its NewEnimy
		// call.
		NewEnimPref =Znana;
		NewEnimy();
		NewEnimPref =Solj3;
		NewEnimy();
		// Each wait counts from the previous spawn, not from the start. Solj1 lands at 0.5 + 3.7 =
		// 4.2 s and JeepFast at 4.2 + 1 = 5.2 s.
		yield return new WaitForSeconds(3.7f);
		NewEnimPref =Solj1;
		NewEnimy();

		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		// This 1.5 s wait adds to the 0.5 s one below, so the next Solj1 comes 2.0 s after the
		// JeepFast, at about 7.2 s. WaitForSeconds resumes on the first frame after its time has
		// passed, so each wait can run slightly long, and that extra builds up over the schedule.
		yield return new WaitForSeconds(1.5f);


		//pocni talas 1
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		// Prints in the same frame as the third Solj1, about 8.2 s in (7.2 + 0.5 + 0.5). It only
		// writes to the console and changes no timing.
		Debug.Log ("Wave 1");
		// This 4 s gap separates the quick Solj1 trio from the slower Solj2, Znana, Solj2 run at
		// 0.8 s spacing.
		yield return new WaitForSeconds(4f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);


		
		//pocni talas 2
		yield return new WaitForSeconds(1f);
		// The first spawn here comes 1.5 + 1 = 2.5 s after the JeepFast above.
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		Debug.Log ("Wave 2");
		yield return new WaitForSeconds(3.5f);
		// Five Solj1 spaced 0.4 s apart span 1.6 s from first to last. The 1 s wait after them
		// leads into a JeepFast, a pattern that recurs through both levels.
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		// These back-to-back waits add to 1.9 s between the JeepFast and the next Solj1.
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(1.7f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);




		//pocni talas 3
		Debug.Log ("Wave 3");
		// The Wave 3 log sits before this wait, so it prints 1.5 s after the JeepFast and the
		// group's first Solj1 follows 0.8 s later.
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(2.5f);
		// Jeep and JeepFast are separate fields. This group uses Jeep once here and JeepFast at
		// its end, so swapping the two changes which object is used.
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(1.4f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(4f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.7f);
		NewEnimPref =Solj3;
		NewEnimy();
		// Solj3 and Solj1 spawn in the same frame, since no wait sits between these two pairs.
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.8f);
		NewEnimPref =Znana;
		NewEnimy();

	
		//pocni talas 4
		Debug.Log ("Wave 4");
		// No wait follows the Znana above, so the Wave 4 log prints in that same frame. This 4 s
		// is the whole gap before the next Solj1.
		yield return new WaitForSeconds(4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj3;
		NewEnimy();
		// The same Znana, Solj1, Solj2, Solj3 run at 0.8 s spacing, followed by a 3.5 s pause,
		// appears again further down this wave. The two are separate copies, so editing one leaves
		// the other as it is.
		yield return new WaitForSeconds(3.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(4f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(3.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		// The waits add to 1.5 + 3 = 4.5 s between the JeepFast and this Znana.
		yield return new WaitForSeconds(3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref =Jeep;
		NewEnimy();

		
		//pocni talas 5
		Debug.Log ("Wave 5");
		// Wave 5 opens 3 s after the Jeep that closed Wave 4.
		yield return new WaitForSeconds(3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		// A 3 s lead-in before this JeepFast, in place of the 1 s used in most other groups.
		yield return new WaitForSeconds(3f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();

		
		//pocni talas 6
		Debug.Log ("Wave 6");
		// Waves 6 and 7 are three spawns each, and each opens with a 4 s gap after its log line.
		yield return new WaitForSeconds(4f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1.1f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(2.8f);
		NewEnimPref =Znana;
		NewEnimy();

				
		//pocni talas 7
		Debug.Log ("Wave 7");
		yield return new WaitForSeconds(4f);
		NewEnimPref =Znana;
		NewEnimy();
		// .8f is 0.8 s; the missing leading zero does not change the value.
		yield return new WaitForSeconds(.8f);
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(.8f);
		NewEnimPref =Solj1;
		NewEnimy();

		
		//pocni talas 8
		Debug.Log ("Wave 8");
		yield return new WaitForSeconds(4f);
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(.8f);
		NewEnimPref =Znana;
		NewEnimy();
		// Znana at 0.8 s after the split wait, then a 3 s pause before a Solj1 pair spaced 1.4 s
		// apart. The same shape repeats right after this.
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(.8f);
		NewEnimPref =Znana;
		NewEnimy();
		// FinalWave is set in the same frame as the last Znana, with no trailing wait. If the
		// coroutine is stopped with StopCoroutine or its GameObject is deactivated first, this
		// line never runs and the flag keeps its previous value.
		FinalWave = true;

			

	}
	
	
	
	
	
	
	
	
	
		//Level 17 waves 
	
	IEnumerator Level_17()
	{
		
		//wave one begin

		yield return new WaitForSeconds(0.5f);

		// Same opening as Level_15 with shorter gaps. Znana and Solj3 spawn together at 0.5 s,
		// Solj1 at 2.5 s and JeepFast at 3.1 s.
		NewEnimPref =Znana;
		NewEnimy();
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =Solj1;
		NewEnimy();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1f);


		//start wave 1
		yield return new WaitForSeconds(0.4f);
		// The first Solj1 here lands at 3.1 + 1 + 0.4 = 4.5 s. No log line marks this group.
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj3;
		NewEnimy();
		// Solj2 and Solj3 run 1 s apart after a 3 s pause, then Znana follows 2 s later to close
		// the group.
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =Znana;
		NewEnimy();

		

		
		//start wave 7
		Debug.Log ("Wave 7");
		// The log labels in this method are console text only. Nothing counts or reads them, so
		// renaming or moving them never changes when anything spawns.
		yield return new WaitForSeconds(3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Solj1;
		NewEnimy();

		
		//start wave 1
		Debug.Log ("Wave 1");
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(.5f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(.5f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =JeepFast;
		NewEnimy();
		// JeepFast here is followed by a single 1.2 s wait before the next Solj1, not the split
		// waits used elsewhere.
		yield return new WaitForSeconds(1.2f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(.4f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(.5f);
		NewEnimPref =Znana;
		NewEnimy();
			// Prints in the same frame as the Znana above. The 3 s below is the gap before the
			// five-Solj1 burst.
			Debug.Log ("Wave 2");
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		// The burst ends, JeepFast follows 0.8 s later, and the next Solj1 comes 1.2 s after that.
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.7f);
		NewEnimPref =Znana;
		NewEnimy();

		// Logged in the same frame as the Znana above, 1 s before Solj3.
		Debug.Log ("Wave 3");
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(1.8f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(0.85f);


	
		//pocni talas 4
		Debug.Log ("Wave 4");
		// The 0.85 s wait above plus this 0.9 s put the first Solj1 1.75 s after the JeepFast. The
		// log between them prints 0.85 s after the JeepFast.
		yield return new WaitForSeconds(0.9f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.9f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.9f);
		NewEnimPref =Solj1;
		NewEnimy();
		// At 6 s, this is the longest single pause in the group.
		yield return new WaitForSeconds(6f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(1.3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(2f);
		NewEnimPref =Solj3;
		NewEnimy();
		// Solj3 and Solj1 spawn together, with no wait between the pairs.
		NewEnimPref =Solj1;
		NewEnimy();
		// This trailing 1.2 s plus the 5 s after the Wave 5 log gives 6.2 s before the next Solj1.
		yield return new WaitForSeconds(1.2f);




		
		//pocni talas 5
		Debug.Log ("Wave 5");
		yield return new WaitForSeconds(5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();

		
		//pocni talas 6
		Debug.Log ("Wave 6");
		// A 6 s gap after the Solj1 pair that ended Wave 5.
		yield return new WaitForSeconds(6f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		// No wait follows the 0.6 s above, so two Solj1 spawn in the same frame.
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.2f);
		// Waits add to 1.2 + 0.3 = 1.5 s between the JeepFast and the next Solj1.
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		
		//pocni talas 7
		Debug.Log ("Wave 7");
		yield return new WaitForSeconds(3.3f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1.1f);
		NewEnimPref =Solj3;
		NewEnimy();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref =Znana;
		NewEnimy();

		//pocni talas 8
		Debug.Log ("Wave 8");
		// A 3.3 s gap after the Znana that closed the previous group.
		yield return new WaitForSeconds(3.3f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		// Logged in the same frame as the Solj1 above, 2.5 s before the Jeep.
		Debug.Log ("Wave 9");
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =Jeep;
		NewEnimy();
		yield return new WaitForSeconds(.7f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		// The waits add to 1 + 0.7 = 1.7 s between the JeepFast and this Znana.
		yield return new WaitForSeconds(.7f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(2.2f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1.0f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.1f);
		// 1.1 + 0.6 = 1.7 s from the JeepFast to the Znana that ends this stretch.
		yield return new WaitForSeconds(.6f);
		NewEnimPref =Znana;
		NewEnimy();

			
		//pocni talas 5
		Debug.Log ("Wave 5");
		// This group and the one after it repeat, wait for wait and spawn for spawn, the earlier
		// groups logged as Wave 5 and Wave 6. They are separate copies, so changing one leaves the
		// other as it is.
		yield return new WaitForSeconds(5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();

		
		//pocni talas 6
		Debug.Log ("Wave 6");
		yield return new WaitForSeconds(6f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(3f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Znana;
		NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(2.5f);
		NewEnimPref =Solj2;
		NewEnimy();
		yield return new WaitForSeconds(1f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref =Solj1;
		NewEnimy();
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.2f);
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.3f);
		NewEnimPref =Solj1;
		NewEnimy();
		// This is where the repeat ends. A 3.2 s pause leads into another five Solj1 spaced 0.4 s
		// apart, spanning 1.6 s.
		yield return new WaitForSeconds(3.2f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref =JeepFast;
		NewEnimy();
		yield return new WaitForSeconds(1.2f);
		// 1.2 + 0.4 = 1.6 s after the JeepFast, then three more Solj1 and a final Znana 0.7 s
		// after the last of them.
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref =Solj1;
		NewEnimy();
		yield return new WaitForSeconds(0.7f);
		NewEnimPref =Znana;
		NewEnimy();
		// As in Level_15, FinalWave is set in the same frame as the closing Znana. It is reached
		// only if the coroutine runs through every wait without being stopped.
		FinalWave = true;

			
		
	}


}
