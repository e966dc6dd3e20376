/*
 * Changes which outfit objects are shown on eighteen shark slots, pairing each entry of
 * sharkOutfitObjects with one of the arrays shark1Outfits through shark18Outfits. Every method
 * walks all eighteen slots in a fixed order and acts only on slots whose own active flag
 * (activeSelf) is set, so one click changes every such slot. outfitRemoveClick hides every outfit
 * of those slots, stores 0 under a PlayerPrefs key for each outfit, and then calls
 * OutfitItemCheckList once. The six TryClick methods hide every outfit of those slots and then
 * show one outfit at a fixed index, from 0 in alladinhatonstewieTryClick up to 5 in
 * BucketTryClick, without writing PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;

public partial class GameManager: MonoBehaviour {

    /// <summary>
    /// Clears the worn outfit of every active slot, both its visible objects and its stored values,
    /// and calls OutfitItemCheckList only after all eighteen slots have been handled.
    /// </summary>
    public void outfitRemoveClick(){
		// activeSelf reads only the object's own flag and ignores its parents, so a slot whose own
		// flag is on is cleared even while a parent is hidden. Each slot has its own if rather
		// than else-if, so every active slot is cleared, not just the first one found.
		if (sharkOutfitObjects[0].activeSelf) {
			// The loop bound is this slot's own array length, so slots may hold different numbers
			// of outfits. An empty array skips the loop and writes no keys.
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				// The key is "sharks" + slot index + "c" + outfit index. For example, i = 2 gives
				// "sharks0c2". Only keys for the outfit count of this array are written; a key
				// with a higher outfit number keeps its old value.
				PlayerPrefs.SetInt("sharks0c"+i,0);
			}
		}

		// Slot 1 pairs with shark2Outfits: the array names count from 1, while the
		// sharkOutfitObjects index and the number in the key count from 0.
		if (sharkOutfitObjects[1].activeSelf){
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				// For example, i = 4 writes "sharks1c4", not "sharks2c4", because the key uses the
				// zero-based slot index.
				PlayerPrefs.SetInt("sharks1c"+i,0);
			}
		}

		// Slots that are inactive are skipped completely, so their objects and their stored keys
		// keep whatever state they had.
		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks2c"+i,0);
			}
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				// Shark4Outfits entries map to keys beginning "sharks3c", such as "sharks3c0" for
				// its first outfit.
				PlayerPrefs.SetInt("sharks3c"+i,0);
			}
		}
				
		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks4c"+i,0);

			}
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks5c"+i,0);

			}
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks6c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks7c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks8c"+i,0);
				
			}
		}


		// From this slot on, the slot number in the key has two digits at slot 10 and above, as in
		// "sharks10c0".
		if (sharkOutfitObjects[9].activeSelf){
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks9c"+i,0);
				
			}
		}

		// The "c" between the two numbers keeps the keys distinct. Slot 1, outfit 10 gives
		// "sharks1c10" and slot 11, outfit 0 gives "sharks11c0"; without the separator both would
		// become "sharks110".
		if (sharkOutfitObjects[10].activeSelf){
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks10c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[11].activeSelf){
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				// Writes "sharks11c" + i for shark12Outfits, continuing the offset of one between
				// the array name and the key number.
				PlayerPrefs.SetInt("sharks11c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[12].activeSelf){
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks12c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[13].activeSelf){
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks13c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[14].activeSelf){
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks14c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[15].activeSelf){
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks15c"+i,0);
				
			}
		}

		if (sharkOutfitObjects[16].activeSelf){
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt("sharks16c"+i,0);
				
			}
		}

		// Index 17 is the highest used, so sharkOutfitObjects must hold at least 18 entries or
		// this access throws IndexOutOfRangeException. Any entry accessed here that is null or
		// destroyed also fails at activeSelf before later slots are reached.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				// The final key range is "sharks17c0" upward, one key per element of
				// shark18Outfits.
				PlayerPrefs.SetInt("sharks17c"+i,0);

				
			}
		}
       
        // Runs once after all eighteen checks, even when no slot was active and nothing was hidden
        // or written.
        OutfitItemCheckList();
    }


	/// <summary>
	/// Shows the outfit at index 0 on every active slot. Only active flags change; no PlayerPrefs
	/// key is written, so stored values stay as the last save left them.
	/// </summary>
	public void alladinhatonstewieTryClick(){

		// Like the remove method, each slot is tested on its own, so several active slots all
		// switch to index 0 in one call.
		if (sharkOutfitObjects[0].activeSelf) {
			// Hiding every outfit first leaves at most the chosen one visible, whatever the slot
			// showed before.
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);

			}
			// The chosen outfit is shown only after the loop; if it were switched on first, the
			// loop would switch it off again. Index 0 needs a non-empty array, or this line throws
			// IndexOutOfRangeException.
			shark1Outfits[0].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
			}
			// Same pattern for slot 1: clear shark2Outfits, then show its element 0.
			shark2Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
			
			}
			shark3Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);

			}
			shark4Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);

			}
			shark5Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);

			}
			shark6Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);

			}
			shark7Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);				
			}
			// For slot 8 the pairing is again off by one: sharkOutfitObjects[8] drives
			// shark9Outfits.
			shark9Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);				
			}
			shark10Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);				
			}
			shark11Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);				
			}
			shark12Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);				
			}
			shark13Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);				
			}
			shark14Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);				
			}
			shark15Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);				
			}
			shark16Outfits [0].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);				
			}
			shark17Outfits [0].SetActive(true);
		}

			if (sharkOutfitObjects[17].activeSelf) {
				for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);				
			}
			// Last slot for this method. Inactive slots are never touched, so they keep whichever
			// outfit they showed before.
			shark18Outfits [0].SetActive(true);
		}


	}

	//================ SECOND===ANGEL=====================

	public void angelhaloTryClick(){

		// The same clear-then-show pattern as alladinhatonstewieTryClick, but the shown element is
		// index 1, so every array of an active slot needs at least two entries.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {   
				shark1Outfits [i].SetActive (false);

			}
			// If element 1 was already the only visible outfit, the loop hides it and this line
			// shows it again, leaving the same visible result.
			shark1Outfits[1].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {   
				shark2Outfits [i].SetActive (false);
				
			}
			shark2Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				
			}
			shark3Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				
			}
			shark4Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				
			}
			shark5Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				
			}
			shark6Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				
			}
			shark7Outfits [1].SetActive(true);
		}

		// Slot 7 maps to shark8Outfits; only slots whose own flag is set are changed.
		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
			}
			shark9Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
			}
			shark10Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
			}
			shark11Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
			}
			shark12Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
			}
			shark13Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
			}
			shark14Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
			}
			shark15Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
			}
			shark16Outfits [1].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
			}
			shark17Outfits [1].SetActive(true);
		}

			if (sharkOutfitObjects[17].activeSelf) {
				for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
			}
			// Ends the index-1 pass. Stored keys are still untouched, so a later call to
			// outfitRemoveClick still writes 0 for every outfit of an active slot.
			shark18Outfits [1].SetActive(true);
		}


	}



	//============ THIRD===BIRTDHAY CAP===============

	public void BirthdayCapTryClick(){
		
		// Shows the outfit at index 2 on each active slot; arrays of active slots need at least
		// three entries.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {   
				shark1Outfits [i].SetActive (false);
				
			}
			// Shown after the loop for the same reason as in the other methods: the loop would
			// otherwise switch it off.
			shark1Outfits[2].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {   
				shark2Outfits [i].SetActive (false);
				
			}
			shark2Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				
			}
			shark3Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				
			}
			shark4Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				
			}
			shark5Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				
			}
			shark6Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				
			}
			shark7Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [2].SetActive(true);
		}

		// Slot 8 again pairs with shark9Outfits and shows its element 2.
		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
			}
			shark9Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
			}
			shark10Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
			}
			shark11Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
			}
			shark12Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
			}
			shark13Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
			}
			shark14Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
			}
			shark15Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
			}
			shark16Outfits [2].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
			}
			shark17Outfits [2].SetActive(true);
		}

			if (sharkOutfitObjects[17].activeSelf) {
				for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
			}
			// Closes the index-2 pass; an array with fewer than three entries on an active slot
			// throws here and stops the method before later slots.
			shark18Outfits [2].SetActive(true);
		}


	}

	//====== Fourth=== BLANK HAIR======================

	public void BlankahairTryClick(){


		// Shows the outfit at index 3 on each active slot, so each such array needs at least four
		// entries.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				
			}
			// Because every element was hidden just above, only element 3 stays visible on this
			// slot after the call.
			shark1Outfits[3].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
			}
			shark2Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				
			}
			shark3Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				
			}
			shark4Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				
			}
			shark5Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				
			}
			shark6Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				
			}
			shark7Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
			}
			shark9Outfits [3].SetActive(true);
		}

		// Slot 9 pairs with shark10Outfits and shows its element 3.
		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
			}
			shark10Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
			}
			shark11Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
			}
			shark12Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
			}
			shark13Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
			}
			shark14Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
			}
			shark15Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
			}
			shark16Outfits [3].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
			}
			shark17Outfits [3].SetActive(true);
		}

			if (sharkOutfitObjects[17].activeSelf) {
				for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
			}
			// Ends the index-3 pass for the last slot.
			shark18Outfits [3].SetActive(true);
		}


	}

	//============= FIFTH=== BRITISH POLICE HAT==============

	public void BritishpolicehatTryClick(){


		// Shows the outfit at index 4 on each active slot, so each such array needs at least five
		// entries.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				
			}
			// An exception at any slot stops the method there: slots later in the order keep their
			// old outfits, while earlier ones are already changed.
			shark1Outfits[4].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
			}
			shark2Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				
			}
			shark3Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				
			}
			shark4Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				
			}
			shark5Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				
			}
			shark6Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				
			}
			shark7Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
			}
			shark9Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
			}
			shark10Outfits [4].SetActive(true);
		}

		// Slot 10 pairs with shark11Outfits and shows its element 4.
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
			}
			shark11Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
			}
			shark12Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
			}
			shark13Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
			}
			shark14Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
			}
			shark15Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
			}
			shark16Outfits [4].SetActive(true);
		}

		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
			}
			shark17Outfits [4].SetActive(true);
		}

			if (sharkOutfitObjects[17].activeSelf) {
				for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
			}
			// Ends the index-4 pass for the last slot.
			shark18Outfits [4].SetActive(true);
		}

	}

	//============== SIXTH ==== BUCKET ============


	public void BucketTryClick(){
		
		
		// Shows the outfit at index 5, the highest index any method here uses, so for all six
		// TryClick methods to work, every array tied to an active slot must hold at least six
		// outfits.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				
			}
			// As in every TryClick method, the chosen element is switched on only after all
			// elements have been switched off.
			shark1Outfits[5].SetActive(true);
		}

		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
			}
			shark2Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				
			}
			shark3Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				
			}
			shark4Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				
			}
			shark5Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				
			}
			shark6Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				
			}
			shark7Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				
			}
			shark8Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
			}
			shark9Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
			}
			shark10Outfits [5].SetActive(true);
		}

		// Slot 10 pairs with shark11Outfits and shows its element 5.
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
			}
			shark11Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
			}
			shark12Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
			}
			shark13Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
			}
			shark14Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
			}
			shark15Outfits [5].SetActive(true);
		}

		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
			}
			shark16Outfits [5].SetActive(true);
		}
		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
			}
			shark17Outfits [5].SetActive(true);
		}
		// Last slot; as in the other TryClick methods, this one does not call OutfitItemCheckList
		// after changing outfits.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
			}
			// After the call, each active slot shows exactly its element 5, and nothing is written
			// to PlayerPrefs.
			shark18Outfits [5].SetActive(true);
		}

	}
}
