/*
 * Handles pill and alien-ship effects for a shark tagged "4" whose parent is tagged "4". At spawn,
 * Start reads the GameManager's shark3 color flags, starts the matching effect and clears the
 * flag. During play, OnTriggerStay reacts only in the physics step that follows a mouse release,
 * as handed over by Update and FixedUpdate. Blue, purple and yellow run as coroutines that tint
 * the child UI2DSprite for PillEffect seconds. Blue and yellow then reset the tag to "4", while
 * purple upgrades the shark to the next level.
 */
using System;
using System.Collections;
using UnityEngine;

public class SharkTriggerPills4 : MonoBehaviour
{
	private void Start()
	{
		this.gm = (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));
		// s4 is the first Shark4 found in the scene. It is read only by the red branch below and
		// for the alien-ship prefab.
		this.s4 = (Shark4)UnityEngine.Object.FindObjectOfType(typeof(Shark4));
		// Flags are consumed here so that a pending color reaches a single new shark. When more
		// than one is set, each matching effect starts and the last one sets the tag.
		if (this.gm.shark3bluecolor)
		{
			// PillEffect falls back to 0 when unset, and a zero wait resumes the coroutine on the
			// next frame.
			base.StartCoroutine(this.bluepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark3bluecolor = false;
			base.gameObject.tag = "colorblue";
		}
		if (this.gm.shark3redcolor)
		{
			// The red effect only sets flags and a tint; no code here ends it or restores the
			// color.
			this.s4.wait = true;
			this.s4.redpillBool = true;
			this.gm.shark3redcolor = false;
			base.gameObject.tag = "colorred";
			base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
			base.GetComponent<Shark4>().colorPillBool = true;
		}
		if (this.gm.shark3purplecolor)
		{
			base.StartCoroutine(this.purplepilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark3purplecolor = false;
			base.gameObject.tag = "colorpurple";
			// TransgenicBool is set only on this spawn path, so only it can lead to the Transgenic
			// Mutation achievement.
			this.TransgenicBool = true;
		}
		if (this.gm.shark3yellowcolor)
		{
			base.StartCoroutine(this.yellowpilllevel((float)PlayerPrefs.GetInt("PillEffect", 0)));
			this.gm.shark3yellowcolor = false;
			base.gameObject.tag = "coloryellow";
		}
	}

	private void Update()
	{
		// The release is caught in the frame loop, since input state is updated per rendered
		// frame.
		if (Input.GetMouseButtonUp(0))
		{
			this.releasePending = true;
		}
	}

	private void FixedUpdate()
	{
		// After this copy, releaseInStep stays true for one physics step. A second FixedUpdate in
		// the same frame reads false, and if no step runs, the release stays pending.
		this.releaseInStep = this.releasePending;
		this.releasePending = false;
	}

	private void OnTriggerStay(Collider other)
	{
		// The release is polled in Update and held for the next physics step, so any effect fires
		// once when the mouse is released over an overlapping collider.
		if (this.releaseInStep)
		{
			// The trade requires that this shark is the one named in gm.alineWhatShark, that its
			// parent is tagged "4", and that it has not traded yet.
			if (other.gameObject.tag == "alienship" && base.gameObject.name == this.gm.alineWhatShark && !this.mouseOnce && base.gameObject.transform.parent.tag == "4")
			{
				// Without Shark4Movement the shark stays put while TweenScale shrinks it from full
				// size to zero, and the parent is destroyed after one second.
				UnityEngine.Object.Destroy(base.gameObject.GetComponent<Shark4Movement>());
				base.gameObject.AddComponent<TweenScale>();
				base.gameObject.GetComponent<TweenScale>().from = new Vector3(1f, 1f, 1f);
				base.gameObject.GetComponent<TweenScale>().to = new Vector3(0f, 0f, 0f);
				PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
				PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") - 1);
				// A stored "1000" rubies string becomes 6000 and is written back as "6000".
				double d = double.Parse(PlayerPrefs.GetString("gameRubies")) + 5000.0;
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
				// The copy is moved under gm.alienShip and reset to unit scale at its local
				// origin.
				GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(this.s4.alienshipobject, base.transform.position, Quaternion.identity);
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
				// The delay runs 0.1 s past the coroutine's wait, so PillEffect 2 gives 2.1 s.
				float t = (float)PlayerPrefs.GetInt("PillEffect", 0) + 0.1f;
				UnityEngine.Object.Destroy(base.transform.parent.gameObject, t);
				UnityEngine.Object.Destroy(other.gameObject);
				base.gameObject.tag = "colorpurple";
			}
			if (other.gameObject.tag == "redpill")
			{
				// This uses the Shark4 on this object, whereas Start uses s4.
				base.GetComponent<Shark4>().wait = true;
				base.GetComponent<Shark4>().redpillBool = true;
				UnityEngine.Object.Destroy(other.gameObject);
				base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
				base.gameObject.tag = "colorred";
				base.GetComponent<Shark4>().colorPillBool = true;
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
	/// After the wait, gm.commonInstantiate(4) is called, one shark4 is counted as a shark5, and
	/// this shark's parent is destroyed.
	/// </summary>
	private IEnumerator purplepilllevel(float waitTime)
	{
		base.GetComponent<Shark4>().colorPillBool = true;
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.36f, 0.74f);
		yield return new WaitForSeconds(waitTime);
		this.gm.commonInstantiate(4);
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") - 1);
		PlayerPrefs.SetInt("shark5", PlayerPrefs.GetInt("shark5") + 1);
		UnityEngine.Object.Destroy(base.transform.parent.gameObject);
		this.gm.alienAcquirShark = true;
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark4>().colorPillBool = false;
		base.GetComponent<Shark4>().specialFoodBool = false;
		this.gm.specialFoodSpecialBool = true;
		// The popup appears only while achive9 is 0, so it shows once per saved game even though
		// achivement9 is set each time.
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
		base.GetComponent<Shark4>().colorPillBool = true;
		// Coins are paid at once, before the wait: five times speciesBenifit3 is added, so "300"
		// and "1000" give "2500".
		double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit3")) * 5.0;
		double temptime = tempBenifit + double.Parse(PlayerPrefs.GetString("gameCoins"));
		PlayerPrefs.SetString("gameCoins", temptime.ToString());
		this.gm.gameCoinLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameCoins"));
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 0.95f, 0f);
		GameObject myObject = (GameObject)UnityEngine.Object.Instantiate(this.yellowCoinsObject, base.transform.position, Quaternion.identity);
		// Parenting to the shark keeps the coin effect with it.
		myObject.transform.parent = base.gameObject.transform;
		myObject.transform.localScale = new Vector3(1f, 1f, 1f);
		myObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		yield return new WaitForSeconds(waitTime);
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark4>().colorPillBool = false;
		base.GetComponent<Shark4>().specialFoodBool = false;
		// Tag "4" ends the coloryellow state.
		base.gameObject.tag = "4";
		this.gm.specialFoodSpecialBool = true;
		yield break;
	}

	/// <summary>
	/// One diamond is added to gameDaimond after the wait, and a diamond copy is spawned under
	/// gm.mainPanel.
	/// </summary>
	public IEnumerator bluepilllevel(float waitTime)
	{
		base.GetComponent<Shark4>().colorPillBool = true;
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(0f, 0.47f, 0.95f);
		yield return new WaitForSeconds(waitTime);
		double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1.0;
		PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
		this.gm.gameDiamondLabel.text = this.gm.Calculations(PlayerPrefs.GetString("gameDaimond"));
		base.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
		PlayerPrefs.SetInt("onlyonepill", 0);
		base.GetComponent<Shark4>().colorPillBool = false;
		base.GetComponent<Shark4>().specialFoodBool = false;
		base.gameObject.tag = "4";
		this.gm.specialFoodSpecialBool = true;
		GameObject myObject = (GameObject)UnityEngine.Object.Instantiate(this.diamond, base.transform.position, Quaternion.identity);
		myObject.transform.parent = this.gm.mainPanel.transform;
		myObject.transform.localScale = new Vector3(1f, 1f, 1f);
		this.diamond.transform.localPosition = base.transform.localPosition;
		yield break;
	}

	private void OnTriggerExit(Collider other)
	{
		// Any trigger exit, a pill or the alien ship included, calls this GameManager reset.
		this.gm.commonSharpsResetValues();
	}

	private GameManager gm;

	private Shark4 s4;

	/// <summary>
	/// Stops the alien-ship trade from repeating while the parent waits out its destroy delay.
	/// </summary>
	private bool mouseOnce;

	/// <summary>
	/// Written by Update on release and cleared by FixedUpdate.
	/// </summary>
	private bool releasePending;

	/// <summary>
	/// Read by OnTriggerStay for the current physics step.
	/// </summary>
	private bool releaseInStep;

	private bool TransgenicBool;

	/// <summary>
	/// Prefab that bluepilllevel spawns.
	/// </summary>
	public GameObject diamond;

	/// <summary>
	/// Prefab that yellowpilllevel attaches to this shark.
	/// </summary>
	public GameObject yellowCoinsObject;
}
