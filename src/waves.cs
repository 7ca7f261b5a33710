/*
 * Spawns the enemies of the current level on a fixed timetable and announces the win once the
 * field has been cleared. Start finds the objects named TheGameNeeds and WinLose, reads the level
 * number and starts the matching level coroutine. Each level coroutine sets NewEnimPref and then
 * calls NewEnimy, which picks a spawn point from the prefab and clones it, with WaitForSeconds
 * yields between spawns. After its last spawn the coroutine sets FinalWave. From then on Update
 * checks tags every frame until no tank, week or Plan objects remain, and then starts youWin on
 * WinLose exactly once.
 */
using UnityEngine;
using System.Collections;

public partial class waves : MonoBehaviour
{
    /// <summary>
    /// The most recent clone made by NewEnimy. Each new spawn overwrites it, so it only ever refers
    /// to the last enemy created.
    /// </summary>
    private GameObject NewEnim;
    /// <summary>
    /// The prefab that the next NewEnimy call will clone. Level coroutines assign it just before
    /// every call, and NewEnimy compares it by reference with Znana and Hulecapter to choose the
    /// spawn height.
    /// </summary>
    private GameObject NewEnimPref;
    /// <summary>
    /// The spawn position that NewEnimy works out before it calls Instantiate.
    /// </summary>
    private Vector3 thePos;
    private bool Ready4Enm = true;

    /// <summary>
    /// These prefab slots are public, so Unity serializes them and shows them in the Inspector.
    /// Level coroutines pass them to NewEnimy only through NewEnimPref.
    /// </summary>
    public GameObject Solj1;
    public GameObject Solj2;
    public GameObject Solj3;
    /// <summary>
    /// Znana and Hulecapter are the only prefabs that NewEnimy places above y = -8, so swapping
    /// either slot for another prefab changes where that prefab appears.
    /// </summary>
    public GameObject Znana;
    public GameObject Hulecapter;
    public GameObject Jeep;
    public GameObject JeepFast;
    public GameObject SoljTank;
    public GameObject Tank;

    private bool Tanking;
    private bool Jeeping;
    private bool Airing;
    /// <summary>
    /// Latches once youWin has been started, so the win coroutine cannot be started again on later
    /// frames.
    /// </summary>
    private bool GameEnd;
    private int randomNum;
    /// <summary>
    /// Copied from TheGameNeeds.Level in Start and used only to choose which level coroutine runs.
    /// </summary>
    private int levelNum;
    private TheGameNeeds TheGameNeeds;
    /// <summary>
    /// Set by a level coroutine only after its last spawn. Until then Update skips the empty-field
    /// check, so a gap between spawns with no enemies on screen cannot trigger a win.
    /// </summary>
    private bool FinalWave;
    /// <summary>
    /// These three flags latch. Once a tag count reaches zero on some frame, its flag stays true
    /// even if objects with that tag appear later.
    /// </summary>
    private bool noTank;
    private bool noSolj;
    private bool noPlan;

    /// <summary>
    /// The component on the WinLose object. Update starts its youWin coroutine when the field is
    /// clear.
    /// </summary>
    private WinLose WinLose;

    void Start()
    {
        // GameObject.Find returns null when no active object has that name. Unity's implicit bool
        // conversion makes the if below skip the GetComponent call in that case.
        GameObject GameNeeds = GameObject.Find("TheGameNeeds");

        if (GameNeeds)
        {
            this.TheGameNeeds = GameNeeds.GetComponent<TheGameNeeds>();
        }
        GameObject Win = GameObject.Find("WinLose");
        if (Win)
        {
            this.WinLose = Win.GetComponent<WinLose>();
        }
        // The level number is read once, so changing TheGameNeeds.Level after Start has no effect
        // on the running schedule.
        this.levelNum = TheGameNeeds.Level;
        // Levels 1 through 30 each map to the coroutine with the same number. Any other value,
        // such as 0, a negative number or 31, falls through to default and plays Level_1.
        switch (this.levelNum)
        {
            case 1: StartCoroutine(Level_1()); break;
            case 2: StartCoroutine(Level_2()); break;
            case 3: StartCoroutine(Level_3()); break;
            case 4: StartCoroutine(Level_4()); break;
            case 5: StartCoroutine(Level_5()); break;
            case 6: StartCoroutine(Level_6()); break;
            case 7: StartCoroutine(Level_7()); break;
            case 8: StartCoroutine(Level_8()); break;
            case 9: StartCoroutine(Level_9()); break;
            case 10: StartCoroutine(Level_10()); break;
            case 11: StartCoroutine(Level_11()); break;
            case 12: StartCoroutine(Level_12()); break;
            case 13: StartCoroutine(Level_13()); break;
            case 14: StartCoroutine(Level_14()); break;
            case 15: StartCoroutine(Level_15()); break;
            case 16: StartCoroutine(Level_16()); break;
            case 17: StartCoroutine(Level_17()); break;
            case 18: StartCoroutine(Level_18()); break;
            case 19: StartCoroutine(Level_19()); break;
            case 20: StartCoroutine(Level_20()); break;
            case 21: StartCoroutine(Level_21()); break;
            case 22: StartCoroutine(Level_22()); break;
            case 23: StartCoroutine(Level_23()); break;
            case 24: StartCoroutine(Level_24()); break;
            case 25: StartCoroutine(Level_25()); break;
            case 26: StartCoroutine(Level_26()); break;
            case 27: StartCoroutine(Level_27()); break;
            case 28: StartCoroutine(Level_28()); break;
            case 29: StartCoroutine(Level_29()); break;
            case 30: StartCoroutine(Level_30()); break;
            default: StartCoroutine(Level_1()); break;
        }

    }
    /// <summary>
    /// Runs every frame but does nothing until FinalWave is set. After that it makes three tag
    /// scans per frame, each of which searches the scene, until GameEnd stops the checks.
    /// </summary>
    void Update()
    {
        if (FinalWave && !GameEnd)
        {
            // FindGameObjectsWithTag throws if a tag is not defined in the project, so "tank",
            // "week" and "Plan" must all exist as tags.
            GameObject[] waitTanks = GameObject.FindGameObjectsWithTag("tank");
            if (waitTanks.Length == 0)
            {
                noTank = true;
            }
            GameObject[] SloLooke = GameObject.FindGameObjectsWithTag("week");
            if (SloLooke.Length == 0)
            {
                noSolj = true;
            }
            GameObject[] Plane = GameObject.FindGameObjectsWithTag("Plan");
            if (Plane.Length == 0)
            {
                noPlan = true;
            }
            // The win needs all three flags at once. For example, a cleared "week" set still waits
            // here while a single "tank" object remains.
            if (noPlan && noSolj && noTank && !GameEnd)
            {
                // Starts the coroutine by its string name on the WinLose component, so it runs
                // under that object rather than this one. GameEnd is set right after, so the next
                // frame's outer check stops any repeat.
                this.WinLose.StartCoroutine("youWin");
                GameEnd = true;
            }
        }
    }

    private void TheTankReading()
    {
        this.Tanking = true;
    }

    private void TheJeepReading()
    {
        this.Jeeping = true;
    }
    private void TheAirReading()
    {
        this.Airing = true;
    }
    private void Reading()
    {
        this.Ready4Enm = true;
    }
    /// <summary>
    /// Chooses the height from which prefab is selected, always uses x = 28 and z = 0 with zero
    /// rotation, and instantiates. It reads NewEnimPref as shared state, so callers must set that
    /// field first.
    /// </summary>
    private void NewEnimy()
    {
        //вращение по локал
        Quaternion q = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        //создание объекта
        if (this.NewEnimPref == this.Znana)
        {
            // This is the int overload of Random.Range, whose upper bound is exclusive, so y is
            // one of -1, 0, 1 or 2, converted to float.
            this.thePos = new Vector3(28.0f, Random.Range(-1, 3), 0.0f);
        }
        else if (this.NewEnimPref == this.Hulecapter)
        {
            // Hulecapter always spawns at y = 1 with no random variation.
            this.thePos = new Vector3(28.0f, 1, 0.0f);
        }
        else
        {
            // Every other prefab, such as the soldiers, jeeps and tanks, spawns at y = -8. Two of
            // them spawned in the same frame therefore overlap at the same point.
            this.thePos = new Vector3(28.0f, -8f, 0.0f);
        }
        // Instantiate throws if NewEnimPref is null, so every prefab slot used by the running
        // level must be filled.
        NewEnim = Instantiate(NewEnimPref, thePos, q);
        // Appends the current game time to the clone's name, for example "Solj1(Clone)12.5". Two
        // clones of one prefab made in the same frame would end up with the same name.
        NewEnim.name = NewEnim.name + Time.time;
    }


    //Level_1
    IEnumerator Level_1()
    {
        // Spawns 15 Solj1. The first arrives after 0.5 s, then seven gaps of 7 s, then gaps
        // shrinking 6, 5, 5, 3, 2, 2, 2. The last spawn comes at 0.5 + 49 + 25 = 74.5 s.
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(6.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        // The flag is raised in the same frame as the final spawn, which hands the end-of-level
        // check over to Update.
        FinalWave = true;
    }

    //Level_3
    IEnumerator Level_3()
    {
        // Spawns 22 Solj1 in tight groups separated by long pauses. For example, after a 15 s wait
        // four soldiers arrive 1.5 s apart, so that group spans 4.5 s.
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(6.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(15.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(15.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        // Raised only after the 22nd soldier has been created.
        FinalWave = true;
    }

    //Level_5
    IEnumerator Level_5()
    {
        // Mixes Znana, which spawns at a random height from -1 to 2, with Solj1 at y = -8, in
        // bursts whose gaps range from 1 s to 9 s.
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(9.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        // The last spawn before the flag is a Znana, so it too must leave the field before Update
        // can declare the win.
        FinalWave = true;
    }

    //Level_7
    IEnumerator Level_7()
    {
        // Adds Solj2 to the mix and uses gaps as short as 0.3 s, which makes it the densest
        // schedule among these levels.
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(6.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.4f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(6.0f);
        // No yield separates these two calls, so Znana and Solj2 spawn in the same frame.
        // Reassigning NewEnimPref between the calls gives each spawn its own prefab and height.
        this.NewEnimPref = Znana;
        NewEnimy();
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        // Four 0.3 s gaps put a Znana and four Solj2 on the field within 1.2 s.
        yield return new WaitForSeconds(0.3f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.3f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(4.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(6.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.2f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.6f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        // Raised after the closing run of six Solj1 spaced 0.6 s and 1.2 s apart.
        FinalWave = true;
    }

    //Level_9
    IEnumerator Level_9()
    {
        // Adds Jeep, which spawns at y = -8 like the soldiers. The Debug.Log calls only write text
        // to the console between groups and do not change the timing.
        yield return new WaitForSeconds(0.5f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        // Jeep and Solj1 spawn in the same frame at the same point (28, -8, 0), because no yield
        // separates the two calls.
        this.NewEnimPref = Jeep;
        NewEnimy();
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(4.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        // These two 1 s waits run back to back, so the gap before this spawn is 2 s.
        yield return new WaitForSeconds(1.0f);
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();

        Debug.Log("Wave 1");

        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();

        Debug.Log("Wave 3");

        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();

        Debug.Log("Wave 4");
        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Znana;
        NewEnimy();

        Debug.Log("Wave 5");

        yield return new WaitForSeconds(8.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        // Znana and Jeep spawn in the same frame, Znana at a random height and Jeep at y = -8.
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();

        yield return new WaitForSeconds(5.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(1.5f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        Debug.Log("Wave 3");

        Debug.Log("Wave 6");
        yield return new WaitForSeconds(7.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(0.7f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(2.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();

        Debug.Log("Wave 7");

        yield return new WaitForSeconds(6.0f);
        this.NewEnimPref = Znana;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Jeep;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj1;
        NewEnimy();
        yield return new WaitForSeconds(3.0f);
        this.NewEnimPref = Solj2;
        NewEnimy();
        // Raised after the closing Solj2. From here Update waits for all tagged enemies to be
        // gone.
        FinalWave = true;
    }
}
