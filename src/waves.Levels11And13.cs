/*
 * Two coroutines play fixed, hand-written schedules, one per level. Each step assigns a prefab
 * field to NewEnimPref, calls NewEnimy, and then usually yields a WaitForSeconds. No input changes
 * the order or the gaps. The only state written here is NewEnimPref, set before every call, and
 * FinalWave, set once as the very last step. Debug.Log lines only print labels and don't affect
 * timing. Calls with no yield between them run in the same frame.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class waves : MonoBehaviour
{		
		/// <summary>
		/// Runs as a Unity coroutine. Each yielded WaitForSeconds suspends it for that many seconds
		/// of scaled time, so Time.timeScale at 0 freezes the schedule and a higher scale shortens
		/// every gap alike. Unity stops a coroutine when its GameObject is deactivated or
		/// destroyed, and FinalWave is then never set.
		/// </summary>
		IEnumerator Level_11()
		{

				// Tracing the gaps from the start: Solj1 comes at 0.5, 1.2, 1.9 and 2.6 s, Znana
				// at 4.1 s, and Jeep at 9.1 s. Each wait resumes on the first frame after it
				// elapses, so real times drift slightly later than these sums.
				yield return new WaitForSeconds(0.5f);

				// In both schedules every NewEnimy call comes right after an assignment to
				// NewEnimPref. When reordering, move the pair together, or NewEnimPref will still
				// hold the previous assignment when the call runs.
				NewEnimPref = Solj1;//1
			
				NewEnimy ();
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Znana;

				NewEnimy ();//2
				// This 5 s gap separates the first five calls from the Jeep call at 9.1 s.
				yield return new WaitForSeconds(5f);

				NewEnimPref = Jeep;

				NewEnimy ();//3

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

	
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj3;

				NewEnimy ();//4

				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Znana;

				NewEnimy ();//5

				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj2;

				NewEnimy ();//6

				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//7
				yield return new WaitForSeconds(3f);

				NewEnimPref = Solj3;

				// No yield separates this call from the next, so Solj3 and Solj1 are both
				// requested in one frame at about 20.5 s.
				NewEnimy ();//8
				NewEnimPref = Solj1;

				NewEnimy ();

				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Znana;

				NewEnimy ();//11

				// Fifteen NewEnimy calls come before this label. It prints in the Znana call's
				// frame at about 22 s, just before the 7 s pause.
				Debug.Log ("Wave 1");

				yield return new WaitForSeconds(7f);

				NewEnimPref = Solj2;

				NewEnimy ();//12
				yield return new WaitForSeconds(2f);

				NewEnimPref = Znana;

				NewEnimy ();//13

				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj2;

				NewEnimy ();//14
				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//15

				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj3;

				NewEnimy ();//16
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj1;

				NewEnimy ();//17
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2;

				NewEnimy ();//18
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//19

				Debug.Log ("Wave 2");
				// Wave 2 prints at about 41 s. The pause after it gives the second half of the
				// level its first break.
				yield return new WaitForSeconds(6f);

				NewEnimPref = Solj3;

				NewEnimy ();//20

				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj1;

				NewEnimy ();//21
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//22

				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//23
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//24
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//25

				// After this 2 s pause, at about 56 s, the log and the Znana and Solj3 calls below
				// all run in one frame.
				yield return new WaitForSeconds(2f);

				Debug.Log ("Wave 3");

				NewEnimPref = Znana;

				NewEnimy ();//26




				NewEnimPref = Solj3;

				NewEnimy ();//27
				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj1;

				NewEnimy ();



				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

	
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(2f);

				NewEnimPref = Znana;

				NewEnimy ();//34
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//36
				// Wave 4 shares a frame with the Solj1 call at about 68.1 s, and an 8 s pause
				// follows.
				Debug.Log ("Wave 4");
				yield return new WaitForSeconds(8f);

				NewEnimPref = Jeep;

				NewEnimy ();//37
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//38
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//39
				yield return new WaitForSeconds(6f);

				NewEnimPref = Solj1;

				NewEnimy ();//40
				yield return new WaitForSeconds(1.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//41
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//42

				Debug.Log ("Wave 5");

				yield return new WaitForSeconds(7f);

				NewEnimPref = Solj2;

				NewEnimy ();//43
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj3;

				NewEnimy ();//44
				yield return new WaitForSeconds(2f);

				NewEnimPref = Znana;

				NewEnimy ();//45


				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				Debug.Log ("Wave 6");

				// Wave 6 prints at about 99.3 s with the Jeep call, and the next call comes 8 s
				// later.
				yield return new WaitForSeconds(8f);

				NewEnimPref = Znana;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				Debug.Log ("Wave 7");

				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj3;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//45



				yield return new WaitForSeconds(6f);

				NewEnimPref = Znana;

				NewEnimy ();//45
				yield return new WaitForSeconds(2.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				// From this Jeep call down to the Solj3 call there is no yield. Jeep, Znana and
				// Solj3 are all requested at about 133.7 s, and both labels print in that same
				// frame.
				NewEnimy ();//45
				Debug.Log ("Wave 8");

				Debug.Log ("Wave 3");

				// From here to the Solj1 call near the end, the calls and gaps repeat, step for
				// step, those that followed the first Wave 3 label. That stretch is 54.3 s long,
				// so it ends at about 188 s. The two copies are separate code, so editing one
				// leaves the other unchanged.
				NewEnimPref = Znana;

				NewEnimy ();//26




				NewEnimPref = Solj3;

				NewEnimy ();//27
				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj1;

				NewEnimy ();



				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();

	
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(2f);

				NewEnimPref = Znana;

				NewEnimy ();//34
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//36
				Debug.Log ("Wave 4");
				yield return new WaitForSeconds(8f);

				NewEnimPref = Jeep;

				NewEnimy ();//37
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//38
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//39
				yield return new WaitForSeconds(6f);

				NewEnimPref = Solj1;

				NewEnimy ();//40
				yield return new WaitForSeconds(1.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//41
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//42

				Debug.Log ("Wave 5");

				yield return new WaitForSeconds(7f);

				NewEnimPref = Solj2;

				NewEnimy ();//43
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj3;

				NewEnimy ();//44
				yield return new WaitForSeconds(2f);

				NewEnimPref = Znana;

				NewEnimy ();//45


				yield return new WaitForSeconds(2f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				Debug.Log ("Wave 6");

				yield return new WaitForSeconds(8f);

				NewEnimPref = Znana;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//45

				// The repeat stops here. Instead of a Wave 7 label, a 7 s pause leads into the
				// last four calls: Znana, Solj1, Solj2 and Solj3, at about 195, 197, 199 and 200
				// s.
				yield return new WaitForSeconds(7f);

				NewEnimPref = Znana;

				NewEnimy ();//45
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj2;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;

				NewEnimy ();
				// Set in the same frame as the final Solj3 call, with no wait after it. It becomes
				// true as soon as the last call returns, and the coroutine then ends.
				FinalWave = true;
		}



		/// <summary>
		/// Same step pattern as Level_11, with its own timing. Jeep comes at 0.5 s, Solj1 at 1.2
		/// and 1.9 s, Solj3 at 2.9 s, Znana at 3.4 s and Solj2 at 8.4 s.
		/// </summary>
		IEnumerator Level_13()
		{
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Jeep;

				NewEnimy ();//1
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//2

				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;

				NewEnimy ();	//3

				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;

				NewEnimy ();//4
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Znana;

				NewEnimy ();//5
				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj2;

				NewEnimy ();//6
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;

				NewEnimy ();//7
				// No yield before this, so Solj3 and Solj1 share a frame at about 9.4 s. Znana and
				// the Wave 1 label follow 1 s later.
				NewEnimPref = Solj1;

				NewEnimy ();//8

				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//9
				Debug.Log ("Wave 1");

				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj2;

				NewEnimy ();//10
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//11
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2;

				NewEnimy ();//12

				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;

				NewEnimy ();//13

				yield return new WaitForSeconds(1.2f);

				NewEnimPref = Solj1;

				NewEnimy ();//14
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2;

				NewEnimy ();//15

				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//16

				Debug.Log ("Wave 2");
				// After this 4 s pause, eight Solj1 calls follow 0.5 s apart, from about 25.6 s to
				// 29.1 s, with Znana 1 s after the last.
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1;

				NewEnimy ();//18
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//19

				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//20	
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//21
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//22
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//23
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//24
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//25
			
				yield return new WaitForSeconds(2f);

				NewEnimPref = Solj3;

				NewEnimy ();//26
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//27
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//28
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//29

				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Znana;

				NewEnimy ();//30
				Debug.Log ("Wave 3");

				// The 3 s pause ends at about 37.6 s, where Znana and Solj3 are requested in one
				// frame.
				yield return new WaitForSeconds(3f);

				NewEnimPref = Znana;

				NewEnimy ();//31




				NewEnimPref = Solj3;

				NewEnimy ();//32
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1;

				NewEnimy ();//33



				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//34

				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//35

	

				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//36
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//37
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//38
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//38
				Debug.Log ("Wave 4");
				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj1;

				NewEnimy ();//39


				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//40
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//41
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//42
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//43


				// The group Znana, Solj1, Solj2, Solj3, with 1 s spacing, runs twice with a 4 s
				// pause between. Each run spans 3 s, starting at about 57.1 s and 64.1 s.
				yield return new WaitForSeconds(4f);

				NewEnimPref = Znana; 

				NewEnimy ();//44
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1; 

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2; 

				NewEnimy ();//46
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;//47

				NewEnimy ();
				yield return new WaitForSeconds(4f);

				NewEnimPref = Znana; 

				NewEnimy ();//44
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1; 

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2; 

				NewEnimy ();//46
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;//47

				NewEnimy ();
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1; 

				NewEnimy ();//44
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1; 

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3; 

				NewEnimy ();//46
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;//47

				NewEnimy ();
			
				// Another 4 s gap. The Wave 5 label then prints with the Jeep call at about 81 s.
				yield return new WaitForSeconds(4f);

				NewEnimPref = Znana; 

				NewEnimy ();//44
				yield return new WaitForSeconds(1.2f);

				NewEnimPref = Solj1; 

				NewEnimy ();//45
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1; 

				NewEnimy ();//46	
				yield return new WaitForSeconds(2f);
			
				NewEnimPref = Jeep;

				NewEnimy ();//45
				Debug.Log ("Wave 5");
				// Three groups of three calls follow. Each opens after a 4 s pause and ends with
				// Znana, at about 87, 93.7 and 100.4 s.
				yield return new WaitForSeconds(4f);

				NewEnimPref = Jeep;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.7f);

				NewEnimPref = Solj1;

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//45

				Debug.Log ("Wave 6");

				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj2;

				NewEnimy ();//45
				yield return new WaitForSeconds(1.5f);

				NewEnimPref = Solj3;

				NewEnimy ();//44
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//45

				Debug.Log ("Wave 7");

				yield return new WaitForSeconds(5f);

				NewEnimPref = Znana;

				NewEnimy ();//46
				yield return new WaitForSeconds(1f);

				NewEnimPref = Jeep;

				NewEnimy ();//47
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();
				// The Wave 3 label prints again here, at about 114.9 s. From the next pause
				// through the Solj3 call before Wave 8, the calls and gaps repeat those after the
				// first Wave 3 label, up to the end of the first Znana, Solj1, Solj2, Solj3 group.
				// That is 25.5 s, so it ends near 140.4 s. Edits to one copy don't reach the
				// other.
				Debug.Log ("Wave 3");

				yield return new WaitForSeconds(3f);

				NewEnimPref = Znana;

				NewEnimy ();//31
				NewEnimPref = Solj3;

				NewEnimy ();//32
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1;

				NewEnimy ();//33
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//34
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//35
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//36
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//37
				yield return new WaitForSeconds(1f);

				NewEnimPref = Znana;

				NewEnimy ();//38
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1;

				NewEnimy ();//38
				Debug.Log ("Wave 4");
				yield return new WaitForSeconds(5f);

				NewEnimPref = Solj1;

				NewEnimy ();//39


				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//40
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//41
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//42
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1;

				NewEnimy ();//43

				yield return new WaitForSeconds(4f);

				NewEnimPref = Znana; 

				NewEnimy ();//44
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1; 

				NewEnimy ();//45
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2; 

				NewEnimy ();//46
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj3;//47

				NewEnimy ();
				// Wave 8 prints in the frame of the Solj3 call just before it, and the closing
				// calls start 5 s later.
				Debug.Log ("Wave 8");

				yield return new WaitForSeconds(5f);
				NewEnimPref = Znana; 

				NewEnimy ();//47
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj1; 

				NewEnimy ();//48
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2; 

				NewEnimy ();//49
				yield return new WaitForSeconds(1f);
				// No yield separates this Solj2 call from the Znana call below, so both run in one
				// frame at about 148.4 s. The same pairing recurs at about 153.9 s.
				NewEnimPref = Solj2; 

				NewEnimy ();

				NewEnimPref = Znana; 

				NewEnimy ();//47
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj1; 

				NewEnimy ();//48
				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1; 

				NewEnimy ();//49
				yield return new WaitForSeconds(1f);

				NewEnimPref = Solj2; 

				NewEnimy ();//46

				NewEnimPref = Znana; 

				NewEnimy ();

				yield return new WaitForSeconds(0.5f);

				NewEnimPref = Solj1; 

				NewEnimy ();//47
				yield return new WaitForSeconds(4f);

				NewEnimPref = Solj2; 

				NewEnimy ();//48
				yield return new WaitForSeconds(1.2f);

				NewEnimPref = Solj1; 

				NewEnimy ();//49
				yield return new WaitForSeconds(0.7f);

				NewEnimPref = Solj1;//46

				NewEnimy ();
				// As in Level_11, this is set in the frame of the last call, here Solj1 at about
				// 160.3 s, and nothing runs after it.
				FinalWave = true;
		}
}
