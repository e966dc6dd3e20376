/*
 * Equips one accessory slot on each shark among the first 18 entries of sharkOutfitObjects whose
 * GameObject is active, changing both the scene and PlayerPrefs. The four public handlers share
 * one pattern and differ only in the slot index they pick: 4, 5, 6 or 7. For each shark index n
 * they first deactivate every object in that shark's outfit array and store 0 under each key
 * "sharks{n}c{i}". Then they activate the chosen slot and store 1 under its key. After all 18
 * checks, each handler calls OutfitItemCheckList, so that call sees the new object states and
 * stored flags.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour
{ 
	/// <summary>
	/// Equips slot 4 on every active shark. The 18 blocks are independent ifs, not else-ifs, so if
	/// several entries of sharkOutfitObjects are active, each of them is switched to slot 4 in the
	/// same call. If none is active, nothing is changed and only OutfitItemCheckList runs.
	/// sharkOutfitObjects needs at least 18 entries, and each outfit array needs at least five, or
	/// the indexing throws.
	/// </summary>
	public void BritishpolicehatUseClick()
	{
		// Shark index 0 pairs with the array shark1Outfits and the key prefix "sharks0c". Field
		// names count from 1 while keys count from 0, and every later block keeps this off-by-one
		// pairing.
		if (sharkOutfitObjects[0].activeSelf) {
			// The loop covers the whole array, whatever its length. Any slot stored as 1 by an
			// earlier handler is reset, so at most one slot of this shark stays flagged at a time.
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				// The key is built by concatenating the prefix with the loop index. For example, i
				// = 3 gives "sharks0c3". A stored value of 0 marks the slot as not worn.
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// The slot is activated only after the clearing loop. If the order were reversed, the
			// loop would switch slot 4 off again and store 0 over it.
			shark1Outfits [4].SetActive (true);
			// The literal key matches the key the loop built for i = 4. Writing 1 here replaces
			// the 0 that the loop just stored, which leaves exactly one flag set for this shark.
			PlayerPrefs.SetInt ("sharks0c4", 1);

		}
		// The same pattern is used for shark index 1, with the array shark2Outfits and the keys
		// "sharks1c0", "sharks1c1" and so on.
		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);
			}
			shark2Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c4", 1);

		}
		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c4", 1);

		}
		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);
			}
			shark4Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c4", 1);

		}
		if (sharkOutfitObjects[4].activeSelf) {
			// The blank line inside this loop has no effect. This block behaves the same as the
			// others, with shark5Outfits and the prefix "sharks4c".
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c4", 1);

		}
		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c4", 1);

		}
		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c4", 1);

		}
		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c4", 1);

		}
		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c4", 1);

		}
		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c4", 1);

		}
		// From index 10 on, the prefix has two digits. Shark index 10 with slot 4 stores its flag
		// under "sharks10c4", and its objects live in shark11Outfits.
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c4", 1);

		}
		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c4", 1);

		}
		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c4", 1);

		}
		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c4", 1);

		}
		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c4", 1);

		}
		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c4", 1);

		}
		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c4", 1);

		}
		// This is the last shark index checked (17, using shark18Outfits and "sharks17c"). Entries
		// of sharkOutfitObjects beyond index 17 are never examined by these handlers.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [4].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c4", 1);

		}
		// This call runs after every shark block has finished. Whatever it reads from the outfit
		// objects or PlayerPrefs already reflects slot 4 on the active sharks.
		OutfitItemCheckList ();


	}

	/// <summary>
	/// Equips slot 5 on every active shark, following the same clear-then-set order as the handler
	/// above. Each outfit array reached here needs at least six entries for index 5 to exist.
	/// </summary>
	public void BucketUseClick()
	{
		// With shark index 0 active, slots 0 through Length-1 are stored as 0, and then
		// "sharks0c5" is stored as 1.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// Activating index 5 after the loop is what keeps it visible. The loop has just set it
			// inactive along with every other slot.
			shark1Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks0c5", 1);

		}
		// Shark index 1 is checked even when index 0 was active. Both sharks then end up on slot
		// 5.
		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);
			}
			shark2Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c5", 1);

		}
		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c5", 1);

		}
		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);
			}
			shark4Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c5", 1);

		}
		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c5", 1);

		}
		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c5", 1);

		}
		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c5", 1);

		}
		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c5", 1);

		}
		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c5", 1);

		}
		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c5", 1);

		}
		// Shark index 10 writes keys "sharks10c0" upward. The prefix "sharks1c" belongs only to
		// shark index 1, so the two sets of keys never overlap.
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c5", 1);

		}
		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c5", 1);

		}
		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c5", 1);

		}
		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c5", 1);

		}
		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c5", 1);

		}
		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c5", 1);

		}
		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c5", 1);

		}
		// For the final shark index (17), slot 5 is written as "sharks17c5" after its loop has
		// cleared "sharks17c0" through the end of shark18Outfits.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [5].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c5", 1);

		}
		// The call is made once, after all 18 blocks, rather than once per changed shark.
		OutfitItemCheckList ();


	}

	/// <summary>
	/// Equips slot 6 on every active shark. It needs at least seven entries in each outfit array it
	/// reaches. A shark that already wore slot 6 is cleared and set again, so the end state is the
	/// same.
	/// </summary>
	public void ChefhatUseClick()
	{
		// For shark index 0, the stored flags afterwards are 0 for every slot except "sharks0c6",
		// which is 1.
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// The activation follows the loop so that this slot is the only active object left in
			// shark1Outfits.
			shark1Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks0c6", 1);

		}
		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);
			}
			shark2Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c6", 1);

		}
		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c6", 1);

		}
		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);
			}
			shark4Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c6", 1);

		}
		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c6", 1);

		}
		// Shark index 5 is handled with shark6Outfits and the prefix "sharks5c", and the chosen
		// slot is stored under "sharks5c6".
		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c6", 1);

		}
		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c6", 1);

		}
		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c6", 1);

		}
		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c6", 1);

		}
		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c6", 1);

		}
		// Shark index 10 with slot 6 ends with "sharks10c6" equal to 1 and every other "sharks10c"
		// key equal to 0.
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c6", 1);

		}
		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c6", 1);

		}
		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c6", 1);

		}
		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c6", 1);

		}
		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c6", 1);

		}
		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c6", 1);

		}
		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c6", 1);

		}
		// This is the last block of the slot 6 handler. It is reached even if an earlier shark was
		// already changed, because no block returns early.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [6].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c6", 1);

		}
		// OutfitItemCheckList runs after the PlayerPrefs writes, including when no shark was
		// active and nothing was written.
		OutfitItemCheckList ();


	}

	/// <summary>
	/// Equips slot 7 on every active shark. This is the highest slot index used in this file, so
	/// each outfit array reached here must hold at least eight entries.
	/// </summary>
	public void CowBoyHatUseClick()
	{
		// Shark index 0 again pairs with shark1Outfits. Its chosen flag key is "sharks0c7".
		if (sharkOutfitObjects[0].activeSelf) {
			for (int i = 0; i < shark1Outfits.Length; i++) {
				shark1Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks0c" + i, 0);
			}
			// Slot 7 is switched on only after the loop has turned every slot off, including any
			// of slots 4 to 6 set by the other handlers.
			shark1Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks0c7", 1);

		}
		if (sharkOutfitObjects[1].activeSelf) {
			for (int i = 0; i < shark2Outfits.Length; i++) {
				shark2Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks1c" + i, 0);
			}
			shark2Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks1c7", 1);

		}
		if (sharkOutfitObjects[2].activeSelf) {
			for (int i = 0; i < shark3Outfits.Length; i++) {
				shark3Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks2c" + i, 0);
			}
			shark3Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks2c7", 1);

		}
		if (sharkOutfitObjects[3].activeSelf) {
			for (int i = 0; i < shark4Outfits.Length; i++) {
				shark4Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks3c" + i, 0);
			}
			shark4Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks3c7", 1);

		}
		// The extra blank line in this loop changes nothing. Shark index 4 is cleared and then set
		// to slot 7 like the others.
		if (sharkOutfitObjects[4].activeSelf) {
			for (int i = 0; i < shark5Outfits.Length; i++) {
				shark5Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks4c" + i, 0);

			}
			shark5Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks4c7", 1);

		}
		if (sharkOutfitObjects[5].activeSelf) {
			for (int i = 0; i < shark6Outfits.Length; i++) {
				shark6Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks5c" + i, 0);
			}
			shark6Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks5c7", 1);

		}
		if (sharkOutfitObjects[6].activeSelf) {
			for (int i = 0; i < shark7Outfits.Length; i++) {
				shark7Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks6c" + i, 0);
			}
			shark7Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks6c7", 1);

		}
		if (sharkOutfitObjects[7].activeSelf) {
			for (int i = 0; i < shark8Outfits.Length; i++) {
				shark8Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks7c" + i, 0);
			}
			shark8Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks7c7", 1);

		}
		if (sharkOutfitObjects[8].activeSelf) {
			for (int i = 0; i < shark9Outfits.Length; i++) {
				shark9Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks8c" + i, 0);
			}
			shark9Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks8c7", 1);

		}
		// Shark index 9 uses shark10Outfits and the single-digit prefix "sharks9c". Its chosen key
		// is "sharks9c7".
		if (sharkOutfitObjects[9].activeSelf) {
			for (int i = 0; i < shark10Outfits.Length; i++) {
				shark10Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks9c" + i, 0);
			}
			shark10Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks9c7", 1);

		}
		if (sharkOutfitObjects[10].activeSelf) {
			for (int i = 0; i < shark11Outfits.Length; i++) {
				shark11Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks10c" + i, 0);
			}
			shark11Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks10c7", 1);

		}
		if (sharkOutfitObjects[11].activeSelf) {
			for (int i = 0; i < shark12Outfits.Length; i++) {
				shark12Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks11c" + i, 0);
			}
			shark12Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks11c7", 1);

		}
		if (sharkOutfitObjects[12].activeSelf) {
			for (int i = 0; i < shark13Outfits.Length; i++) {
				shark13Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks12c" + i, 0);
			}
			shark13Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks12c7", 1);

		}
		if (sharkOutfitObjects[13].activeSelf) {
			for (int i = 0; i < shark14Outfits.Length; i++) {
				shark14Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks13c" + i, 0);
			}
			shark14Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks13c7", 1);

		}
		if (sharkOutfitObjects[14].activeSelf) {
			for (int i = 0; i < shark15Outfits.Length; i++) {
				shark15Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks14c" + i, 0);
			}
			shark15Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks14c7", 1);

		}
		if (sharkOutfitObjects[15].activeSelf) {
			for (int i = 0; i < shark16Outfits.Length; i++) {
				shark16Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks15c" + i, 0);
			}
			shark16Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks15c7", 1);

		}
		if (sharkOutfitObjects[16].activeSelf) {
			for (int i = 0; i < shark17Outfits.Length; i++) {
				shark17Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks16c" + i, 0);
			}
			shark17Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks16c7", 1);

		}
		// For the final shark index, shark18Outfits is cleared, then slot 7 is activated and
		// "sharks17c7" is stored as 1.
		if (sharkOutfitObjects[17].activeSelf) {
			for (int i = 0; i < shark18Outfits.Length; i++) {
				shark18Outfits [i].SetActive (false);
				PlayerPrefs.SetInt ("sharks17c" + i, 0);
			}
			shark18Outfits [7].SetActive (true);
			PlayerPrefs.SetInt ("sharks17c7", 1);

		}
		// As in the other three handlers, this call comes last, after every active shark has been
		// moved to slot 7.
		OutfitItemCheckList ();


	}
}
