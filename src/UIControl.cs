/*
 * Drives the in-game weapon HUD. On start it reads upgrade levels, item counts and reload times
 * from the TheGameNeeds component, then picks each button's sprite and matching overlay sprite.
 * AnyClick refreshes the counts and enlarges the button of the selected weapon. Pause toggles time
 * scale, pause menu and music, or calls GameCont once the game is over. The reload coroutines show
 * a weapon's overlay for its reload time, then call back into GameCont. Start must run first,
 * because the other methods use the references it caches.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class UIControl : MonoBehaviour
{
    /// <summary>
    /// Overlay objects assigned in the Inspector. Setup gives each one's Image the weapon's Lod
    /// sprite and caches the Button on the three weapon overlays before deactivating them.
    /// </summary>
    public GameObject TheGunLodOpj;
    public GameObject TheRocketLodOpj;
    public GameObject TheLucherLodOpj;
    public GameObject AbabelLodOpj;
    public GameObject HownLodOpj;
    Text GunTxt;
    Text AkText;
    Text GhoolText;
    Text GranedText;
    Text M75Text;
    Text RpgText;
    Text CornetText;
    string TheChosGun;
    Text ChosText;
    Button TheWeponBtn;
    Image TheChosImg;
    Button TheGunLod;
    Button TheRocketLod;
    Button TheLucherLod;
    Image TheGunImg;
    Image TheRocketImg;
    Image TheLucherImg;
    Image AbabelImg;
    Image HownImg;
    Image TheGunLodImg;
    Image TheRocketLodImg;
    Image TheLucherLodImg;
    Image AbabelLodImg;
    Image HownLodImg;
    /// <summary>
    /// Shown on a weapon button whose level is 0.
    /// </summary>
    public Sprite NoImge;
    /// <summary>
    /// Button sprites by weapon level. Each ...Ptn here has a ...LodPtn partner below, which goes
    /// on that weapon's overlay at the same level.
    /// </summary>
    public Sprite GunPtn;
    public Sprite AkPtn;
    public Sprite GhoolPtn;
    public Sprite Gun500Ptn;
    public Sprite GranedPtn;
    public Sprite M75Ptn;
    public Sprite R200Ptn;
    public Sprite BlackPtn;
    public Sprite RpgPtn;
    public Sprite CorrnetPtn;
    public Sprite DeathPtn;
    public Sprite GunLodPtn;
    public Sprite AkLodPtn;
    public Sprite GhoolLodPtn;
    public Sprite Gun500LodPtn;
    public Sprite GranedLodPtn;
    public Sprite M75LodPtn;
    public Sprite R200LodPtn;
    public Sprite BlackLodPtn;
    public Sprite RpgLodPtn;
    public Sprite CorrnetLodPtn;
    public Sprite DeathLodPtn;
    /// <summary>
    /// The object whose Image shows PlayPtn while paused and PuasePtn2 while running.
    /// </summary>
    public GameObject PuasePtn;
    public Sprite PlayPtn;
    public Sprite PuasePtn2;
    public GameObject ThePuaseMenu;
    public GameObject AimUnderThePtns;
    float screenWidth;
    TheGameNeeds TheGameNeeds;
    GameCont GameCont;
    /// <summary>
    /// Used only by reload(), which waits this value plus 0.1 seconds.
    /// </summary>
    public float reloadTime4ptn;
    /// <summary>
    /// Copied from TheGameNeeds once in Start. Later changes there do not reach the reload
    /// coroutines.
    /// </summary>
    float GunReloadTime;
    float RocktReloadTime;
    float LucherReloadTime;
    /// <summary>
    /// Found by name during setup, so the scene must hold objects named TheGunBtn, TheRocketBtn,
    /// TheLucherBtn, AbabelBtn and HownBtn.
    /// </summary>
    GameObject TheGunBtnOpj;
    GameObject TheRocketBtnOpj;
    GameObject TheLucherBtnOpj;
    GameObject AbabelBtnOpj;
    GameObject HownBtnOpj;
    Text AbabelNumTxt;
    Text HownNumTxt;
    public GameObject Nums; //the UI text that shows what lavel we are in
    /// <summary>
    /// True while any of the four reload coroutines is waiting.
    /// </summary>
    bool IsReloading;

    // Use this for initialization
    void Start()
    {
        Fabric.EventManager.Instance.PostEvent("Music/5th");
        // GameObject.Find returns null when no object has this name, and the next line would then
        // throw, so the scene must contain TheGameNeeds.
        GameObject TheNeeded = GameObject.Find("TheGameNeeds");
        TheGameNeeds = TheNeeded.GetComponent<TheGameNeeds>();
        GunReloadTime = TheGameNeeds.GunReloadTime;
        RocktReloadTime = TheGameNeeds.RocketReloadTime;
        LucherReloadTime = TheGameNeeds.LuncherReloadTime;
        GameObject ContBtn = GameObject.Find("ContBtn");
        GameCont = ContBtn.GetComponent<GameCont>();
        // The level number comes from TheGameNeeds and is written once here.
        Text LevelText = Nums.GetComponent<Text>();
        LevelText.text = TheGameNeeds.Level.ToString();

        // Runs after TheGameNeeds is assigned, because setup reads its levels and counts.
        ThePtnImgeSetup();
    }

    /// <summary>
    /// Sets up the three weapon slots the same way: find the button, read its level and set both
    /// sprites. It then writes the Ababel and Hown counts and hides the three weapon overlays.
    /// </summary>
    void ThePtnImgeSetup()
    {
        TheGunBtnOpj = GameObject.Find("TheGunBtn");
        TheGunImg = TheGunBtnOpj.GetComponent<Image>();
        TheGunLodImg = TheGunLodOpj.GetComponent<Image>();

        // Level 0 shows NoImge and disables the Button component so clicks do nothing, leaving the
        // overlay sprite untouched. For example, GunLevel 2 puts AkPtn on the button and AkLodPtn
        // on the overlay. Levels outside 0 to 4 change neither image.
        if (TheGameNeeds.GunLevel == 0)
        {
            TheGunImg.overrideSprite = NoImge;
            Button TheNON = TheGunBtnOpj.GetComponent<Button>();
            TheNON.enabled = false;
        }
        else if (TheGameNeeds.GunLevel == 1)
        {
            TheGunImg.overrideSprite = GunPtn;
            TheGunLodImg.overrideSprite = GunLodPtn;
        }
        else if (TheGameNeeds.GunLevel == 2)
        {
            TheGunImg.overrideSprite = AkPtn;
            TheGunLodImg.overrideSprite = AkLodPtn;
        }
        else if (TheGameNeeds.GunLevel == 3)
        {
            TheGunImg.overrideSprite = GhoolPtn;
            TheGunLodImg.overrideSprite = GhoolLodPtn;
        }
        else if (TheGameNeeds.GunLevel == 4)
        {
            TheGunImg.overrideSprite = Gun500Ptn;
            TheGunLodImg.overrideSprite = Gun500LodPtn;
        }

        TheRocketBtnOpj = GameObject.Find("TheRocketBtn");
        TheRocketImg = TheRocketBtnOpj.GetComponent<Image>();
        TheRocketLodImg = TheRocketLodOpj.GetComponent<Image>();
        if (TheGameNeeds.RocketLevel == 0)
        {
            TheRocketImg.overrideSprite = NoImge;
            Button TheNON = TheRocketBtnOpj.GetComponent<Button>();
            TheNON.enabled = false;
        }
        else if (TheGameNeeds.RocketLevel == 1)
        {
            TheRocketImg.overrideSprite = GranedPtn;
            TheRocketLodImg.overrideSprite = GranedLodPtn;
        }
        else if (TheGameNeeds.RocketLevel == 2)
        {
            TheRocketImg.overrideSprite = M75Ptn;
            TheRocketLodImg.overrideSprite = M75LodPtn;
        }
        else if (TheGameNeeds.RocketLevel == 3)
        {
            TheRocketImg.overrideSprite = R200Ptn;
            TheRocketLodImg.overrideSprite = R200LodPtn;
        }
        else if (TheGameNeeds.RocketLevel == 4)
        {
            TheRocketImg.overrideSprite = BlackPtn;
            TheRocketLodImg.overrideSprite = BlackLodPtn;
        }
        TheLucherBtnOpj = GameObject.Find("TheLucherBtn");
        TheLucherImg = TheLucherBtnOpj.GetComponent<Image>();
        TheLucherLodImg = TheLucherLodOpj.GetComponent<Image>();
        // This slot maps only levels 0 to 3. Any other value leaves both images as they were.
        if (TheGameNeeds.LuncherLevel == 0)
        {
            TheLucherImg.overrideSprite = NoImge;
            Button TheNON = TheLucherBtnOpj.GetComponent<Button>();
            TheNON.enabled = false;
        }
        else if (TheGameNeeds.LuncherLevel == 1)
        {
            TheLucherImg.overrideSprite = RpgPtn;
            TheLucherLodImg.overrideSprite = RpgLodPtn;
        }
        else if (TheGameNeeds.LuncherLevel == 2)
        {
            TheLucherImg.overrideSprite = CorrnetPtn;
            TheLucherLodImg.overrideSprite = CorrnetLodPtn;
        }
        else if (TheGameNeeds.LuncherLevel == 3)
        {
            TheLucherImg.overrideSprite = DeathPtn;
            TheLucherLodImg.overrideSprite = DeathLodPtn;
        }

        // Ababel and Hown buttons get no level-based sprite. Their first child Text shows the
        // remaining count.
        AbabelBtnOpj = GameObject.Find("AbabelBtn");
        AbabelImg = AbabelBtnOpj.GetComponent<Image>();
        AbabelLodImg = AbabelLodOpj.GetComponent<Image>();
        AbabelNumTxt = AbabelBtnOpj.GetComponentInChildren<Text>();
        AbabelNumTxt.text = TheGameNeeds.AbabelNum.ToString();

        HownBtnOpj = GameObject.Find("HownBtn");
        HownImg = HownBtnOpj.GetComponent<Image>();
        HownLodImg = HownLodOpj.GetComponent<Image>();
        HownNumTxt = HownBtnOpj.GetComponentInChildren<Text>();
        HownNumTxt.text = TheGameNeeds.HownNum.ToString();

        // The overlays start hidden. GunReload, RocketReload and LucherReload activate them.
        TheGunLod = TheGunLodOpj.GetComponent<Button>();
        TheGunLodOpj.SetActive(false);

        TheRocketLod = TheRocketLodOpj.GetComponent<Button>();
        TheRocketLodOpj.SetActive(false);

        TheLucherLod = TheLucherLodOpj.GetComponent<Button>();
        TheLucherLodOpj.SetActive(false);

    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Called on clicks. It rewrites both counts and disables the Ababel or Hown button when its
    /// count reaches 0; nothing here re-enables it. It then scales the selected weapon's button to
    /// 1.2 and the other two to 1. A selection string other than the three shown leaves the scales
    /// as they were.
    /// </summary>
    public void AnyClick()
    {
        // The Unity object check is false when the reference is null or destroyed, for example if
        // a click arrives before Start.
        if (TheGameNeeds)
        {
            HownNumTxt.text = TheGameNeeds.HownNum.ToString();
            AbabelNumTxt.text = TheGameNeeds.AbabelNum.ToString();

            if (TheGameNeeds.AbabelNum == 0)
            {
                Button TheNON = AbabelBtnOpj.GetComponent<Button>();
                TheNON.enabled = false;
            }
            if (TheGameNeeds.HownNum == 0)
            {
                Button TheNON = HownBtnOpj.GetComponent<Button>();
                TheNON.enabled = false;
            }

            if (TheGameNeeds.theSelected == "Gun")
            {
            TheGunBtnOpj.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            TheRocketBtnOpj.transform.localScale = new Vector3(1f, 1f, 1f);
            TheLucherBtnOpj.transform.localScale = new Vector3(1f, 1f, 1f);

        }
        else if (TheGameNeeds.theSelected == "Rocket")
        {
            TheGunBtnOpj.transform.localScale = new Vector3(1f, 1f, 1f);
            TheRocketBtnOpj.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            TheLucherBtnOpj.transform.localScale = new Vector3(1, 1, 1);
        }
        else if (TheGameNeeds.theSelected == "Lucher")
        {
            TheGunBtnOpj.transform.localScale = new Vector3(1, 1, 1);
            TheRocketBtnOpj.transform.localScale = new Vector3(1f, 1f, 1f);
            TheLucherBtnOpj.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
        }
        }
    }

    /// <summary>
    /// Compares timeScale exactly with 0 and 1. Any other value leaves everything unchanged. When
    /// the game is over, it skips toggling and calls GameCont.toUpgrade instead.
    /// </summary>
    public void Pause()
    {
        Image PauseImg = PuasePtn.GetComponent<Image>();
        Debug.Log("Puase");
        if (!TheGameNeeds.GameOver)
        {

            if (Time.timeScale == 0)
            {
                // Resuming: shows the pause sprite, hides the menu, shows the objects under the
                // aim and unpauses both music events.
                PauseImg.overrideSprite = PuasePtn2;

                
                Time.timeScale = 1;
                ThePuaseMenu.SetActive(false);
                AimUnderThePtns.SetActive(true);
                Fabric.EventManager.Instance.PostEvent("Music/4th", Fabric.EventAction.UnpauseSound, gameObject);
                Fabric.EventManager.Instance.PostEvent("Music/5th", Fabric.EventAction.UnpauseSound, gameObject);

                



            }
            else if (Time.timeScale == 1)
            {

                // Pausing: posts a click sound, then pauses both music events after showing the
                // menu and hiding the objects under the aim.
                PauseImg.overrideSprite = PlayPtn;
                
                Time.timeScale = 0;
                ThePuaseMenu.SetActive(true);
                AimUnderThePtns.SetActive(false);
                Fabric.EventManager.Instance.PostEvent("click/ptn");
                Fabric.EventManager.Instance.PostEvent("Music/4th", Fabric.EventAction.PauseSound, gameObject);
                Fabric.EventManager.Instance.PostEvent("Music/5th", Fabric.EventAction.PauseSound, gameObject);






            }

        }
        else
        {
            GameCont.toUpgrade();
        }


    }

    /// <summary>
    /// Waits reloadTime4ptn plus 0.1 seconds, then hides all three weapon overlays. For example,
    /// 1.5 gives a 1.6-second wait. WaitForSeconds counts scaled time, so the wait stalls while
    /// timeScale is 0.
    /// </summary>
    public IEnumerator reload() // for the ptn that go under the aim, not on the bts
    {
        IsReloading = true;
        yield return new WaitForSeconds(reloadTime4ptn + 0.1f);
        // The Unity null check skips overlays destroyed during the wait.
        if (TheGunLodOpj)
        {
            TheGunLodOpj.SetActive(false);

        }
        if (TheRocketLodOpj)
        {
            TheRocketLodOpj.SetActive(false);

        }
        if (TheLucherLodOpj)
        {
            TheLucherLodOpj.SetActive(false);

        }

        IsReloading = false;


    }

    /// <summary>
    /// Shows the gun overlay for GunReloadTime seconds of scaled time, then hides it. If the gun is
    /// still selected at that moment, it calls ZeroOutTheBarts and then AllGunE in that order. If
    /// the player switched weapons meanwhile, only the overlay is hidden.
    /// </summary>
    public IEnumerator GunReload() // for the ptn that go under the aim, not on the bts
    {
        Debug.Log("GunReload");
        IsReloading = true;
        TheGunLodOpj.SetActive(true);
        yield return new WaitForSeconds(GunReloadTime);
        if (TheGunLodOpj)
        {
            TheGunLodOpj.SetActive(false);

            // Exact string match against the selection kept in TheGameNeeds.
            if(TheGameNeeds.theSelected == "Gun")
            {
                GameCont.ZeroOutTheBarts();
                GameCont.AllGunE();
            }
        }
        IsReloading = false;
    }

    /// <summary>
    /// Same pattern as GunReload, using RocktReloadTime and the rocket overlay, and calling
    /// AllRocketE if the rocket is still selected.
    /// </summary>
    public IEnumerator RocketReload() // for the ptn that go under the aim, not on the bts
    {
        
        IsReloading = true;
        TheRocketLodOpj.SetActive(true);
        yield return new WaitForSeconds(RocktReloadTime);
        if (TheRocketLodOpj)
        {
            TheRocketLodOpj.SetActive(false);

            if(TheGameNeeds.theSelected == "Rocket")
            {
                GameCont.ZeroOutTheBarts();
                GameCont.AllRocketE();
            }
        }
        IsReloading = false;
    }

    /// <summary>
    /// Same pattern as GunReload, using LucherReloadTime and the launcher overlay, and calling
    /// AllLuncherE if "Lucher" is still selected.
    /// </summary>
    public IEnumerator LucherReload() // for the ptn that go under the aim, not on the bts
    {

        IsReloading = true;
        TheLucherLodOpj.SetActive(true);
        yield return new WaitForSeconds(LucherReloadTime);
        if (TheLucherLodOpj)
        {
            TheLucherLodOpj.SetActive(false);

            if(TheGameNeeds.theSelected == "Lucher")
            {
                GameCont.ZeroOutTheBarts();
                GameCont.AllLuncherE();
            }
        }
        IsReloading = false;
    }

}
