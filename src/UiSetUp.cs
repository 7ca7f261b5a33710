/*
 * Fills an upgrade screen from the state held by the upgrade component on the scene object named
 * Upgrade. It sets the level and XP labels, the stock counts of three single-item weapons, three
 * rows of reload pips, the current picture of each weapon family, and a detail panel for whatever
 * the upgrade component reports as selected. Start resolves the upgrade component and the three
 * family Image components, then calls UIsetUp once. UIsetUp is public and reads every value fresh,
 * so calling it again after the upgrade state changes redraws the screen. Each section is skipped
 * when its first reference field is unassigned, so a scene can leave a section's fields empty and
 * that section is left untouched.
 */
using UnityEngine;
using UnityEngine.UI; 

public class UiSetUp : MonoBehaviour {

	/// <summary>
	/// Source of every value shown on this screen; it is set only in Start, and only when an object
	/// named Upgrade exists.
	/// </summary>
	private upgrade upgrade; 


	public Text Points;
	public Text Level;


	/// <summary>
	/// Labels for the stock counts of the three single-item weapons, filled from HownNum, AbabelNum
	/// and LineNum on the upgrade component.
	/// </summary>
	public Text HownNum;
	public Text AbabelNum;
	public Text LineNum;


	/// <summary>
	/// Three pips per weapon family; UIsetUp shows the first N of them, where N is that family's
	/// reload level.
	/// </summary>
	public Image GunReload1;
	public Image GunReload2;
	public Image GunReload3;

	public Image RocketReload1;
	public Image RocketReload2;
	public Image RocketReload3;

	public Image LuncherReload1;
	public Image LuncherReload2;
	public Image LuncherReload3;
	

	public Sprite NoImge;


	/// <summary>
	/// Pictures shown for the rocket and launcher families at level 0, before the first weapon of
	/// the family is unlocked.
	/// </summary>
	public Sprite RockPt;
	public Sprite RpgPt;

	/// <summary>
	/// Per-level pictures of each family, in upgrade order; the detail panel reuses them to show
	/// either the current weapon or the next one.
	/// </summary>
	public Sprite GunPtn;
	public Sprite AkPtn;
	public Sprite GhoolPtn;
	public Sprite Gun500Ptn;
	

	public Sprite RockPtn;
	public Sprite M75Ptn;
	public Sprite R200Ptn;
	public Sprite BlackPtn;

	public Sprite RpgPtn;
	public Sprite CornetPtn;
	public Sprite DeathPtn;

	public Sprite AbabelPtn;
	public Sprite HownPtn;
	public Sprite LinePtn;

	/// <summary>
	/// Objects carrying the Image of each family's current weapon; Start caches those Image
	/// components in the private fields below.
	/// </summary>
	public GameObject GunsPtn;
	public GameObject RocketsPtn;
	public GameObject LunchersPtn;

	private Image GunsPtnImg;
	private Image RocketsPtnImg;
	private Image LuncherPtnImg;


	/// <summary>
	/// Detail panel for the selected item: its picture, a one-line description of the next
	/// purchase, and that purchase's price.
	/// </summary>
	public Image TheSelected;
	public Text TheSelectedText;
	public Text PriceText;

	/// <summary>
	/// Price of the next purchase as text; it is reset to empty at the start of each UIsetUp, so a
	/// case with no matching price leaves the label blank.
	/// </summary>
	private string Price;

	void Start () {
		// Found by scene object name; the three Image lookups below run unconditionally, so
		// GunsPtn, RocketsPtn and LunchersPtn must be assigned in the inspector.
		GameObject upg = GameObject.Find("Upgrade");
		if(upg)
		this.upgrade = upg.GetComponent<upgrade>();
		GunsPtnImg = GunsPtn.GetComponent<Image>();
		RocketsPtnImg = RocketsPtn.GetComponent<Image>();
		LuncherPtnImg = LunchersPtn.GetComponent<Image>();
		UIsetUp();
	}


	/// <summary>
	/// Redraws every section from the current upgrade state; it only writes UI elements and never
	/// changes that state, so repeated calls give the same result.
	/// </summary>
	public void UIsetUp () {
		
		Level.text = "LEVEL " + upgrade.Level.ToString();
		Points.text = "XP : " + upgrade.ExPoints.ToString();

		HownNum.text = upgrade.HownNum.ToString();
		AbabelNum.text = upgrade.AbabelNum.ToString();
		LineNum.text = upgrade.LineNum.ToString();
		Price = string.Empty;

		// Only GunReload1 is tested, yet all nine pip images are used below, so they must be
		// assigned together. Each family first hides its three pips and then shows pips 1 to N.
		// For example, level 2 shows pips 1 and 2 and hides pip 3. A level of 0 or above 3 matches
		// no branch and leaves all three hidden.
		if(GunReload1)
		{
			GunReload1.gameObject.SetActive(false);
			GunReload2.gameObject.SetActive(false);
			GunReload3.gameObject.SetActive(false);
			if (upgrade.GunReloadLevel == 1) {
				GunReload1.gameObject.SetActive(true);
			} else if (upgrade.GunReloadLevel == 2) {
				GunReload1.gameObject.SetActive(true);
				GunReload2.gameObject.SetActive(true);
			} else if (upgrade.GunReloadLevel == 3) {
					GunReload1.gameObject.SetActive(true);
					GunReload2.gameObject.SetActive(true);
					GunReload3.gameObject.SetActive(true);
			}

			RocketReload1.gameObject.SetActive(false);
			RocketReload2.gameObject.SetActive(false);
			RocketReload3.gameObject.SetActive(false);
			if (upgrade.RocketReloadLevel == 1) {
				RocketReload1.gameObject.SetActive(true);
			} else if (upgrade.RocketReloadLevel == 2) {
				RocketReload1.gameObject.SetActive(true);
				RocketReload2.gameObject.SetActive(true);
			} else if (upgrade.RocketReloadLevel == 3) {
					RocketReload1.gameObject.SetActive(true);
					RocketReload2.gameObject.SetActive(true);
					RocketReload3.gameObject.SetActive(true);
			}

			LuncherReload1.gameObject.SetActive(false);
			LuncherReload2.gameObject.SetActive(false);
			LuncherReload3.gameObject.SetActive(false);
			if (upgrade.LuncherReloadLevel == 1) {
				LuncherReload1.gameObject.SetActive(true);
			} else if (upgrade.LuncherReloadLevel == 2) {
				LuncherReload1.gameObject.SetActive(true);
				LuncherReload2.gameObject.SetActive(true);
			} else if (upgrade.LuncherReloadLevel == 3) {
					LuncherReload1.gameObject.SetActive(true);
					LuncherReload2.gameObject.SetActive(true);
					LuncherReload3.gameObject.SetActive(true);
			}
		} //sliders





		// Levels 1 to 4 map to GunPtn, AkPtn, GhoolPtn and Gun500Ptn; any other level keeps
		// whatever override sprite the image already had. overrideSprite changes the displayed
		// picture without changing Image.sprite.
		if (GunsPtn)
		{
			if (upgrade.GunLevel == 1) {
				GunsPtnImg.overrideSprite = GunPtn;
			} else if (upgrade.GunLevel == 2) {
				GunsPtnImg.overrideSprite = AkPtn;
			} else if (upgrade.GunLevel == 3) {
				GunsPtnImg.overrideSprite = GhoolPtn;
			} else if (upgrade.GunLevel == 4) {
				GunsPtnImg.overrideSprite = Gun500Ptn;
			}
		} //guns

		if (RocketsPtn)
		{
			// Level 0 is handled by its own if rather than in the chain below; that chain only
			// matches 1 to 4, so the two never both apply.
			if (upgrade.RocketLevel == 0) {
				RocketsPtnImg.overrideSprite = RockPt;
			} 
			if (upgrade.RocketLevel == 1) {
				RocketsPtnImg.overrideSprite = RockPtn;
			} else  if (upgrade.RocketLevel == 2) {
				RocketsPtnImg.overrideSprite = M75Ptn;
			} else if (upgrade.RocketLevel == 3) {
				RocketsPtnImg.overrideSprite = R200Ptn;
			} else if (upgrade.RocketLevel == 4) {
				RocketsPtnImg.overrideSprite = BlackPtn;
			}
		} //rockets

		if(LunchersPtn)
		{
			// Same pattern as rockets: 0 shows the locked picture, and 1 to 3 show the three
			// launcher weapons.
			if (upgrade.LuncherLevel == 0) {
				LuncherPtnImg.overrideSprite = RpgPt;
			} 
			if (upgrade.LuncherLevel == 1) {
				LuncherPtnImg.overrideSprite = RpgPtn;
			} else if (upgrade.LuncherLevel == 2) {
				LuncherPtnImg.overrideSprite = CornetPtn;
			} else if (upgrade.LuncherLevel == 3) {
				LuncherPtnImg.overrideSprite = DeathPtn;
			}
		} //launchers

		

		// The weapon entry and its reload entry (for example Gun and GunRe) select the same
		// family, so the panel describes that family's next purchase whichever of the two was
		// chosen. While the reload level is below 3, the next purchase is a reload step on the
		// current weapon. At 3 it is the next weapon, whose picture replaces the current one.
		if(TheSelected)
		{
			
			if (upgrade.TheSelected == "Gun" || upgrade.TheSelected == "GunRe") {
				// Example: GunLevel 2 with GunReloadLevel 3 shows GhoolPtn with "Unlock this
				// weapon", and the price block below then picks toGhool.
				if (upgrade.GunLevel == 1) {
					TheSelected.overrideSprite = GunPtn;
						if (upgrade.GunReloadLevel < 3) {
							TheSelectedText.text = "Improve reloading speed";
						} else if (upgrade.GunReloadLevel == 3)
						{
							TheSelected.overrideSprite = AkPtn;
							TheSelectedText.text = "Unlock this weapon";
						}
				} else if (upgrade.GunLevel == 2) {
					TheSelected.overrideSprite = AkPtn;
						if (upgrade.GunReloadLevel < 3) {
							TheSelectedText.text = "Improve reloading speed";
						} else if (upgrade.GunReloadLevel == 3)
					{
						TheSelected.overrideSprite = GhoolPtn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.GunLevel == 3) {
					TheSelected.overrideSprite = GhoolPtn;
					if (upgrade.GunReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.GunReloadLevel == 3)
					{
						TheSelected.overrideSprite = Gun500Ptn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.GunLevel == 4) {
					TheSelected.overrideSprite = Gun500Ptn;
					if (upgrade.GunReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.GunReloadLevel == 3)
					{
						TheSelectedText.text = "No more upgrades for this weapon";
					}
				}
				// Price table indexed by weapon level, then by reload level. Reload levels 0, 1
				// and 2 give the three reload-step prices of the current weapon, and 3 gives the
				// cost of the next weapon. At level 4 with reload 3 nothing matches, so Price
				// stays empty beside the no-more-upgrades text.
				if (upgrade.GunLevel == 1) {
					if (upgrade.GunReloadLevel == 0)
						Price = upgrade.Gun1St.ToString ();
					else if (upgrade.GunReloadLevel == 1)
						Price = upgrade.Gun2ed.ToString ();
					else if (upgrade.GunReloadLevel == 2)
						Price = upgrade.Gun3rd.ToString ();
					else if (upgrade.GunReloadLevel == 3)
						Price = upgrade.toAk.ToString ();
				} else if (upgrade.GunLevel == 2) {
					if (upgrade.GunReloadLevel == 0)
						Price = upgrade.Ak1St.ToString ();
					else if (upgrade.GunReloadLevel == 1)
						Price = upgrade.Ak2ed.ToString ();
					else if (upgrade.GunReloadLevel == 2)
						Price = upgrade.Ak3rd.ToString ();
					else if (upgrade.GunReloadLevel == 3)
						Price = upgrade.toGhool.ToString ();
				} else if (upgrade.GunLevel == 3) {
					if (upgrade.GunReloadLevel == 0)
						Price = upgrade.Ghol1St.ToString ();
					else if (upgrade.GunReloadLevel == 1)
						Price = upgrade.Ghol2ed.ToString ();
					else if (upgrade.GunReloadLevel == 2)
						Price = upgrade.Ghol3rd.ToString ();
					else if (upgrade.GunReloadLevel == 3)
						Price = upgrade.toGun500.ToString ();
				} else if (upgrade.GunLevel == 4) {
					if (upgrade.GunReloadLevel == 0)
						Price = upgrade.Gun5001St.ToString ();
					else if (upgrade.GunReloadLevel == 1)
						Price = upgrade.Gun5002ed.ToString ();
					else if (upgrade.GunReloadLevel == 2)
						Price = upgrade.Gun5003rd.ToString ();
				}
			} else if (upgrade.TheSelected == "Rocket" || upgrade.TheSelected == "RocketRe") {
				// Unlike guns, rockets can be at level 0; the panel then offers the first rocket
				// weapon, priced by toRock.
				if (upgrade.RocketLevel == 0) {
					TheSelected.overrideSprite = RockPtn;
					TheSelectedText.text = "Unlock this weapon";
				} else if (upgrade.RocketLevel == 1) {
					TheSelected.overrideSprite = RockPtn;
					if (upgrade.RocketReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.RocketReloadLevel == 3)
					{
						TheSelected.overrideSprite = M75Ptn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.RocketLevel == 2) {
					TheSelected.overrideSprite = M75Ptn;
					if (upgrade.RocketReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.RocketReloadLevel == 3)
					{
						TheSelected.overrideSprite = R200Ptn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.RocketLevel == 3) {
					TheSelected.overrideSprite = R200Ptn;
					if (upgrade.RocketReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.RocketReloadLevel == 3)
					{
						TheSelected.overrideSprite = BlackPtn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.RocketLevel == 4) {
					TheSelected.overrideSprite = BlackPtn;
					if (upgrade.RocketReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.RocketReloadLevel == 3)
					{
						TheSelectedText.text = "No more upgrades for this weapon";
					}
				}
				if (upgrade.RocketLevel == 0)
					Price = upgrade.toRock.ToString();
				else if (upgrade.RocketLevel == 1) {
					if (upgrade.RocketReloadLevel == 0)
						Price = upgrade.Rock1St.ToString ();
					else if (upgrade.RocketReloadLevel == 1)
						Price = upgrade.Rock2ed.ToString ();
					else if (upgrade.RocketReloadLevel == 2)
						Price = upgrade.Rock3rd.ToString ();
					else if (upgrade.RocketReloadLevel == 3)
						Price = upgrade.toM75.ToString ();
				} else if (upgrade.RocketLevel == 2) {
					if (upgrade.RocketReloadLevel == 0)
						Price = upgrade.M751St.ToString ();
					else if (upgrade.RocketReloadLevel == 1)
						Price = upgrade.M752ed.ToString ();
					else if (upgrade.RocketReloadLevel == 2)
						Price = upgrade.M753rd.ToString ();
					else if (upgrade.RocketReloadLevel == 3)
						Price = upgrade.toR200.ToString ();
				} else if (upgrade.RocketLevel == 3) {
					if (upgrade.RocketReloadLevel == 0)
						Price = upgrade.R2001St.ToString ();
					else if (upgrade.RocketReloadLevel == 1)
						Price = upgrade.R2002ed.ToString ();
					else if (upgrade.RocketReloadLevel == 2)
						Price = upgrade.R2003rd.ToString ();
					else if (upgrade.RocketReloadLevel == 3)
						Price = upgrade.toBlack.ToString ();
				} else if (upgrade.RocketLevel == 4) {
					if (upgrade.RocketReloadLevel == 0)
						Price = upgrade.Black1St.ToString ();
					else if (upgrade.RocketReloadLevel == 1)
						Price = upgrade.Black2ed.ToString ();
					else if (upgrade.RocketReloadLevel == 2)
						Price = upgrade.Black3rd.ToString ();
				}
			} else if (upgrade.TheSelected == "Luncher" || upgrade.TheSelected == "LuncherRe") {
				// Launchers stop at level 3, so level 3 with reload 3 is the final state of this
				// family.
				if (upgrade.LuncherLevel == 0) {
					TheSelected.overrideSprite = RpgPtn;
					TheSelectedText.text = "Unlock this weapon";
				} else if (upgrade.LuncherLevel == 1) {
					TheSelected.overrideSprite = RpgPtn;
					if (upgrade.LuncherReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.LuncherReloadLevel == 3)
					{
						TheSelected.overrideSprite = CornetPtn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.LuncherLevel == 2) {
					TheSelected.overrideSprite = CornetPtn;
					if (upgrade.LuncherReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.LuncherReloadLevel == 3)
					{
						TheSelected.overrideSprite = DeathPtn;
						TheSelectedText.text = "Unlock this weapon";
					}
				} else if (upgrade.LuncherLevel == 3) {
					TheSelected.overrideSprite = DeathPtn;
					if (upgrade.LuncherReloadLevel < 3) {
						TheSelectedText.text = "Improve reloading speed";
					} else if (upgrade.LuncherReloadLevel == 3)
					{
						TheSelectedText.text = "No more upgrades for this weapon";
					}
				}
				// The level-0 price is set by a standalone if; the chain that follows only tests 1
				// to 3, so it cannot overwrite it.
				if (upgrade.LuncherLevel == 0)
					Price = upgrade.toRpg.ToString();
				
				if (upgrade.LuncherLevel == 1) {
					if (upgrade.LuncherReloadLevel == 0)
						Price = upgrade.Rpg1St.ToString ();
					else if (upgrade.LuncherReloadLevel == 1)
						Price = upgrade.Rpg2ed.ToString ();
					else if (upgrade.LuncherReloadLevel == 2)
						Price = upgrade.Rpg3rd.ToString ();
					else if (upgrade.LuncherReloadLevel == 3)
						Price = upgrade.toCornet.ToString ();
				} else if (upgrade.LuncherLevel == 2) {
					if (upgrade.LuncherReloadLevel == 0)
						Price = upgrade.Cornet1St.ToString ();
					else if (upgrade.LuncherReloadLevel == 1)
						Price = upgrade.Cornet2ed.ToString ();
					else if (upgrade.LuncherReloadLevel == 2)
						Price = upgrade.Cornet3rd.ToString ();
					else if (upgrade.LuncherReloadLevel == 3)
						Price = upgrade.toDeath.ToString ();
				} else if (upgrade.LuncherLevel == 3) {
					if (upgrade.LuncherReloadLevel == 0)
						Price = upgrade.Death1St.ToString ();
					else if (upgrade.LuncherReloadLevel == 1)
						Price = upgrade.Death2ed.ToString ();
					else if (upgrade.LuncherReloadLevel == 2)
						Price = upgrade.Death3rd.ToString ();
				}
			} else if (upgrade.TheSelected == "Ababel") {
				// Single-item weapons have one fixed price and no levels or reload steps.
				TheSelected.overrideSprite = AbabelPtn;
				TheSelectedText.text = "Heavy weapon";
				Price = upgrade.AbabelPls.ToString();
			} else if (upgrade.TheSelected == "Hown") {
				TheSelected.overrideSprite = HownPtn;
				TheSelectedText.text = "Heavy weapon";
				Price = upgrade.HownPls.ToString();
			} else if (upgrade.TheSelected == "Line") {
				TheSelected.overrideSprite = LinePtn;
				TheSelectedText.text = "Land Mine / Antitank";
				Price = upgrade.LinePls.ToString();
				// A LineNum of 3 acts as the cap for this item: the description changes and the
				// price is cleared, overriding the two assignments just made.
				if (upgrade.LineNum == 3) {
					TheSelectedText.text = "No more upgrades for this weapon";
					Price = string.Empty;
				}
			} 
			// Written even when no branch above matched. An unrecognised selection keeps the
			// picture and description from the previous call but clears the price.
			PriceText.text = Price;
		}//the selected
	}
}
