/*
 * Spends the diamond currency on creatures, spawns boxes and pills on a timer, and places shark
 * and alien prefabs into their screens, all within the partial GameManager. Nearly all state lives
 * in PlayerPrefs keys that are read and written on every call, so counters such as boxcount
 * persist between sessions and are shared with the rest of the class. spwanBox and spwanPill are
 * driven by counters: each call adds one tick, grows a fill bar to match, and spawns an object
 * once the counter passes the delivery interval stored in prefs. The instantiate methods put a
 * prefab under the screen chosen by its index range, clear the per-slot value arrays, and then
 * refresh the cached script lists.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one creature of species index value with diamonds. The index picks one of three bands:
	/// 0–5 go to bg1Screen and are capped by boxcount, 6–11 go to bg2Screen with boxcount1, and
	/// 12–17 go to bg3Screen with boxcount2. Each band allows 16 creatures. If the band's counter
	/// is at its cap, or value is outside 0–17, the purchase branches are skipped and the area-full
	/// popup opens. sharkScripts runs on every path, including a failed purchase.
	/// </summary>
	private void commonSharkDaimond(int value){
		if (PlayerPrefs.GetInt("boxcount") < 16 && value>=0 && value<=5 ) {
			// The balance must be strictly greater than the price. A balance exactly equal to the
			// price opens the store popup instead of buying.
			if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) > double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value))) {
				
				// Both amounts are stored as strings in prefs and parsed to double on every read.
				// After the new balance is written back, the label is rebuilt from the stored
				// string so it matches what is saved.
				double daim = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value));
				PlayerPrefs.SetString ("gameDaimond", daim.ToString ());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString ("gameDaimond"));

				// Adds the species' benefit to the stored per-second rate. For example, a rate of
				// 12 plus a benefit of 3 is stored as "15".
				double per = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				PlayerPrefs.SetString ("gamePerSecondValue", per.ToString ());
				// When Atuna1 is 1, the label also shows titanBonus as a percentage. Otherwise
				// only the rate is shown.
				if (PlayerPrefs.GetInt ("Atuna1") == 1) {
					gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
				}
				else {
					gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}


				// Counts purchases toward the next price step. On the tenth purchase of a species
				// its price rises by one diamond and the count restarts at 0. For example, a price
				// of 5 becomes 6 after ten buys.
				int speciesDiamondvalue = PlayerPrefs.GetInt ("diamondCountvalue" + value) + 1;
				PlayerPrefs.SetInt ("diamondCountvalue" + value, speciesDiamondvalue);
				if (PlayerPrefs.GetInt ("diamondCountvalue" + value) >= 10) {
					double dia = double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value)) + 1;
					PlayerPrefs.SetString ("speciesDaimondPrice" + value, dia.ToString ());
					speciesDiamondLabel [value].text =PlayerPrefs.GetString ("speciesDaimondPrice" + value);
					PlayerPrefs.SetInt ("diamondCountvalue" + value, 0);
					speciesDiamondvalue = 0;
				}
				// Three counters are kept for each purchase. totalpurchased covers all species,
				// speciesPurchased is keyed by the 0-based index and drives the label, and shark
				// is keyed by the 1-based number.
				PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt ("totalpurchased") + 1);
				int sharkvalue = PlayerPrefs.GetInt ("speciesPurchased"+value) + 1;
				PlayerPrefs.SetInt ("speciesPurchased"+value,sharkvalue);
				speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased"+value) + " purchased";

				// The prefab is created under the band's screen with unit local scale. Its first
				// child is placed at a random spot; the integer Random.Range excludes the maximum,
				// so x falls in -215..229 and y in -130..224.
				GameObject tImage = (GameObject)Instantiate(sharks[value], transform.position, Quaternion.identity);
				tImage.transform.parent = bg1Screen.transform;
				tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
				tImage.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0f);
				// The object and its first child are both named with the 1-based species number,
				// so index 0 becomes "1".
				tImage.name = (value+1).ToString();
				tImage.transform.GetChild (0).name = (value+1).ToString();
				PlayerPrefs.SetInt ("shark"+(value+1),PlayerPrefs.GetInt ("shark"+(value+1)) + 1);
				// This is the band's occupancy counter, which the first condition checks against
				// 16.
				PlayerPrefs.SetInt ("boxcount",PlayerPrefs.GetInt ("boxcount") + 1);
			} else {
				storePopUp.SetActive (true);
			}
		}else if(PlayerPrefs.GetInt ("boxcount1") < 16 && value >= 6 && value <= 11 ){
			if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) > double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value))) {

				double daim = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value));
				PlayerPrefs.SetString ("gameDaimond", daim.ToString ());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString ("gameDaimond"));

				double per = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				PlayerPrefs.SetString ("gamePerSecondValue", per.ToString ());
				if (PlayerPrefs.GetInt ("Atuna1") == 1) {
					gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
				}
				else {
					gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}

				int speciesDiamondvalue = PlayerPrefs.GetInt ("diamondCountvalue" + value) + 1;
				PlayerPrefs.SetInt ("diamondCountvalue" + value, speciesDiamondvalue);
				if (PlayerPrefs.GetInt ("diamondCountvalue" + value) >= 10) {
					double dia = double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value)) + 1;
					PlayerPrefs.SetString ("speciesDaimondPrice" + value, dia.ToString ());
					speciesDiamondLabel [value].text =PlayerPrefs.GetString ("speciesDaimondPrice" + value);
					PlayerPrefs.SetInt ("diamondCountvalue" + value, 0);
					speciesDiamondvalue = 0;
				}
				PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt ("totalpurchased") + 1);
				int sharkvalue = PlayerPrefs.GetInt ("speciesPurchased"+value) + 1;
				PlayerPrefs.SetInt ("speciesPurchased"+value,sharkvalue);
				speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased"+value) + " purchased";

				GameObject tImage = (GameObject)Instantiate(sharks[value], transform.position, Quaternion.identity);
				tImage.transform.parent = bg2Screen.transform;
				tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
				tImage.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0f);
				tImage.name = (value+1).ToString();
				tImage.transform.GetChild (0).name = (value+1).ToString();
				PlayerPrefs.SetInt ("shark"+(value+1),PlayerPrefs.GetInt ("shark"+(value+1)) + 1);
				PlayerPrefs.SetInt ("boxcount1",PlayerPrefs.GetInt ("boxcount1") + 1);
			}else {
				storePopUp.SetActive (true);
			}
		}
		else if(PlayerPrefs.GetInt ("boxcount2") < 16 && value >= 12 && value <= 17 ){
			if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) > double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value))) {

				double daim = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value));
				PlayerPrefs.SetString ("gameDaimond", daim.ToString ());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString ("gameDaimond"));

				double per = double.Parse (PlayerPrefs.GetString ("gamePerSecondValue")) + double.Parse (PlayerPrefs.GetString ("speciesBenifit" + value));
				PlayerPrefs.SetString ("gamePerSecondValue", per.ToString ());
				if (PlayerPrefs.GetInt ("Atuna1") == 1) {
					gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString ("titanBonus") + " %";
				}
				else {
					gamePerSecondLabel.text = Calculations (PlayerPrefs.GetString ("gamePerSecondValue")) + " Coins/Sec";
				}

				int speciesDiamondvalue = PlayerPrefs.GetInt ("diamondCountvalue" + value) + 1;
				PlayerPrefs.SetInt ("diamondCountvalue" + value, speciesDiamondvalue);
				if (PlayerPrefs.GetInt ("diamondCountvalue" + value) >= 10) {
					double dia = double.Parse (PlayerPrefs.GetString ("speciesDaimondPrice" + value)) + 1;
					PlayerPrefs.SetString ("speciesDaimondPrice" + value, dia.ToString ());
					speciesDiamondLabel [value].text =PlayerPrefs.GetString ("speciesDaimondPrice" + value);
					PlayerPrefs.SetInt ("diamondCountvalue" + value, 0);
					speciesDiamondvalue = 0;
				}
				PlayerPrefs.SetInt("totalpurchased",PlayerPrefs.GetInt ("totalpurchased") + 1);
				int sharkvalue = PlayerPrefs.GetInt ("speciesPurchased"+value) + 1;
				PlayerPrefs.SetInt ("speciesPurchased"+value,sharkvalue);
				speciesPurchasedLabel [value].text = "- " + PlayerPrefs.GetInt ("speciesPurchased"+value) + " purchased";

				GameObject tImage = (GameObject)Instantiate(sharks[value], transform.position, Quaternion.identity);
				tImage.transform.parent = bg3Screen.transform;
				tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
				tImage.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-215, 230), UnityEngine.Random.Range (-130, 225), 0f);
				tImage.name = (value+1).ToString();
				tImage.transform.GetChild (0).name = (value+1).ToString();
				PlayerPrefs.SetInt ("shark"+(value+1),PlayerPrefs.GetInt ("shark"+(value+1)) + 1);
				PlayerPrefs.SetInt ("boxcount2",PlayerPrefs.GetInt ("boxcount2") + 1);
			}else {
				storePopUp.SetActive (true);
			}
		}
		else {
			// The popup opens even if no counter is exactly 16. In that case the sprite checks
			// below change nothing. If several areas are full, the later check wins, so a full
			// boxcount2 shows sprite 2.
			NarwhalFullPopUp.SetActive (true);
			if (PlayerPrefs.GetInt ("boxcount") == 16) {
				AreaFullpopupSprites [0].SetActive (true);
				AreaFullpopupSprites [1].SetActive (false);
				AreaFullpopupSprites [2].SetActive (false);
				AreaFullpopupSprites [3].SetActive (false);
				AreaFullpopupSprites [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boxcount1") == 16) {
				AreaFullpopupSprites [0].SetActive (false);
				AreaFullpopupSprites [1].SetActive (true);
				AreaFullpopupSprites [2].SetActive (false);
				AreaFullpopupSprites [3].SetActive (false);
				AreaFullpopupSprites [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boxcount2") == 16) {
				AreaFullpopupSprites [0].SetActive (false);
				AreaFullpopupSprites [1].SetActive (false);
				AreaFullpopupSprites [2].SetActive (true);
				AreaFullpopupSprites [3].SetActive (false);
				AreaFullpopupSprites [4].SetActive (false);
			}
		}
		sharkScripts ();

			
	}

	/// <summary>
	/// Called repeatedly. When NarwhalDeliveryFirstInstance is 1, it advances the box counter,
	/// scales boxFill toward full, and drops a box once the counter passes the NarwhalDelivery
	/// interval while the first area has room.
	/// </summary>
	private void spwanBox() {
		if (PlayerPrefs.GetInt ("NarwhalDeliveryFirstInstance") == 1) {
			
			
				// spawnBoxvalue is a field, so the count carries over between calls. It returns to
				// 0 only when a box spawns.
				spawnBoxvalue++; // Simply increment our counter by 1.
			
			// The bar only grows while the first area is below 16. Once the area is full, the bar
			// keeps its last scale.
			if (PlayerPrefs.GetInt ("boxcount") < 16) {
				// Each factor times its interval comes to about 48, so the bar reaches roughly the
				// same height at every interval. For example, an interval of 8 with factor 6 gives
				// 48 after 8 ticks, and 11 × 4.36 ≈ 48. Intervals not listed here leave the scale
				// unchanged.
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 11) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 4.36f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 10) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 4.8f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 9) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 5.33f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 8) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 6f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 7) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 6.86f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 6) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 8f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 5) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 9.6f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 4) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 12f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("NarwhalDelivery") == 3) {
					boxFill.transform.localScale = new Vector3 (1.0f, spawnBoxvalue * 16f, 1.0f);
				}
			}
			
			// The comparison is strict, so with an interval of 8 the box spawns on the ninth tick.
			// A spawned box counts toward the same boxcount that caps purchases in the first band.
			if (spawnBoxvalue > PlayerPrefs.GetInt ("NarwhalDelivery")  && PlayerPrefs.GetInt ("boxcount") < 16) {

				GameObject spawnGameObject = (GameObject)Instantiate(box, transform.position, Quaternion.identity);
				spawnGameObject.transform.parent = bg1Screen.transform;
				spawnGameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				// If bg1Screen is showing, the box starts at local y 600 and keeps its BoxMovement
				// component. Otherwise it is placed at a random visible spot, given a Box
				// component, and its BoxMovement is destroyed.
				if(bg1Screen.activeSelf){
					spawnGameObject.transform.localPosition = new Vector3(UnityEngine.Random.Range(-325, 325), 600 , 0);
				}else{
					spawnGameObject.transform.localPosition = new Vector3(UnityEngine.Random.Range(-325, 325), UnityEngine.Random.Range(-200, 275) , 0);

					spawnGameObject.gameObject.AddComponent<Box>();
					Destroy(spawnGameObject.gameObject.GetComponent<BoxMovement> ());
				}
				PlayerPrefs.SetInt ("boxcount",PlayerPrefs.GetInt ("boxcount") + 1);
				// Stores the spawned x position, truncated to an int by the cast.
				boxposition = (int)spawnGameObject.transform.localPosition.x;

				// Empties the bar and restarts the counter so the next box needs a full interval
				// again.
				boxFill.transform.localScale = new Vector3(1.0f, 0.0f, 1.0f);
				spawnBoxvalue = 0;
			}
		}
	}
	/// <summary>
	/// Pill counterpart of spwanBox. While onlyonepill is 0 it counts ticks and fills pillfill.
	/// After a pill spawns, onlyonepill is set to 1, which freezes the counter and blocks further
	/// pills until that key returns to 0.
	/// </summary>
	private void spwanPill() {
		if (PlayerPrefs.GetInt ("PillDeliveryFirstInstance") == 1) {
			
				if (PlayerPrefs.GetInt ("onlyonepill") == 0) {
					spawnPillValue++; // Simply increment our counter by 1.
				}
				// As with boxes, each factor times its interval is about 48; for example, 120 ×
				// 0.4 = 48 and 60 × 0.8 = 48. These scale lines run even while a pill is out,
				// reapplying the frozen count.
				if (PlayerPrefs.GetInt ("PillDelivery") == 120) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.4f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("PillDelivery") == 100) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.48f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("PillDelivery") == 90) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.53f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("PillDelivery") == 80) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.6f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("PillDelivery") == 70) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.68f, 1.0f);
				}
				if (PlayerPrefs.GetInt ("PillDelivery") == 60) {
					pillfill.transform.localScale = new Vector3 (1.0f, spawnPillValue * 0.8f, 1.0f);
				}

			if (spawnPillValue > PlayerPrefs.GetInt ("PillDelivery")&& PlayerPrefs.GetInt ("onlyonepill")==0) {

				// The integer Random.Range excludes the maximum, so one of pills[0] to pills[3] is
				// chosen.
				int pillValue= UnityEngine.Random.Range (0, 4) ;
				GameObject spawnGameObject = (GameObject)Instantiate(pills[pillValue], transform.position, Quaternion.identity);
				spawnGameObject.transform.parent = bg1Screen.transform;
				spawnGameObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				spawnGameObject.transform.localPosition = new Vector3(UnityEngine.Random.Range(-325, 325), UnityEngine.Random.Range(-200, 275) , 0);
				// The spawned object is named "pill", whichever prefab was picked.
				spawnGameObject.name = "pill";
				boxposition = (int)spawnGameObject.transform.localPosition.x;

				pillfill.transform.localScale = new Vector3(1.0f, 0.0f, 1.0f);
				PlayerPrefs.SetInt ("onlyonepill", 1);
				spawnPillValue = 0;
			}
		}
	}
	/// <summary>
	/// Clears the eighteen numbered value keys and GameValue/GameString slots 0–17. It then clears
	/// the eleven alien value keys and GameValueAlien/GameStringAlien slots 0–11. Each instantiate
	/// method in this file calls it before or after placing a creature.
	/// </summary>
	public void commonSharpsResetValues()
	{
		PlayerPrefs.SetInt ("oneValue", 0);
		PlayerPrefs.SetInt ("twoValue", 0);
		PlayerPrefs.SetInt ("threeValue", 0);
		PlayerPrefs.SetInt ("fourValue", 0);
		PlayerPrefs.SetInt ("fiveValue", 0);
		PlayerPrefs.SetInt ("sixValue", 0);
		PlayerPrefs.SetInt ("sevenValue", 0);
		PlayerPrefs.SetInt ("eightValue", 0);
		PlayerPrefs.SetInt ("nineValue", 0);
		PlayerPrefs.SetInt ("tenValue", 0);
		PlayerPrefs.SetInt ("elevenValue", 0);
		PlayerPrefs.SetInt ("tweleveValue", 0);
		PlayerPrefs.SetInt ("thirteenValue", 0);
		PlayerPrefs.SetInt ("fourteenValue", 0);
		PlayerPrefs.SetInt ("fifteenValue", 0);
		PlayerPrefs.SetInt ("sixteenValue", 0);
		PlayerPrefs.SetInt ("seventeenValue", 0);
		PlayerPrefs.SetInt ("eightteenValue", 0);
		GameValue[0] = 0;
		GameValue[1] = 0;
		GameValue[2] = 0;
		GameValue[3] = 0;
		GameValue[4] = 0;
		GameValue[5] = 0;
		GameValue[6] = 0;
		GameValue[7] = 0;
		GameValue[8] = 0;
		GameValue[9] = 0;
		GameValue[10] = 0;
		GameValue[11] = 0;
		GameValue[12] = 0;
		GameValue[13] = 0;
		GameValue[14] = 0;
		GameValue[15] = 0;
		GameValue[16] = 0;
		GameValue[17] = 0;
		GameString[0] = string.Empty;
		GameString[1] = string.Empty;
		GameString[2] = string.Empty;
		GameString[3] = string.Empty;
		GameString[4] = string.Empty;
		GameString[5] = string.Empty;
		GameString[6] = string.Empty;
		GameString[7] = string.Empty;
		GameString[8] = string.Empty;
		GameString[9] = string.Empty;
		GameString[10] = string.Empty;
		GameString[11] = string.Empty;
		GameString[12] = string.Empty;
		GameString[13] = string.Empty;
		GameString[14] = string.Empty;
		GameString[15] = string.Empty;
		GameString[16] = string.Empty;
		GameString[17] = string.Empty;

		PlayerPrefs.SetInt ("oneAlienValue", 0);
		PlayerPrefs.SetInt ("twoAlienValue", 0);
		PlayerPrefs.SetInt ("threeAlienValue", 0);
		PlayerPrefs.SetInt ("fourAlienValue", 0);
		PlayerPrefs.SetInt ("fiveAlienValue", 0);
		PlayerPrefs.SetInt ("sixAlienValue", 0);
		PlayerPrefs.SetInt ("sevenAlienValue", 0);
		PlayerPrefs.SetInt ("eightAlienValue", 0);
		PlayerPrefs.SetInt ("nineAlienValue", 0);
		PlayerPrefs.SetInt ("tenAlienValue", 0);
		PlayerPrefs.SetInt ("elevenAlienValue", 0);
		GameValueAlien[0] = 0;
		GameValueAlien[1] = 0;
		GameValueAlien[2] = 0;
		GameValueAlien[3] = 0;
		GameValueAlien[4] = 0;
		GameValueAlien[5] = 0;
		GameValueAlien[6] = 0;
		GameValueAlien[7] = 0;
		GameValueAlien[8] = 0;
		GameValueAlien[9] = 0;
		GameValueAlien[10] = 0;
		GameValueAlien[11] = 0;
		GameStringAlien[0] = string.Empty;
		GameStringAlien[1] = string.Empty;
		GameStringAlien[2] = string.Empty;
		GameStringAlien[3] = string.Empty;
		GameStringAlien[4] = string.Empty;
		GameStringAlien[5] = string.Empty;
		GameStringAlien[6] = string.Empty;
		GameStringAlien[7] = string.Empty;
		GameStringAlien[8] = string.Empty;
		GameStringAlien[9] = string.Empty;
		GameStringAlien[10] = string.Empty;
		GameStringAlien[11] = string.Empty;

	}
	/// <summary>
	/// Places a saved shark without any purchase logic. The child gets a random position over the
	/// wider -325..324 by -200..274 range. No price, rate or stats are changed here.
	/// </summary>
	public void commonInstantiateAwake(int value)
	{
		GameObject tImage = (GameObject)Instantiate(sharks[value], transform.position, Quaternion.identity);

		// Only indices 0–5 add to boxCountInst. The other two bands update no counter.
		if (value>=0 && value<=5){
			tImage.transform.parent = bg1Screen.transform;
			PlayerPrefs.SetInt ("boxCountInst",PlayerPrefs.GetInt ("boxCountInst") + 1);

		}
		if (value >= 6 && value <= 11 ){
			tImage.transform.parent = bg2Screen.transform;
		}
		if (value >= 12 && value <= 17 ){
			tImage.transform.parent = bg3Screen.transform;
		}
		tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		tImage.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-325, 325), UnityEngine.Random.Range (-200, 275), 0f);
		tImage.name = (value+1).ToString();
		tImage.transform.GetChild (0).name = (value+1).ToString();
		commonSharpsResetValues ();
	}
	/// <summary>
	/// Alien counterpart of commonInstantiateAwake. Indices 0–5 go under bgAlien1Screen and 6–11
	/// under bgAlien2Screen.
	/// </summary>
	private void commonInstantiateAwakeAlien(int value)
	{
		GameObject tImage = (GameObject)Instantiate(aliens[value], transform.position, Quaternion.identity);
		if (value>=0 && value<=5){
			tImage.transform.parent = bgAlien1Screen.transform;
		}
		if (value >= 6 && value <= 11 ){
			tImage.transform.parent = bgAlien2Screen.transform;
		}
		tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		tImage.transform.GetChild (0).localPosition = new Vector3 (UnityEngine.Random.Range (-325, 325), UnityEngine.Random.Range (-200, 275), 0f);
		// Alien names take the form "1." plus the 1-based index, for example "1.1" for index 0, so
		// they differ from the plain numeric shark names.
		tImage.name = ("1."+(value+1)).ToString();
		tImage.transform.GetChild (0).name =("1."+ (value+1)).ToString();
		commonSharpsResetValues ();
	}
	/// <summary>
	/// Places a shark at vectorBoxPosition rather than a random spot. It then clears the value
	/// arrays, applies commonShark, counts the creature in sharkstats for its index, and refreshes
	/// the script caches. commonShark runs after the reset, so it sees cleared slots.
	/// </summary>
	public void commonInstantiate(int value)
	{
		GameObject tImage = (GameObject)Instantiate(sharks[value], transform.position, Quaternion.identity);

		if (value>=0 && value<=5){
			tImage.transform.parent = bg1Screen.transform;
		}
		if (value >= 6 && value <= 11 ){
			tImage.transform.parent = bg2Screen.transform;
		}
		if (value >= 12 && value <= 17 ){
			tImage.transform.parent = bg3Screen.transform;
		}
		tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		tImage.transform.GetChild (0).localPosition = vectorBoxPosition;
		tImage.name = (value+1).ToString();
		tImage.transform.GetChild (0).name = (value+1).ToString();
		commonSharpsResetValues ();
		commonShark (value);
		PlayerPrefs.SetInt ("sharkstats"+value,PlayerPrefs.GetInt ("sharkstats"+value) + 1);
		sharkScripts ();
	}
	/// <summary>
	/// Alien version of commonInstantiate. It places the creature at vectorBoxPosition, resets the
	/// slots, applies commonAlien, increments alienstats for the index, and then refreshes the
	/// alien caches.
	/// </summary>
	public void commonAlienInstantiate(int value)
	{
		GameObject tImage = (GameObject)Instantiate(aliens[value], transform.position, Quaternion.identity);
		if (value>=0 && value<=5){
			tImage.transform.parent = bgAlien1Screen.transform;
		}
		if (value >= 6 && value <= 11 ){
			tImage.transform.parent = bgAlien2Screen.transform;
		}
		tImage.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		tImage.transform.GetChild (0).localPosition = vectorBoxPosition;
		tImage.name = ("1."+(value+1)).ToString();
		tImage.transform.GetChild (0).name = ("1."+(value+1)).ToString();
		commonSharpsResetValues ();
		commonAlien (value);
		PlayerPrefs.SetInt ("alienstats"+value,PlayerPrefs.GetInt ("alienstats"+value) + 1);
		alienScripts ();
	}
	/// <summary>
	/// Rebuilds the cached arrays for all twelve alien script types. FindObjectsOfType searches the
	/// whole scene, so each call scans every loaded object.
	/// </summary>
	private void alienScripts(){
		mycountAlien++;
		myScriptObjectsAlien1 = FindObjectsOfType(typeof(Alien1)) as Alien1[];
		myScriptObjectsAlien2 = FindObjectsOfType(typeof(Alien2)) as Alien2[];
		myScriptObjectsAlien3 = FindObjectsOfType(typeof(Alien3)) as Alien3[];
		myScriptObjectsAlien4 = FindObjectsOfType(typeof(Alien4)) as Alien4[];
		myScriptObjectsAlien5 = FindObjectsOfType(typeof(Alien5)) as Alien5[];
		myScriptObjectsAlien6 = FindObjectsOfType(typeof(Alien6)) as Alien6[];
		myScriptObjectsAlien7 = FindObjectsOfType(typeof(Alien7)) as Alien7[];
		myScriptObjectsAlien8 = FindObjectsOfType(typeof(Alien8)) as Alien8[];
		myScriptObjectsAlien9 = FindObjectsOfType(typeof(Alien9)) as Alien9[];
		myScriptObjectsAlien10 = FindObjectsOfType(typeof(Alien10)) as Alien10[];
		myScriptObjectsAlien11 = FindObjectsOfType(typeof(Alien11)) as Alien11[];
		myScriptObjectsAlien12 = FindObjectsOfType(typeof(Alien12)) as Alien12[];
		// The counter goes up once per call, so on the fifty-first call alienAcquirSharkAlien is
		// cleared and counting starts again from 0.
		if(mycountAlien>50){
			alienAcquirSharkAlien=false;
			mycountAlien=0;
		}
	}
}
