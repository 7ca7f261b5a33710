/*
 * Runs one level's enemy release as a Unity coroutine. Each step sets NewEnimPref to one of the
 * class's enemy prefab fields and then calls NewEnimy, so the value assigned just before a call
 * picks what that call releases. Pauses come from yielding WaitForSeconds, which suspends the
 * coroutine and resumes it on a later frame. Console lines mark points in the run but change
 * nothing. Only after every step and pause has run does the coroutine set FinalWave to true, the
 * one piece of state it leaves for other code to read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class waves : MonoBehaviour {

	/// <summary>
	/// Because it returns an IEnumerator, this method runs only when handed to StartCoroutine;
	/// calling it directly just builds the iterator and releases nothing. It then advances one
	/// yield at a time, so the level spans many frames. If the coroutine is stopped, or its
	/// GameObject is deactivated or destroyed part way, the remaining releases never happen and
	/// FinalWave keeps its old value.
	/// </summary>
	IEnumerator Level_28()
	{

		// The first release waits half a second, so nothing appears on the frame the coroutine
		// starts.
		yield return new WaitForSeconds(0.5f);

		// The assignment must come before the call every time; if the two lines were swapped,
		// NewEnimy would see the previous step's prefab, here whatever the field held before the
		// level began.
		NewEnimPref = Hulecapter;
		NewEnimy ();

		// WaitForSeconds counts scaled game time: at Time.timeScale 0 the schedule halts, and at 2
		// this 0.6 s pause passes in 0.3 real seconds. Each wait ends on the first frame after its
		// time has passed, so at 60 frames per second it can run up to about 1/60 s long, and
		// these small overshoots add up over the level.
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = JeepFast;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		// Debug.Log only writes to the Unity console, so these label texts can change without
		// affecting timing or spawning.
		Debug.Log ("Wave 6");

		yield return new WaitForSeconds(1.5f);
		// No yield separates these two releases, so both happen in the same frame. Any
		// assignment-and-call pairs without a wait between them behave this way.
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj3;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3;
		NewEnimy ();

		yield return new WaitForSeconds(0.7f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank;
		NewEnimy ();
		// Back-to-back waits add up: this 0.6 s plus the 1.5 s below hold the coroutine for 2.1 s
		// between the Tank and the JeepFast.
		yield return new WaitForSeconds(0.6f);

		yield return new WaitForSeconds(1.5f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2.8f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();

		// With the 0.5 s wait that follows, the SoljTank and the next Solj2 are 1.1 s apart.
		yield return new WaitForSeconds(0.6f);

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();

		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		// The console shows the labels in the order they are reached here, so read them against
		// this sequence rather than by their numbers.
		Debug.Log ("Wave 5");
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(2.7f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Hulecapter;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		// One of the longest holds in the level: the Znana releases just before and just after are
		// 5 s apart.
		yield return new WaitForSeconds(5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(1f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(1f);

		Debug.Log ("Wave 7");

		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(4f);
		NewEnimPref = Solj3;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		// The label is logged in the same frame as the Znana release above it, with no time
		// between them.
		Debug.Log ("Wave 8");

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj2;
		NewEnimy ();
		Debug.Log ("Wave 9");
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds(3.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		// The same label text appears more than once in this method, so a log line alone doesn't
		// show which point was reached; the log order or timestamp is needed.
		Debug.Log ("Wave 8");

		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(2.6f);
		NewEnimPref = Tank;
		NewEnimy ();
		Debug.Log ("Wave 9");
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = JeepFast;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);


		// Together with the 0.8 s wait above, this gives 1.4 s between the JeepFast and the Znana.
		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(3f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(2.8f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(1.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		// A 5.5 s gap, after which the Tank, Solj2 and Solj1 arrive over the next 2.5 s.
		yield return new WaitForSeconds(5.5f);
		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(4f);

		NewEnimPref = Solj3;
		NewEnimy ();
		Debug.Log ("Wave 7");


		// The Solj3 above, the log line and this Solj1 all happen in one frame, because there is
		// no yield between them.
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.2f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.3f);

		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(1.1f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.5f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(5f);
		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds(1f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		Debug.Log ("Wave 7");

		// After the Hulecapter above, the level holds for 4.2 s before the Znana.
		yield return new WaitForSeconds(4.2f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);


		// Added to the 0.6 s wait just above, the SoljTank and this Solj1 are 1.1 s apart.
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		Debug.Log ("Wave 1");
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(4.5f);

		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(1f);

		NewEnimPref = Solj3;
		NewEnimy ();


		yield return new WaitForSeconds(1.5f);

		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(2.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);




		// Added to the previous wait, this makes a 1.0 s gap: 0.6 s plus 0.4 s.
		yield return new WaitForSeconds(0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);

		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);

		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2.4f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();

		yield return new WaitForSeconds(2.6f);
		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);




		// As above, 0.6 s plus 0.4 s gives 1.0 s between the Tank and the next Solj1.
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Hulecapter;
		NewEnimy ();

		yield return new WaitForSeconds(3.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = Tank;
		NewEnimy ();

		yield return new WaitForSeconds(4.6f);


		// Added to the 4.6 s wait above, this makes a 5.0 s pause after the Tank.
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Hulecapter;
		NewEnimy ();

		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		Debug.Log ("Wave 2");

		yield return new WaitForSeconds(3.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj2;
		NewEnimy ();

		yield return new WaitForSeconds(2.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);



		// The two waits here add to 1.4 s (0.6 s plus 0.8 s) between the SoljTank and the
		// Hulecapter.
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		yield return new WaitForSeconds(1.2f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();

		yield return new WaitForSeconds(0.6f);
		NewEnimPref = JeepFast;
		NewEnimy ();

		// At 5.8 s, this is the longest single wait in the level.
		yield return new WaitForSeconds(5.8f);
		NewEnimPref = Solj2;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.4f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(2.8f);
		NewEnimPref = Hulecapter;
		NewEnimy ();
		Debug.Log ("Wave 3");


		yield return new WaitForSeconds(2f);

		NewEnimPref = Tank;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj1;
		NewEnimy ();
		yield return new WaitForSeconds(0.5f);
		NewEnimPref = Solj3;
		NewEnimy ();
		yield return new WaitForSeconds(0.8f);
		NewEnimPref = Znana;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);
		NewEnimPref = SoljTank;
		NewEnimy ();
		yield return new WaitForSeconds(0.6f);

		// Added to the 0.6 s wait above, this leaves 1.4 s between the last SoljTank release and
		// the flag being set.
		yield return new WaitForSeconds(0.8f);

		// This is the only place FinalWave is set, and it runs only after every release above. It
		// marks the end of the release schedule; nothing in this method waits for released enemies
		// to be gone. The iterator then finishes, so the coroutine ends. Starting it again would
		// replay the whole schedule from the 0.5 s wait at the top and set the flag again at the
		// end.
		FinalWave = true;
	}
}
