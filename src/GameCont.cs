/*
 * Sets up a level scene and swaps the player's visible weapon pose and live weapon object. Start
 * reads level, LineDef and upgrade levels from the shared TheGameNeeds object, caches body parts
 * found by name, places the ground for the level band, then calls ZeroOutTheBarts followed by
 * AllGunE. Each equip method turns on a set of part renderers, shifts Body and the three leg
 * objects, spawns a weapon prefab at a named anchor and keeps its Shooting component in
 * TheReadyWeapon. Equip methods turn few parts off, so a previous pose stays visible unless
 * ZeroOutTheBarts runs first. The other public methods toggle audio and change scenes.
 */
#define UNITY_ASSERTIONS
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Fabric;

public class GameCont : MonoBehaviour
{
    /// <summary>
    /// Moved by the launcher and rocket poses; after every move the three leg objects copy its
    /// localPosition so they stay attached to it.
    /// </summary>
    GameObject Body;
    /// <summary>
    /// Captured once in Start from Body's world position, before any pose offset is applied.
    /// </summary>
    Vector3 TheBodyPos;
    GameObject Qhool;
    GameObject BackHand;
    GameObject FrontHand;
    GameObject Head;
    GameObject RpgLuncher;
    GameObject Aimer;
    GameObject CornetLuncherBas;
    GameObject CornetLuncher;
    GameObject ArmWithGun;
    GameObject ArmWithAk;
    GameObject ArmWithGraned;
    GameObject M75Luncher;
    GameObject HownLuncher;
    GameObject Calling;
    GameObject HandRight;
    GameObject ArmRight;
    GameObject Legs;
    GameObject Legs2;
    GameObject Legs3;
    GameObject Gun500;
    GameObject DeathLuncherBas;
    GameObject DeathLuncher;
    /// <summary>
    /// Prefabs assigned in the Inspector; each equip method instantiates one of these and reads the
    /// Shooting component from its children.
    /// </summary>
    public GameObject Rocket_M75_Pref;
    public GameObject Rocket_R200_Pref;
    public GameObject Rocket_Black_Pref;
    public GameObject Graned_Pref;
    public GameObject Qhool_Pref;
    public GameObject Gun500_Pref;
    public GameObject Rpg_Pref;
    public GameObject GunPolt_Pref;
    public GameObject AKPolt_Pref;
    public GameObject Hown_Pref;
    public GameObject Cornet_Pref;
    public GameObject Death_Pref;
    public GameObject Ababel_Pref;
    public GameObject Qnbla_Pref;
    GameObject WinPord;
    GameObject MainCamera;
    GameObject win;
    GameObject Fall;
    /// <summary>
    /// Found by name in Start. Level, upgrade levels and item counts are read from it, and the
    /// GazaMan block, AllGunE, the selector methods, HownE, AbabelE and toUpgrade all need it to be
    /// present.
    /// </summary>
    private TheGameNeeds TheGameNeeds;
    private UIControl UIControl;
    /// <summary>
    /// Aming component on Head. Every equip method sets its StopTheHead flag: true for rockets,
    /// launchers, HownE and AbabelE, false for the guns and RpgE.
    /// </summary>
    Aming AmingOfTheHead;
    /// <summary>
    /// Scratch reference reused by ZeroOutTheBarts while it scans tagged weapons; afterwards it
    /// holds the last one inspected.
    /// </summary>
    Shooting Shooting;

    /// <summary>
    /// Shooting component of the weapon most recently spawned by an equip method. ZeroOutTheBarts
    /// clears it to null, and HownE and AbabelE leave it unchanged.
    /// </summary>
    public Shooting TheReadyWeapon;
    float TimeSt;
    float TimeOt;
    float ShootPowering;
    bool theShootSt;
    bool isPaused;
    //power line
    float ThePowerLineX;

    /// <summary>
    /// When assigned, Start spawns a ground and moves this to a fixed position chosen by level
    /// band; when unassigned, neither happens.
    /// </summary>
    public Transform GazaMan;
    /// <summary>
    /// Ground prefabs are chosen by level band: ground1 up to 6, ground2 for 7–12, ground4 for
    /// 13–18, ground5 for 19–24, ground3 above 24.
    /// </summary>
    public Transform ground1;
    public Transform ground2;
    public Transform ground3;
    public Transform ground4;
    public Transform ground5;
    /// <summary>
    /// UI image whose sprite shows the mute state; Awake and Mute swap it between mute and Unmute.
    /// </summary>
    public UnityEngine.UI.Image sound;
    public Sprite mute, Unmute;


    /// <summary>
    /// Applies the stored audio setting before Start runs: Audio 2 means volume 1, Audio 1 means
    /// volume 0. A missing key reads as 0 and matches neither branch, so volume and sprite keep
    /// their scene defaults.
    /// </summary>
    void Awake()
    {
        //sound init
        if (PlayerPrefs.GetInt("Audio") == 2)
        {
            AudioListener.volume = 1;
            sound.overrideSprite = Unmute;
        }
        else if (PlayerPrefs.GetInt("Audio") == 1)
        {
            AudioListener.volume = 0;
            sound.overrideSprite = mute;
        }
    }
    void Start()
    {
         // Only an object named ContBtn clears the shot flag here.
         if (name == "ContBtn")
        {
            theShootSt = false;
          
        }
        // All level setup inside this block depends on the object. If it is absent, the part
        // fields stay null, yet the GazaMan block and AllGunE below still read TheGameNeeds.
        GameObject TheNeeded = GameObject.Find("TheGameNeeds");
        if (TheNeeded)
        {
            TheGameNeeds = TheNeeded.GetComponent<TheGameNeeds>();
            this.TheGameNeeds.GameOver = false;
            this.TheGameNeeds.setUpRealoadSpeed();
            // Parts are looked up by their scene names. A renamed object leaves its field null,
            // and the renderer and transform calls in the equip methods then throw on it.
            Body = GameObject.Find("Body");
            TheBodyPos = Body.transform.position;
            Head = GameObject.Find("Head");
            Qhool = GameObject.Find("Qhool");
            BackHand = GameObject.Find("BackHand");
            RpgLuncher = GameObject.Find("Rpg_Luncher");
            Aimer = GameObject.Find("Aimer");
            CornetLuncher = GameObject.Find("CornetLuncher");
            CornetLuncherBas = GameObject.Find("CornetLuncherBas");
            ArmWithGun = GameObject.Find("ArmWithGun");
            ArmWithAk = GameObject.Find("ArmWithAk");
            ArmWithGraned = GameObject.Find("ArmWithGraned");
            M75Luncher = GameObject.Find("M75Luncher");
            HownLuncher = GameObject.Find("HownLuncher");
            Calling = GameObject.Find("Calling");
            FrontHand = GameObject.Find("FrontHand");
            HandRight = GameObject.Find("HandRight");
            ArmRight = GameObject.Find("ArmRight");
            Legs = GameObject.Find("Legs");
            Legs2 = GameObject.Find("Legs2");
            Legs3 = GameObject.Find("Legs3");
            Gun500 = GameObject.Find("500_Gun");
            DeathLuncherBas = GameObject.Find("DeathLuncherBas");
            DeathLuncher = GameObject.Find("DeathLuncher");

            GameObject TheLine1 = GameObject.Find("LineDef1");
            GameObject TheLine2 = GameObject.Find("LineDef2");
            GameObject TheLine3 = GameObject.Find("LineDef3");
            // LineDef counts how many of the three lines stay visible: 0 hides all, 1 keeps
            // LineDef1, and 2 keeps LineDef1 and LineDef2. Any other value, such as 3, leaves all
            // three on.
            if (TheGameNeeds.LineDef == 0)
            {
                TheLine1.SetActive(false);
                TheLine2.SetActive(false);
                TheLine3.SetActive(false);
            }
            else if (TheGameNeeds.LineDef == 1)
            {
                TheLine2.SetActive(false);
                TheLine3.SetActive(false);
            }
            else if (TheGameNeeds.LineDef == 2)
            {
                TheLine3.SetActive(false);
            }
        }






        // Head is only set inside the block above, so without TheGameNeeds this is skipped and
        // AmingOfTheHead stays null.
        if (Head)
        {
            AmingOfTheHead = Head.GetComponent<Aming>();

        }
        WinPord = GameObject.Find("WinPord");
        MainCamera = GameObject.Find("Main Camera");
        win = GameObject.Find("UWin");
        Fall = GameObject.Find("ULose");


        // Time.timeScale is global and survives scene loads, so any value left over from a
        // previous scene is reset to normal speed here.
        Time.timeScale = 1;

        GameObject UI = GameObject.Find("UIPanel");
        if (UI)
        {
            UIControl = UI.GetComponent<UIControl>();
        }
        // Example: Level 15 fails the first two tests and matches 13–18, so ground4 is placed at
        // (-5.36, -5.03) and GazaMan moves to (-20.22, -8.52). Level 0 or below falls into the
        // first band.
        if (GazaMan)
        {
            Debug.Log("BacksChanger");
            Vector3 position;
            Quaternion rotation = Quaternion.Euler(0, 0, 0);
            GameObject TheGround = null;
            if (TheGameNeeds.Level <= 6)
            {

                position = new Vector3(-5.68f, -4.43f, 0);
                TheGround = Instantiate(ground1.gameObject, position, rotation);
                GazaMan.transform.position = new Vector3(-20.18f, -5.06f, 0);
            }
            else if (TheGameNeeds.Level > 6 && TheGameNeeds.Level <= 12)
            {
                position = new Vector3(-5.05f, -4.49f, 0);
                TheGround = Instantiate(ground2.gameObject, position, rotation);
                GazaMan.transform.position = new Vector3(-20.45f, -8.26f, 0);
            }
            else if (TheGameNeeds.Level > 12 && TheGameNeeds.Level <= 18)
            {
                position = new Vector3(-5.36f, -5.03f, 0);
                TheGround = Instantiate(ground4.gameObject, position, rotation);
                GazaMan.transform.position = new Vector3(-20.22f, -8.52f, 0);
            }

            else if (TheGameNeeds.Level > 18 && TheGameNeeds.Level <= 24)
            {
                position = new Vector3(-5.36f, -3.53f, 0);
                TheGround = Instantiate(ground5.gameObject, position, rotation);
                GazaMan.transform.position = new Vector3(-20.22f, -8.7f, 0);
            }
            else if (TheGameNeeds.Level > 24)
            {
                position = new Vector3(-5.36f, -3.53f, 0);
                TheGround = Instantiate(ground3.gameObject, position, rotation);
                GazaMan.transform.position = new Vector3(-20.22f, -7.76f, 0);
            }

        }
        // Order matters here. ZeroOutTheBarts hides every weapon part and destroys unlaunched
        // weapons, and then AllGunE shows and spawns the gun for the current GunLevel.
        ZeroOutTheBarts();
        AllGunE();




    }

    void Update()
    {

    }
    public void Mute()
    {


        // Toggles only between exactly 0 and 1, so any other volume makes this do nothing.
        // Example: volume 0 stores Audio 2, shows Unmute and sets volume 1, the same pair that
        // Awake reads back.
        if (AudioListener.volume == 0)
        {
            PlayerPrefs.SetInt("Audio", 2);
            sound.overrideSprite = Unmute;
            AudioListener.volume = 1;
        }
        else if (AudioListener.volume == 1)
        {
            PlayerPrefs.SetInt("Audio", 1);
            sound.overrideSprite = mute;
            AudioListener.volume = 0;
        }


    }
    public void TheDebuger()
    {
        Debug.Log(Time.time + " is brsd");
    }

    public void Pause()
    {
    }


    /// <summary>
    /// Picks the next scene from the current level: Level 30 loads Winner, Level 2 or lower loads
    /// UpgradeHelp, and everything else loads Upgrades. Example: Level 2 takes the second branch
    /// and Level 3 takes the third.
    /// </summary>
    public void toUpgrade()
    {
        // Posts Fabric audio events on this object before the scene change.
        EventManager.Instance.PostEvent("Music/4th", (EventAction)21, gameObject);
        EventManager.Instance.PostEvent("click/ptn");
        if(TheGameNeeds.Level==30)
        {
            // Each branch restores normal time speed because timeScale carries over into the
            // loaded scene.
            Time.timeScale = 1;
            Application.LoadLevel("Winner");
        }
        else if(TheGameNeeds.Level<=2)
        {
            Time.timeScale = 1;
            Application.LoadLevel("UpgradeHelp");
        }
        else
        {
            Time.timeScale = 1;
            Application.LoadLevel("Upgrades");
        }

    }
    //To Zero Out All Of The Body Barts
    public void ZeroOutTheBarts()
    {
        // Renderers are reset only when these three parts were found. Every other part used below
        // must also be present, or the call on it throws.
        if (Qhool != null && BackHand != null && RpgLuncher != null)
        {
            Gun500.GetComponent<Renderer>().enabled = false;
            DeathLuncherBas.GetComponent<Renderer>().enabled = false;
            DeathLuncher.GetComponent<Renderer>().enabled = false;
            Qhool.GetComponent<Renderer>().enabled = false;
            BackHand.GetComponent<Renderer>().enabled = false;
            RpgLuncher.GetComponent<Renderer>().enabled = false;
            ArmWithAk.GetComponent<Renderer>().enabled = false;
            ArmWithGraned.GetComponent<Renderer>().enabled = false;
            ArmWithGun.GetComponent<Renderer>().enabled = false;
            M75Luncher.GetComponent<Renderer>().enabled = false;
            HownLuncher.GetComponent<Renderer>().enabled = false;
            CornetLuncher.GetComponent<Renderer>().enabled = false;
            Calling.GetComponent<Renderer>().enabled = false;
            CornetLuncherBas.GetComponent<Renderer>().enabled = false;
            // Default pose: only the plain arms and the standing Legs stay visible. Body returns
            // to its local origin and all three leg objects are copied onto it.
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
            Body.transform.localPosition = new Vector3(0, 0, 0);
            Legs.GetComponent<Renderer>().enabled = true;
            Legs2.GetComponent<Renderer>().enabled = false;
            Legs3.GetComponent<Renderer>().enabled = false;
            Legs3.transform.localPosition = Body.transform.localPosition;
            Legs2.transform.localPosition = Body.transform.localPosition;
            Legs.transform.localPosition = Body.transform.localPosition;
        }

        // Only weapons not yet launched are destroyed, so projectiles already in flight keep
        // going. Tagged objects without a Shooting component are left alone.
        GameObject[] TheWeapons = GameObject.FindGameObjectsWithTag("weapon");
        foreach (GameObject TheBart in TheWeapons)
        {
            Shooting = TheBart.GetComponent<Shooting>();
            if (Shooting && !Shooting.lunched)
            {
                GameObject.Destroy(TheBart);
            }
        }
        // After this no weapon is ready until an equip method runs.
        TheReadyWeapon = null;

    }
    public void AllGunE()
    {
        // GunLevel 1 to 4 selects GunE, AkE, GhoolE or Gun500E. Any other value, such as 0, spawns
        // nothing and leaves TheReadyWeapon as it was.
        if (TheGameNeeds.GunLevel == 1)
        {
            GunE();
        }
        else if (TheGameNeeds.GunLevel == 2)
        {
            AkE();
        }
        else if (TheGameNeeds.GunLevel == 3)
        {
            GhoolE();
        }
        else if (TheGameNeeds.GunLevel == 4)
        {
            Gun500E();
        }

    }
    public void AllRocketE()
    {
        // RocketLevel 1 to 4 selects GranedE, RocketE, Rocket200E or RocketBlackE; any other value
        // does nothing.
        if (TheGameNeeds.RocketLevel == 1)
        {
            GranedE();
        }
        else if (TheGameNeeds.RocketLevel == 2)
        {
            RocketE();//M75
        }
        else if (TheGameNeeds.RocketLevel == 3)
        {
            Rocket200E();
        }
        else if (TheGameNeeds.RocketLevel == 4)
        {
            RocketBlackE();
        }
    }
    public void AllLuncherE()
    {
        // LuncherLevel 1 to 3 selects RpgE, CornetE or DeathE; any other value does nothing.
        if (TheGameNeeds.LuncherLevel == 1)
        {
            RpgE();

        }
        else if (TheGameNeeds.LuncherLevel == 2)
        {
            CornetE();
        }
        else if (TheGameNeeds.LuncherLevel == 3)
        {
            DeathE();
        }
    }
    /// <summary>
    /// The equip methods below share one pattern. They set StopTheHead and enable the renderers for
    /// the pose; the launcher and rocket poses also offset Body and copy that offset to all three
    /// leg objects. They then spawn the prefab at an anchor, using the aim angle minus 90 degrees,
    /// and keep its Shooting component as TheReadyWeapon.
    /// </summary>
    public void RpgE()
    {

        AmingOfTheHead.StopTheHead = false;
        if (BackHand != null && RpgLuncher != null)
        {
            BackHand.GetComponent<Renderer>().enabled = true;
            RpgLuncher.GetComponent<Renderer>().enabled = true;
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
        }
        // Legs2 replaces Legs for this pose. The legs copy Body's position only after it is set,
        // so these lines must stay in this order.
        Body.transform.localPosition = new Vector3(0.24f, -0.28f, 0);
        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        Legs2.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        // The spawn angle follows the launcher's current z rotation minus 90 degrees; for example,
        // a launcher at 120 degrees spawns the weapon at 30.
        Quaternion rotation = Quaternion.Euler(0, 0, RpgLuncher.transform.eulerAngles.z - 90);
        GameObject NewRpg = Instantiate(Rpg_Pref, RpgLuncher.transform.position, rotation);
        TheReadyWeapon = NewRpg.GetComponentInChildren<Shooting>();
    }
    public void RocketE()
    {
        // RocketE, Rocket200E and RocketBlackE differ only in prefab and Body x offset (0.3 versus
        // 0.4). All three spawn at M75Luncher's position and aim from Aimer.
        AmingOfTheHead.StopTheHead = true;

        if (M75Luncher)
        {
            M75Luncher.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.3f, -0.35f, 0);
        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject NewRocket = Instantiate(Rocket_M75_Pref, M75Luncher.transform.position, rotation);
        TheReadyWeapon = NewRocket.GetComponentInChildren<Shooting>();
    }
    public void Rocket200E()
    {
        AmingOfTheHead.StopTheHead = true;

        if (M75Luncher)
        {
            M75Luncher.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.4f, -0.35f, 0);
        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject NewRocket = Instantiate(Rocket_R200_Pref, M75Luncher.transform.position, rotation);
        TheReadyWeapon = NewRocket.GetComponentInChildren<Shooting>();
    }

    public void RocketBlackE()
    {
        AmingOfTheHead.StopTheHead = true;

        if (M75Luncher)
        {
            M75Luncher.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.4f, -0.35f, 0);
        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject NewRocket = Instantiate(Rocket_Black_Pref, M75Luncher.transform.position, rotation);
        TheReadyWeapon = NewRocket.GetComponentInChildren<Shooting>();
    }
    public void GhoolE()
    {
        AmingOfTheHead.StopTheHead = false;
        if (Qhool != null && BackHand != null)
        {
            Qhool.GetComponent<Renderer>().enabled = true;
            BackHand.GetComponent<Renderer>().enabled = true;
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
        }
        Debug.Log("GhoolE");
        // The anchor is found by name on each call. GhoolE, Gun500E, GunE and AkE all aim from
        // Head rather than Aimer, and they leave Body and leg positions unchanged.
        GameObject TheQhoolPos = GameObject.Find("TheQhoolPos");
        Quaternion rotation = Quaternion.Euler(0, 0, Head.transform.eulerAngles.z - 90);
        GameObject NewQhool = Instantiate(Qhool_Pref, TheQhoolPos.transform.position, rotation);
        TheReadyWeapon = NewQhool.GetComponentInChildren<Shooting>();
    }
    public void Gun500E()
    {
        AmingOfTheHead.StopTheHead = false;
        if (Gun500 != null && BackHand != null)
        {
            Gun500.GetComponent<Renderer>().enabled = true;
            BackHand.GetComponent<Renderer>().enabled = true;
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
        }
        GameObject The500Pos = GameObject.Find("The500Pos");
        Quaternion rotation = Quaternion.Euler(0, 0, Head.transform.eulerAngles.z - 90);
        GameObject New500 = Instantiate(Gun500_Pref, The500Pos.transform.position, rotation);
        TheReadyWeapon = New500.GetComponentInChildren<Shooting>();
    }
    public void GunE()
    {
        AmingOfTheHead.StopTheHead = false;
        if (ArmWithGun)
        {
            ArmWithGun.GetComponent<Renderer>().enabled = true;
            // Unlike the other gun poses, this one turns off the front hand and right arm pieces
            // while ArmWithGun is shown.
            FrontHand.GetComponent<Renderer>().enabled = false;
            HandRight.GetComponent<Renderer>().enabled = false;
            ArmRight.GetComponent<Renderer>().enabled = false;
        }

        Quaternion rotation = Quaternion.Euler(0, 0, Head.transform.eulerAngles.z - 90);
        GameObject TheGunPos = GameObject.Find("TheGunPos");
        GameObject NewGun = Instantiate(GunPolt_Pref, TheGunPos.transform.position, rotation);
        TheReadyWeapon = NewGun.GetComponentInChildren<Shooting>();
    }
    public void AkE()
    {
        AmingOfTheHead.StopTheHead = false;
        if (ArmWithAk)
        {
            ArmWithAk.GetComponent<Renderer>().enabled = true;
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
            BackHand.GetComponent<Renderer>().enabled = true;
        }


        GameObject TheAkPos = GameObject.Find("TheAkPos");
        Quaternion rotation = Quaternion.Euler(0, 0, Head.transform.eulerAngles.z - 90);
        GameObject NewAk = Instantiate(AKPolt_Pref, TheAkPos.transform.position, rotation);
        TheReadyWeapon = NewAk.GetComponentInChildren<Shooting>();


    }
    /// <summary>
    /// Spawns one Hown at the mouse's horizontal world position at height 12 and decrements HownNum
    /// on each call. It does not set TheReadyWeapon.
    /// </summary>
    public void HownE()
    {
        AmingOfTheHead.StopTheHead = true;


        if (HownLuncher)
        {
            Calling.GetComponent<Renderer>().enabled = true;
            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
        }
        Vector3 TheMousePos = Input.mousePosition;
        // Screen z is set to 0 before the conversion; only the resulting x is used.
        TheMousePos.z = 0.0f;
        Vector3 objectPos = Camera.main.ScreenToWorldPoint(TheMousePos);

        Vector3 HownPos = new Vector3(objectPos.x, 12, 0);
        Quaternion rotation = Quaternion.Euler(0, 0, 0);
        Instantiate(Hown_Pref, HownPos, rotation);
        TheGameNeeds.HownNum--;


    }
    public void GranedE()
    {
        AmingOfTheHead.StopTheHead = true;
        if (HownLuncher)
        {
            HownLuncher.GetComponent<Renderer>().enabled = true;
            CornetLuncherBas.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.3f, -0.35f, 0);
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;

        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        // GranedE, CornetE and DeathE share the Body offset (0.3, -0.35) but spawn at named
        // anchors: RockPos for grenades, and CornetPos for both Cornet and Death.
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject TheRocketPos = GameObject.Find("RockPos");
        GameObject NewGraned = Instantiate(Graned_Pref, TheRocketPos.transform.position, rotation);
        TheReadyWeapon = NewGraned.GetComponentInChildren<Shooting>();
    }
    public void CornetE()
    {
        AmingOfTheHead.StopTheHead = true;
        if (CornetLuncher)
        {
            CornetLuncher.GetComponent<Renderer>().enabled = true;
            CornetLuncherBas.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.3f, -0.35f, 0);
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;

        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        // Head's rotation is reset to zero before spawning, but the spawn angle still comes from
        // Aimer.
        Head.transform.eulerAngles = Vector3.zero;
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject TheCornetPos = GameObject.Find("CornetPos");
        GameObject NewCornet = Instantiate(Cornet_Pref, TheCornetPos.transform.position, rotation);
        TheReadyWeapon = NewCornet.GetComponentInChildren<Shooting>();
    }
    public void DeathE()
    {
        print("DeathE");
        AmingOfTheHead.StopTheHead = true;
        if (DeathLuncherBas)
        {

            DeathLuncherBas.GetComponent<Renderer>().enabled = true;
            DeathLuncher.GetComponent<Renderer>().enabled = true;
        }
        Body.transform.localPosition = new Vector3(0.3f, -0.35f, 0);
        Legs3.GetComponent<Renderer>().enabled = true;
        Legs.GetComponent<Renderer>().enabled = false;
        HandRight.GetComponent<Renderer>().enabled = true;
        ArmRight.GetComponent<Renderer>().enabled = true;
        BackHand.GetComponent<Renderer>().enabled = false;

        Legs3.transform.localPosition = Body.transform.localPosition;
        Legs2.transform.localPosition = Body.transform.localPosition;
        Legs.transform.localPosition = Body.transform.localPosition;
        Head.transform.eulerAngles = Vector3.zero;
        Quaternion rotation = Quaternion.Euler(0, 0, Aimer.transform.eulerAngles.z - 90);
        GameObject TheCornetPos = GameObject.Find("CornetPos");
        GameObject NewDeath = Instantiate(Death_Pref, TheCornetPos.transform.position, rotation);
        TheReadyWeapon = NewDeath.GetComponentInChildren<Shooting>();
    }
    public void AbabelE()
    {
        AmingOfTheHead.StopTheHead = true;
        if (Calling)
        {
            Calling.GetComponent<Renderer>().enabled = true;

            FrontHand.GetComponent<Renderer>().enabled = true;
            HandRight.GetComponent<Renderer>().enabled = true;
            ArmRight.GetComponent<Renderer>().enabled = true;
        }
        // Spawns only while AbabelNum is positive, decrementing first. Example: with 1 left, the
        // call spawns one and leaves 0, and the next call only shows the pose.
        if (TheGameNeeds.AbabelNum > 0)
        {
            TheGameNeeds.AbabelNum--;
            Quaternion rotation = Quaternion.Euler(0, 0, Head.transform.eulerAngles.z - 90);
            Instantiate(Ababel_Pref, Head.transform.position, rotation);
        }

    }

    /// <summary>
    /// Stops both music events on this object before reloading the current scene by name, so the
    /// restarted scene begins without them playing.
    /// </summary>
    public void Reload()
    {
        EventManager.Instance.PostEvent("Music/4th", EventAction.StopSound, gameObject);
        EventManager.Instance.PostEvent("Music/5th", EventAction.StopSound, gameObject);
        EventManager.Instance.PostEvent("click/ptn");
        string scene = Application.loadedLevelName;
        Application.LoadLevel(scene);
    }
    /// <summary>
    /// Unlike toUpgrade and Reload, this posts no audio events and leaves timeScale as it is.
    /// </summary>
    public void ToHome()
    {

        Application.LoadLevel("main");
    }
}
