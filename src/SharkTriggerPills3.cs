/*
 * Applies pill and alien-ship effects to a shark whose own tag and parent tag are "3". Start
 * applies any color effect that the GameManager's shark2 flags leave pending, and clears each flag
 * it uses. OnTriggerStay applies the same effects when a mouse release lands while the shark
 * overlaps a pill or the alien ship. Update and FixedUpdate pass that release from the frame loop
 * to the physics loop through two flags. Each timed effect is a coroutine that tints the child
 * UI2DSprite, waits PillEffect seconds, sets the tint back to white, and clears onlyonepill and
 * the Shark3 pill flags.
 */
using System;
using System.Collections;
using UnityEngine;

public class SharkTriggerPills3 : MonoBehaviour
{
	private void Start()
	{
		// s3 comes from a scene-wide search, so it is whichever Shark3 Unity returns first. Only
		// the red branch in Start and the alien-ship prefab lookup read it.
		this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
		this.s3 = (Shark3)UnityEngine.Object.FindObjectOfType(typeof(Shark3));
		// Each flag is cleared once used, so the effect applies to one spawned shark. If several
		// flags are set, several effects start and the last branch taken decides the tag.
		if (this.gm.shark2bluecolor)
		{
			// PillEffect defaults to 0 when unset, and WaitForSeconds(0) resumes on the next
			// frame.
			base.StartCoroutine(this.bluepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark2bluecolor = false;
			base.gameObject.tag = "colorblue";
		}
		if (this.gm.shark2redcolor)
		{
			// Red has no coroutine: it only sets Shark3 flags and tints the sprite, and nothing in
			// this class restores the color.
			this.s3.wait = true;
			this.s3.redpillBool = true;
			this.gm.shark2redcolor = false;
			base.gameObject.tag = "colorred";
			base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
			base.GetComponent<Shark3>().colorPillBool = true;
		}
		if (this.gm.shark2purplecolor)
		{
			base.StartCoroutine(this.purplepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark2purplecolor = false;
			base.gameObject.tag = "colorpurple";
			// This is the only place in this class that sets TransgenicBool, so only a spawn-time
			// purple can unlock the achievement in purplepilllevel.
			this.TransgenicBool = true;
		}
		if (this.gm.shark2yellowcolor)
		{
			base.StartCoroutine(this.yellowpilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark2yellowcolor = false;
			base.gameObject.tag = "coloryellow";
		}
	}

	private void Update()
	{
		// Input is read per rendered frame, so the release is recorded here rather than in the
		// physics callbacks.
		if (Input.GetMouseButtonUp(0))
		{
			this.releasePending = true;
		}
	}

	private void FixedUpdate()
	{
		// Copying and then clearing keeps releaseInStep true for a single physics step. With two
		// FixedUpdate calls in one frame, the first sees true and the second sees false. With
		// none, the pending release waits for the next step.
		this.releaseInStep = this.releasePending;
		this.releasePending = false;
	}

	/// <summary>
	/// Runs every physics step while overlapping. The held release limits each effect to the first
	/// step after the drag is released.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (this.releaseInStep)
		{
			// The trade needs this object's name to match gm.alineWhatShark, the parent tag to be
			// "3", and mouseOnce to still be false.
			if (other.gameObject.tag == "alienship" && base.gameObject.name == this.gm.alineWhatShark && !this.mouseOnce && base.gameObject.transform.parent.tag == "3")
			{
				// Removing Shark3Movement stops the shark moving while the added TweenScale
				// shrinks it to zero before the parent is destroyed one second later.
				UnityEngine.Object.Destroy(base.gameObject.GetComponent<Shark3Movement>());
				base.gameObject.AddComponent<TweenScale>();
				base.gameObject.GetComponent<TweenScale>().from = new Vector3(1f, 1f, 1f);
				base.gameObject.GetComponent<TweenScale>().to = new Vector3(0f, 0f, 0f);
				PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
				PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") - 1);
				// Rubies are stored as a string; a stored "1000" becomes 5000, is saved as "5000",
				// and the label is reformatted by Calculations.
				double d = double.Parse(PlayerPrefs.GetString("gameRubies")) + 4000.0;
				PlayerPrefs.SetString("gameRubies", d.ToString());
				this.gm.gameRubiesLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameRubies"));
				this.gm.alienAnimOne.SetActive(false);
				this.gm.alienAnimTwo.SetActive(true);
				this.gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation>().Play();
				UnityEngine.Object.Destroy(base.transform.parent.gameObject, 1f);
				this.gm.alienShipBubble.SetActive(false);
				this.gm.alienshipCounter = 0;
				this.gm.alienshipEffect = true;
				PlayerPrefs.SetInt("CloseEncounters", PlayerPrefs.GetInt("CloseEncounters") + 1);
				// Instantiate places the copy at this world position, then parenting under
				// gm.alienShip resets it to unit scale at the local origin.
				GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.s3.alienshipobject, base.transform.position, Quaternion.identity);
				gameObject.transform.parent = this.gm.alienShip.transform;
				gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
				gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
				this.gm.alienAcquirShark = true;
				PlayerPrefs.SetInt("firstsharkGiven", 1);
				this.gm.CommonSlider();
				this.mouseOnce = true;
			}
			if (other.gameObject.tag == "bluepill")
			{
				base.StartCoroutine(this.bluepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
				UnityEngine.Object.Destroy(other.gameObject);
				base.gameObject.tag = "colorblue";
			}
			if (other.gameObject.tag == "purplepill")
			{
				base.StartCoroutine(this.purplepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
				// The parent's destruction is set 0.1 s past the coroutine's wait, for example
				// PillEffect 3 gives 3.1 s.
				float t = (float)PlayerPrefs.GetInt("PillEffect", 0) + 0.1f;
				UnityEngine.Object.Destroy(base.transform.parent.gameObject, t);
				UnityEngine.Object.Destroy(other.gameObject);
				base.gameObject.tag = "colorpurple";
			}
			if (other.gameObject.tag == "redpill")
			{
				// Unlike Start, this branch sets the flags on the Shark3 attached to this object,
				// not on s3.
				base.GetComponent<Shark3>().wait = true;
				base.GetComponent<Shark3>().redpillBool = true;
				UnityEngine.Object.Destroy(other.gameObject);
				base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
				base.gameObject.tag = "colorred";
				base.GetComponent<Shark3>().colorPillBool = true;
			}
			if (other.gameObject.tag == "yellowpill")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				base.StartCoroutine(this.yellowpilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
				base.gameObject.tag = "coloryellow";
			}
		}
	}

	/// <summary>
	/// Purple upgrades the shark: after the wait it calls gm.commonInstantiate(3), moves one count
	/// from shark3 to shark4, and destroys the parent.
	/// </summary>
	private IEnumerator purplepilllevel(float waitTime)
	{
		base.GetComponent<Shark3>().colorPillBool = true;
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.36f, 0.74f);
		yield return new WaitForSeconds(waitTime);
		this.gm.commonInstantiate(3);
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") - 1);
		PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
		UnityEngine.Object.Destroy(base.transform.parent.gameObject);
		this.gm.alienAcquirShark = true;
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark3>().colorPillBool = false;
		base.GetComponent<Shark3>().specialFoodBool = false;
		this.gm.specialFoodSpecialBool = true;
		// achivement9 is set on every spawn-time purple, but the popup shows only while achive9 is
		// 0, so it appears once per saved game.
		if (this.TransgenicBool)
		{
			PlayerPrefs.SetInt("achivement9", 1);
			if (PlayerPrefs.GetInt("achive9") == 0)
			{
				this.gm.achivementLabel.text = "Transgenic Mutation";
				this.gm.AchivementPopupOkay.SetActive(true);
				PlayerPrefs.SetInt("achive9", 1);
			}
		}
		yield break;
	}

	private IEnumerator yellowpilllevel(float waitTime)
	{
		base.GetComponent<Shark3>().colorPillBool = true;
		// Yellow pays before the wait: five times speciesBenifit2 is added to gameCoins, so "200"
		// and "500" give "1500".
		double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit2")) * 5.0;
		double temptime = tempBenifit + double.Parse(PlayerPrefs.GetString("gameCoins"));
		PlayerPrefs.SetString("gameCoins", temptime.ToString());
		this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.95f, 0f);
		GameObject myObject = (GameObject)UnityEngine.Object.Instantiate(this.yellowCoinsObject, base.transform.position, Quaternion.identity);
		// The coin effect is parented to the shark, so it follows it and goes with it if the shark
		// is destroyed.
		myObject.transform.parent = base.gameObject.transform;
		myObject.transform.localScale = new Vector3(1f, 1f, 1f);
		myObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		yield return new WaitForSeconds(waitTime);
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark3>().colorPillBool = false;
		base.GetComponent<Shark3>().specialFoodBool = false;
		// Setting the tag back to "3" ends the coloryellow state set by the caller.
		base.gameObject.tag = "3";
		this.gm.specialFoodSpecialBool = true;
		yield break;
	}

	/// <summary>
	/// Blue pays after the wait: gameDaimond goes up by one and a diamond copy is spawned under
	/// gm.mainPanel.
	/// </summary>
	public IEnumerator bluepilllevel(float waitTime)
	{
		base.GetComponent<Shark3>().colorPillBool = true;
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f, 0.47f, 0.95f);
		yield return new WaitForSeconds(waitTime);
		double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1.0;
		PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
		this.gm.gameDiamondLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark3>().colorPillBool = false;
		base.GetComponent<Shark3>().specialFoodBool = false;
		base.gameObject.tag = "3";
		this.gm.specialFoodSpecialBool = true;
		GameObject myObject = (GameObject)UnityEngine.Object.Instantiate(this.diamond, base.transform.position, Quaternion.identity);
		myObject.transform.parent = this.gm.mainPanel.transform;
		myObject.transform.localScale = new Vector3(1f, 1f, 1f);
		this.diamond.transform.localPosition = base.transform.localPosition;
		yield break;
	}

	private void OnTriggerExit(Collider other)
	{
		// Leaving any trigger, a pill or the alien ship included, calls this reset.
		this.gm.commonSharpsResetValues();
	}

	private GameManager gm;

	private Shark3 s3;

	/// <summary>
	/// Set after the alien-ship trade so that branch runs at most once for this component while the
	/// parent waits out its one-second destroy delay.
	/// </summary>
	private bool mouseOnce;

	/// <summary>
	/// Set by Update on a mouse release and cleared by the next FixedUpdate.
	/// </summary>
	private bool releasePending;

	/// <summary>
	/// The copy that OnTriggerStay reads during the current physics step.
	/// </summary>
	private bool releaseInStep;

	private bool TransgenicBool;

	/// <summary>
	/// Prefab that bluepilllevel spawns under gm.mainPanel.
	/// </summary>
	public GameObject diamond;

	/// <summary>
	/// Prefab that yellowpilllevel spawns as a child of this shark.
	/// </summary>
	public GameObject yellowCoinsObject;
}
