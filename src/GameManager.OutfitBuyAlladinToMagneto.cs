/*
 * Drives the outfit tab of a menu and the outfit purchases for the sharks, keeping all progress in
 * PlayerPrefs. OutfitClick and OutfitTabClick open the same panel: they switch panels and tab
 * objects, show only entry 0 of sharkOutfitObjects, hide its pieces, reshow those whose "sharks0c"
 * key is 1, and then call OutfitItemCheckList. Each purchase handler walks entries 0 to 17 of
 * sharkOutfitObjects. For every active entry it checks a balance stored as numeric text and an
 * "ispurchaseds{i}c{n}" flag, then deducts the price, records ownership and selection, and calls
 * that item's Try and Use handlers in that order. When the check fails it opens storePopUp
 * instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Menu button handler. Every click is counted, but the panel opens only once "tutorial7" is
	/// exactly 1.
	/// </summary>
	public void OutfitClick(){
		
		// The counter goes up before the tutorial gate, so clicks made while the panel stays
		// closed are counted too. A missing key reads as 0, so the first click stores 1.
		PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt("menuclickCount")+1);
		if (PlayerPrefs.GetInt("tutorial7") == 1) {
			
			speciesUpgradeOutfitShop.SetActive(true);
			scrollSpecies.SetActive(false);
			scrollUpgrade.SetActive(false);
			scrollShop.SetActive(false);
        	scrollOutfit.SetActive(true);
        	// Tab object 2 is the only one of the first four turned off here, so
        	// tabsActiveDeactive needs at least four entries.
        	tabsActiveDeactive[0].SetActive(true);
			tabsActiveDeactive[1].SetActive(true);
			tabsActiveDeactive[2].SetActive(false);
			tabsActiveDeactive[3].SetActive(true);
        	scrollOutfitPreview.SetActive(true);
			speciesUpgradeOutfitShopTitans.SetActive(false);
			speciesUpgradeOutfitShopAlien.SetActive (false);
        	outfitcount = 1;
			// Hides every shark entry and then shows only entry 0. The activeSelf tests below
			// depend on this, so at this point only index 0 passes its test.
			for (int i = 0; i <sharkOutfitObjects.Length; i++) {
				
				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [0].SetActive (true);

			// Each of the eighteen tests clears the pieces of the shark whose entry is active.
			// After the reset above, only shark1Outfits is actually cleared. The fixed indices up
			// to 17 require sharkOutfitObjects to hold at least 18 entries, or an
			// IndexOutOfRangeException is thrown.
			if (sharkOutfitObjects [0].activeSelf) {
				for (int k = 0; k < shark1Outfits.Length; k++) {

					shark1Outfits [k].SetActive (false);
			
				}
			}
			if (sharkOutfitObjects [1].activeSelf) {
			
				for (int k = 0; k < shark2Outfits.Length; k++) {
			
					shark2Outfits [k].SetActive (false);
				
				}
			}
			if (sharkOutfitObjects [2].activeSelf) {

				for (int k = 0; k < shark3Outfits.Length; k++) {

					shark3Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [3].activeSelf) {

				for (int k = 0; k < shark4Outfits.Length; k++) {

					shark4Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [4].activeSelf) {
				for (int k = 0; k < shark5Outfits.Length; k++) {

					shark5Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [5].activeSelf) {

				for (int k = 0; k < shark6Outfits.Length; k++) {

					shark6Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [6].activeSelf) {

				for (int k = 0; k < shark7Outfits.Length; k++) {

					shark7Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [7].activeSelf) {

				for (int k = 0; k < shark8Outfits.Length; k++) {

					shark8Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [8].activeSelf) {


				for (int k = 0; k < shark9Outfits.Length; k++) {

					shark9Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [9].activeSelf) {

				for (int k = 0; k < shark10Outfits.Length; k++) {

					shark10Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [10].activeSelf) {

				for (int k = 0; k < shark11Outfits.Length; k++) {

					shark11Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [11].activeSelf) {

				for(int k=0;k<shark12Outfits.Length;k++){

					shark12Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [12].activeSelf) {

				for(int k=0;k<shark13Outfits.Length;k++){

					shark13Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [13].activeSelf) {

				for (int k = 0; k < shark14Outfits.Length; k++) {

					shark14Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [14].activeSelf) {

				for (int k = 0; k < shark15Outfits.Length; k++) {

					shark15Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [15].activeSelf) {

				for (int k = 0; k < shark16Outfits.Length; k++) {

					shark16Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [16].activeSelf) {

				for (int k = 0; k < shark17Outfits.Length; k++) {

					shark17Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [17].activeSelf) {

				for (int k = 0; k < shark18Outfits.Length; k++) {

					shark18Outfits [k].SetActive (false);

				}
			}
			// Reshows the pieces marked as selected: piece k is visible when "sharks0c"+k is 1.
			// For example, if only "sharks0c3" is 1, shark1Outfits[3] ends up as the only active
			// piece.
			if (sharkOutfitObjects [0].activeSelf) {

				for (int k = 0; k < shark1Outfits.Length; k++) {

					if (PlayerPrefs.GetInt ("sharks0c" + k) == 1) {
						
						shark1Outfits [k].SetActive (true);

					} else {

						shark1Outfits [k].SetActive (false);

					}

				}
			}
			// Only the first of five music objects stays on, so MusicClips needs at least five
			// entries.
			MusicClips [0].SetActive(true);
			MusicClips [1].SetActive(false);
			MusicClips [2].SetActive(false);
			MusicClips [3].SetActive(false);
			MusicClips [4].SetActive(false);
		
			// Runs last, after the panel, the shark entries, the pieces and the music are all set.
			OutfitItemCheckList ();
		}
	}
	
	/// <summary>
	/// Opens the same outfit panel as OutfitClick, but only when both "lockTabs" and "tutorial8"
	/// are exactly 1. Missing keys read as 0 and keep the panel closed. This path does not touch
	/// "menuclickCount".
	/// </summary>
	public void OutfitTabClick(){
		
		if (PlayerPrefs.GetInt ("lockTabs") == 1 &&  PlayerPrefs.GetInt ("tutorial8") == 1) {
			
			speciesUpgradeOutfitShop.SetActive (true);
			scrollSpecies.SetActive (false);
			scrollUpgrade.SetActive (false);
			scrollShop.SetActive (false);
			scrollOutfit.SetActive (true);
			tabsActiveDeactive[0].SetActive(true);
			tabsActiveDeactive[1].SetActive(true);
			tabsActiveDeactive[2].SetActive(false);
			tabsActiveDeactive[3].SetActive(true);
			scrollOutfitPreview.SetActive(true);
			speciesUpgradeOutfitShopTitans.SetActive (false);
			speciesUpgradeOutfitShopAlien.SetActive (false);
			outfitcount = 1;

			// Same reset as in OutfitClick: entry 0 becomes the only active shark, so only its
			// pieces are cleared and reshown below.
			for (int i = 0; i <sharkOutfitObjects.Length; i++) {

				sharkOutfitObjects [i].SetActive (false);
			}
			sharkOutfitObjects [0].SetActive (true);

			// Of these eighteen tests only index 0 can pass right after the reset. They still
			// index up to 17, so the array length requirement applies here too.
			if (sharkOutfitObjects [0].activeSelf) {
				for (int k = 0; k < shark1Outfits.Length; k++) {

					shark1Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [1].activeSelf) {

				for (int k = 0; k < shark2Outfits.Length; k++) {

					shark2Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [2].activeSelf) {

				for (int k = 0; k < shark3Outfits.Length; k++) {

					shark3Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [3].activeSelf) {

				for (int k = 0; k < shark4Outfits.Length; k++) {

					shark4Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [4].activeSelf) {
				for (int k = 0; k < shark5Outfits.Length; k++) {

					shark5Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [5].activeSelf) {

				for (int k = 0; k < shark6Outfits.Length; k++) {

					shark6Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [6].activeSelf) {

				for (int k = 0; k < shark7Outfits.Length; k++) {

					shark7Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [7].activeSelf) {

				for (int k = 0; k < shark8Outfits.Length; k++) {

					shark8Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [8].activeSelf) {


				for (int k = 0; k < shark9Outfits.Length; k++) {

					shark9Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [9].activeSelf) {

				for (int k = 0; k < shark10Outfits.Length; k++) {

					shark10Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [10].activeSelf) {

				for (int k = 0; k < shark11Outfits.Length; k++) {

					shark11Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [11].activeSelf) {

				for(int k=0;k<shark12Outfits.Length;k++){

					shark12Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [12].activeSelf) {

				for(int k=0;k<shark13Outfits.Length;k++){

					shark13Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [13].activeSelf) {

				for (int k = 0; k < shark14Outfits.Length; k++) {

					shark14Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [14].activeSelf) {

				for (int k = 0; k < shark15Outfits.Length; k++) {

					shark15Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [15].activeSelf) {

				for (int k = 0; k < shark16Outfits.Length; k++) {

					shark16Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [16].activeSelf) {

				for (int k = 0; k < shark17Outfits.Length; k++) {

					shark17Outfits [k].SetActive (false);

				}
			}
			if (sharkOutfitObjects [17].activeSelf) {
	
				for (int k = 0; k < shark18Outfits.Length; k++) {

					shark18Outfits [k].SetActive (false);

				}
			}
			// Piece k of shark1Outfits is shown only when "sharks0c"+k equals 1, and any other
			// value hides it.
			if (sharkOutfitObjects [0].activeSelf) {

				for (int k = 0; k < shark1Outfits.Length; k++) {

					if (PlayerPrefs.GetInt ("sharks0c" + k) == 1) {

						shark1Outfits [k].SetActive (true);

					} else {

						shark1Outfits [k].SetActive (false);

					}

				}
			}
			// Restores the first music object and silences the other four, as the menu path does.
			MusicClips [0].SetActive(true);
			MusicClips [1].SetActive(false);
			MusicClips [2].SetActive(false);
			MusicClips [3].SetActive(false);
			MusicClips [4].SetActive(false);
		
			// Called after every visibility change above, as in OutfitClick.
			OutfitItemCheckList ();
		}
	}
	
	/// <summary>
	/// Buys item slot c0 for 200000 rubies. A charge is taken separately for each active entry
	/// among the first 18, so with two active entries one click could buy the item twice.
	/// </summary>
	public void alladinhatonstewieClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Balance and ownership are tested together, so clicking an item already owned
				// falls to the else branch and opens storePopUp, exactly as a short balance does.
				// double.Parse throws if the stored text is not a number.
				if (double.Parse (PlayerPrefs.GetString ("gameRubies")) >= 200000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c0") == 0){
				
					// Worked case: "350000" rubies parses to 350000, 350000 >= 200000, and 150000
					// is written back as "150000".
					double totalGems = double.Parse (PlayerPrefs.GetString ("gameRubies")) - 200000;
					PlayerPrefs.SetString ("gameRubies", totalGems.ToString ());
					// The label is rebuilt from the text just saved, so it shows the new stored
					// balance.
					gameRubiesLabel.text = Calculations (PlayerPrefs.GetString ("gameRubies"));
					// Ownership is per shark and per item: shark i, item 0.
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c0", 1);

					// Clears "sharks0c0" up to "sharks0c{n-1}", with n being shark1Outfits.Length.
					// These keys always use shark prefix 0, whatever i is.
					for (int g = 0; g < shark1Outfits.Length; g++) {
						
						PlayerPrefs.SetInt ("sharks0c" + g, 0);
					
					}
				
					// Written after the clear, so for i = 0 this item becomes the only selected
					// piece of that shark.
					PlayerPrefs.SetInt ("sharks" + i + "c0", 1);
					// Try then Use, both called only after the balance, ownership and selection
					// keys are written.
					alladinhatonstewieTryClick ();
					alladinhatonstewieUseClick ();
				
				}else {
					
					// Reached on too few rubies or on an item already owned for this shark.
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c1 for 50000 coins, following the same steps as the slot c0 purchase.
	/// </summary>
	public void angelhaloClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 50000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c1") == 0){
				
					// Worked case: "75000" coins becomes 25000, saved as "25000". Exactly 50000
					// passes the >= test and leaves "0".
					double totalCoins =double.Parse (PlayerPrefs.GetString ("gameCoins")) - 50000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c1", 1);
				
				// Resets the shark-0 selection keys before this item's own key is set, so only one
				// piece stays selected.
				for (int g = 0; g < shark1Outfits.Length; g++) {

					PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
				}

				PlayerPrefs.SetInt ("sharks" + i + "c1", 1);
					angelhaloTryClick ();
					angelhaloUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	/// <summary>
	/// Buys item slot c2 for 20000 coins, with the same checks and order as the other coin
	/// purchases.
	/// </summary>
	public void BirthdayCapClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// A balance of 19999 fails here and opens storePopUp without changing any key.
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 20000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c2") == 0){
				
					double totalCoins =double.Parse (PlayerPrefs.GetString ("gameCoins")) - 20000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c2", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c2", 1);
					BirthdayCapTryClick ();
					BirthdayCapUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	/// <summary>
	/// Buys item slot c3 for 500000 rubies.
	/// </summary>
	public void BlankahairClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameRubies")) >= 500000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c3") == 0){
				
					// Worked case: 600000 rubies leaves 100000, saved back as text through
					// double.ToString.
					double totalGems = double.Parse (PlayerPrefs.GetString ("gameRubies")) - 500000;
					PlayerPrefs.SetString ("gameRubies", totalGems.ToString ());
					gameRubiesLabel.text = Calculations (PlayerPrefs.GetString ("gameRubies"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c3", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c3", 1);
					BlankahairTryClick ();
					BlankahairUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c4 for 1000000 coins.
	/// </summary>
	public void BritishpolicehatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 1000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c4") == 0){
				
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 1000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					// Marked as bought only after the new balance is saved, so the flag and the
					// deduction are written in one pass.
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c4", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c4", 1);
					BritishpolicehatTryClick ();
					BritishpolicehatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c5 for 10000000 coins.
	/// </summary>
	public void BucketClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// With the flag for shark i and slot c5 already at 1, the purchase is skipped even
				// when coins are plentiful.
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 10000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c5") == 0){
				
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 10000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c5", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c5", 1);
					BucketTryClick ();
					BucketUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c6 for 5000000000 coins. This price is beyond the int range, which the double
	/// balance can hold.
	/// </summary>
	public void ChefhatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 5000000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c6") == 0){
				
					// A double holds whole numbers up to 2^53 exactly, so subtracting these prices
					// loses nothing at this size.
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 5000000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c6", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c6", 1);
					ChefhatTryClick ();
					ChefhatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c7 for 10000000000 coins.
	/// </summary>
	public void CowBoyHatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 10000000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c7") == 0){
				
					// Worked case: 12000000000 coins leaves 2000000000, saved as text.
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 10000000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c7", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c7", 1);
					CowBoyHatTryClick ();
					CowBoyHatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	/// <summary>
	/// Buys item slot c8 for 1 diamond. The balance is read from the "gameDaimond" key and shown on
	/// gameDiamondLabel.
	/// </summary>
	public void DetectiveHatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Any diamond balance of 1 or more passes. A balance of 0 opens storePopUp.
				if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 1 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c8") == 0) {
				
					// Worked case: "5" diamonds becomes 4, saved as "4".
					double totalDaimonds = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 1;
				PlayerPrefs.SetString ("gameDaimond", totalDaimonds.ToString ());
					gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c8", 1);

				for (int g = 0; g < shark1Outfits.Length; g++) {
					
					PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
				}

				PlayerPrefs.SetInt ("sharks" + i + "c8", 1);
					DetectiveHatTryClick ();
					DetectiveHatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c9 for 30000000000 coins, the same price as slot c15.
	/// </summary>
	public void FezHatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Both the balance test and the deduction use the literal 30000000000, so a change
				// to the price must be made in both places.
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 30000000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c9") == 0){
				
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 30000000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c9", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c9", 1);
					FezHatTryClick ();
					FezHatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c10 for 20000000 coins.
	/// </summary>
	public void FloweyhatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// The ownership flag read here is the one the success branch sets to 1, which
				// blocks a repeat purchase for the same shark.
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 20000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c10") == 0){
				
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 20000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c10", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c10", 1);
					FloweyhatTryClick ();
					FloweyhatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c11 for 20 diamonds, the same price as slot c13.
	/// </summary>
	public void GokuhairClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 20 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c11") == 0){
				
					// Worked case: 25 diamonds leaves 5, saved as "5".
					double totalDaimonds = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 20;
					PlayerPrefs.SetString ("gameDaimond", totalDaimonds.ToString ());
					gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c11", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c11", 1);
					GokuhairTryClick ();
					GokuhairUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c12 for 120 diamonds.
	/// </summary>
	public void HarleyQuinncapClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Exactly 120 diamonds passes and leaves a balance of 0.
				if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 120 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c12") == 0){
				
					double totalDaimonds = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 120;
					PlayerPrefs.SetString ("gameDaimond", totalDaimonds.ToString ());
					gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c12", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c12", 1);
					HarleyQuinncapTryClick ();
					HarleyQuinncapUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	/// <summary>
	/// Buys item slot c13 for 20 diamonds.
	/// </summary>
	public void IndianajoneshatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Slot c13 has its own flag, so owning slot c11 at the same price does not affect
				// this check.
				if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 20 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c13") == 0){
				
					double totalDaimonds = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 20;
					PlayerPrefs.SetString ("gameDaimond", totalDaimonds.ToString ());
					gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c13", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c13", 1);
					IndianajoneshatTryClick ();
					IndianajoneshatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c14 for 220 diamonds, the highest diamond price among these handlers.
	/// </summary>
	public void ironmanmaskClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameDaimond")) >= 220 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c14") == 0){
				
					// Worked case: 300 diamonds leaves 80.
					double totalDaimonds = double.Parse (PlayerPrefs.GetString ("gameDaimond")) - 220;
					PlayerPrefs.SetString ("gameDaimond", totalDaimonds.ToString ());
					gameDiamondLabel.text = Calculations (PlayerPrefs.GetString ("gameDaimond"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c14", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c14", 1);
					ironmanmaskTryClick ();
					ironmanmaskUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c15 for 30000000000 coins.
	/// </summary>
	public void LadygagaClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// A failure here, whether from funds or ownership, only shows storePopUp and
				// writes nothing.
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 30000000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c15") == 0){
				
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 30000000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c15", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c15", 1);
					LadygagaTryClick ();
					LadygagaUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c16 for 350000000 coins.
	/// </summary>
	public void MBisonHatClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				if (double.Parse (PlayerPrefs.GetString ("gameCoins")) >= 350000000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c16") == 0){
				
					// Worked case: 400000000 coins leaves 50000000.
					double totalCoins = double.Parse (PlayerPrefs.GetString ("gameCoins")) - 350000000;
					PlayerPrefs.SetString ("gameCoins", totalCoins.ToString ());
					gameCoinLabel.text = Calculations (PlayerPrefs.GetString ("gameCoins"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c16", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				PlayerPrefs.SetInt ("sharks" + i + "c16", 1);
					MBisonHatTryClick ();
					MBisonHatUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}
	
	/// <summary>
	/// Buys item slot c17 for 500000 rubies, the last of the eighteen item slots, c0 through c17.
	/// </summary>
	public void MagnetohelmetClick(){
		
		for (int i = 0; i < 18; i++) {

			if (sharkOutfitObjects [i].activeSelf) {
			
				// Slot c17 uses the same ruby price as slot c3 but has a separate ownership flag.
				if (double.Parse (PlayerPrefs.GetString ("gameRubies")) >= 500000 && PlayerPrefs.GetInt ("ispurchaseds" + i + "c17") == 0){
				
					double totalGems = double.Parse (PlayerPrefs.GetString ("gameRubies")) - 500000;
					PlayerPrefs.SetString ("gameRubies", totalGems.ToString ());
					gameRubiesLabel.text = Calculations (PlayerPrefs.GetString ("gameRubies"));
					PlayerPrefs.SetInt ("ispurchaseds" + i + "c17", 1);
				
					for (int g = 0; g < shark1Outfits.Length; g++) {

						PlayerPrefs.SetInt ("sharks0c" + g, 0);
				
					}

				// Selects slot 17 for shark i after the shark-0 selection keys have been cleared
				// above.
				PlayerPrefs.SetInt ("sharks" + i + "c17", 1);
					MagnetohelmetTryClick ();
					MagnetohelmetUseClick ();
				
				}else {
					
					storePopUp.SetActive(true);
				
				}

			}

		}
		
	}	
}
