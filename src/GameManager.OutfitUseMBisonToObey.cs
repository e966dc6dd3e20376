/*
 * Equips one fixed outfit slot on whichever shark models are currently shown, and records the
 * choice in PlayerPrefs. Each of the four public methods walks the eighteen entries of
 * sharkOutfitObjects in order. For every entry whose GameObject is active, it hides every outfit
 * in the matching per-shark array and writes 0 under each slot's key. It then shows one slot (16,
 * 17, 18 or 19, depending on the method) and writes 1 under that slot's key. Keys take the form
 * "sharks" + zero-based shark index + "c" + slot index, and each method ends by calling
 * OutfitItemCheckList.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Selects slot 16. The checks are separate ifs, not else-ifs. If two or more shark objects are
	/// active, each one is switched to slot 16. If none is active, nothing is hidden or saved and
	/// only OutfitItemCheckList runs. Each active shark's outfit array needs at least 17 entries.
	/// Otherwise shark1Outfits[16] and its siblings throw IndexOutOfRangeException after that
	/// shark's outfits were already hidden and zeroed.
	/// </summary>
	public void MBisonHatUseClick()
	{
		// Index 0 of sharkOutfitObjects pairs with the one-based array name shark1Outfits and the
		// zero-based key prefix "sharks0c". The same off-by-one naming holds for all eighteen
		// blocks.
		if (sharkOutfitObjects[0].activeSelf)
		{
			// Clearing must come before the chosen slot is switched on. In the reverse order, this
			// loop would hide the new slot again and overwrite its 1 with 0. The bound is the
			// array's own Length, so arrays of different sizes are each fully cleared.
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
				// Concatenating the int gives keys "sharks0c0", "sharks0c1" and so on, up to
				// Length - 1. A stored 0 marks that slot as not worn.
				PlayerPrefs.SetInt("sharks0c" + i, 0);
			}
			shark1Outfits[16].SetActive(true);
			// "sharks0c" + 16 builds the key "sharks0c16". After the loop reset every slot key for
			// this shark, this is the only one holding 1.
			PlayerPrefs.SetInt("sharks0c" + 16, 1);
		}
		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c" + i, 0);
			}
			shark2Outfits[16].SetActive(true);
			// Worked key: "sharks1c" + 16 becomes "sharks1c16". The "c" separator keeps shark and
			// slot digits apart. So shark index 1 slot 16 ("sharks1c16") and shark index 11 slot 6
			// ("sharks11c6") never map to the same key.
			PlayerPrefs.SetInt("sharks1c" + 16, 1);
		}
		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c" + i, 0);
			}
			shark3Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks2c" + 16, 1);
		}
		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c" + i, 0);
			}
			shark4Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks3c" + 16, 1);
		}
		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c" + i, 0);
			}
			shark5Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks4c" + 16, 1);
		}
		// PlayerPrefs.SetInt changes the value Unity holds in memory. It reaches disk on
		// PlayerPrefs.Save or a normal application quit, and neither of those happens in these
		// methods.
		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c" + i, 0);
			}
			shark6Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks5c" + 16, 1);
		}
		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c" + i, 0);
			}
			shark7Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks6c" + 16, 1);
		}
		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c" + i, 0);
			}
			shark8Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks7c" + 16, 1);
		}
		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c" + i, 0);
			}
			shark9Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks8c" + 16, 1);
		}
		// From this block on, the shark index has two digits, giving "sharks9c16" here and
		// "sharks10c16" in the next block. The key grows by one character but keeps the same
		// pattern.
		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c" + i, 0);
			}
			shark10Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks9c" + 16, 1);
		}
		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c" + i, 0);
			}
			shark11Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks10c" + 16, 1);
		}
		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c" + i, 0);
			}
			shark12Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks11c" + 16, 1);
		}
		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c" + i, 0);
			}
			shark13Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks12c" + 16, 1);
		}
		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c" + i, 0);
			}
			shark14Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks13c" + 16, 1);
		}
		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c" + i, 0);
			}
			shark15Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks14c" + 16, 1);
		}
		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c" + i, 0);
			}
			shark16Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks15c" + 16, 1);
		}
		// sharkOutfitObjects[16] pairs with shark17Outfits. The constant 16 inside this block is
		// the outfit slot, which is unrelated to the shark index.
		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c" + i, 0);
			}
			shark17Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks16c" + 16, 1);
		}
		// This is the last shark checked, so sharkOutfitObjects must hold at least 18 entries.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c" + i, 0);
			}
			shark18Outfits[16].SetActive(true);
			PlayerPrefs.SetInt("sharks17c" + 16, 1);
		}
		// Called exactly once, after all eighteen checks, however many sharks were active. An
		// exception in any block above skips it.
		OutfitItemCheckList();
	}

	/// <summary>
	/// Same flow as MBisonHatUseClick, but it selects slot 17. Every active shark's outfit array
	/// therefore needs at least 18 entries.
	/// </summary>
	public void MagnetohelmetUseClick()
	{
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks0c" + i, 0);
			}
			// "sharks0c" + 17 gives "sharks0c17". If slot 16 was worn before, the loop above
			// already hid it and set "sharks0c16" to 0. Switching between these items leaves only
			// the newest one flagged.
			shark1Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks0c" + 17, 1);
		}
		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c" + i, 0);
			}
			shark2Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks1c" + 17, 1);
		}
		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c" + i, 0);
			}
			shark3Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks2c" + 17, 1);
		}
		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c" + i, 0);
			}
			shark4Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks3c" + 17, 1);
		}
		// With only this object active, shark5Outfits[17] is shown and "sharks4c17" is set to 1.
		// The other seventeen arrays and their keys stay untouched.
		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c" + i, 0);
			}
			shark5Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks4c" + 17, 1);
		}
		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c" + i, 0);
			}
			shark6Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks5c" + 17, 1);
		}
		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c" + i, 0);
			}
			shark7Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks6c" + 17, 1);
		}
		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c" + i, 0);
			}
			shark8Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks7c" + 17, 1);
		}
		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c" + i, 0);
			}
			shark9Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks8c" + 17, 1);
		}
		// Shark index 9 pairs with shark10Outfits, and the key written below is "sharks9c17".
		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c" + i, 0);
			}
			shark10Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks9c" + 17, 1);
		}
		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c" + i, 0);
			}
			shark11Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks10c" + 17, 1);
		}
		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c" + i, 0);
			}
			shark12Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks11c" + 17, 1);
		}
		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c" + i, 0);
			}
			shark13Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks12c" + 17, 1);
		}
		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c" + i, 0);
			}
			shark14Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks13c" + 17, 1);
		}
		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c" + i, 0);
			}
			shark15Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks14c" + 17, 1);
		}
		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c" + i, 0);
			}
			shark16Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks15c" + 17, 1);
		}
		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c" + i, 0);
			}
			shark17Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks16c" + 17, 1);
		}
		// If shark18Outfits holds fewer than 18 entries, the throw comes after earlier active
		// sharks were already updated and saved. That leaves partial state, and
		// OutfitItemCheckList below is never reached.
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c" + i, 0);
			}
			shark18Outfits[17].SetActive(true);
			PlayerPrefs.SetInt("sharks17c" + 17, 1);
		}
		// Runs whether or not any of the eighteen checks matched.
		OutfitItemCheckList();
	}

	/// <summary>
	/// Selects slot 18, so each active shark's array must hold at least 19 entries. Example: with
	/// only sharkOutfitObjects[4] active, all of shark5Outfits is hidden and keys "sharks4c0"
	/// onward are zeroed. Then shark5Outfits[18] is shown and "sharks4c18" is set to 1.
	/// </summary>
	public void MystiquehairwithskullUseClick()
	{
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks0c" + i, 0);
			}
			// Key written: "sharks0c18". Every lower and higher slot key for shark index 0, up to
			// Length - 1, now holds 0.
			shark1Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks0c" + 18, 1);
		}
		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c" + i, 0);
			}
			shark2Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks1c" + 18, 1);
		}
		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c" + i, 0);
			}
			shark3Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks2c" + 18, 1);
		}
		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c" + i, 0);
			}
			shark4Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks3c" + 18, 1);
		}
		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c" + i, 0);
			}
			shark5Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks4c" + 18, 1);
		}
		// Activity is read from sharkOutfitObjects, not from the outfit arrays. A shark whose own
		// object is inactive keeps its previous outfit and saved flags, even if those objects are
		// visible.
		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c" + i, 0);
			}
			shark6Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks5c" + 18, 1);
		}
		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c" + i, 0);
			}
			shark7Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks6c" + 18, 1);
		}
		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c" + i, 0);
			}
			shark8Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks7c" + 18, 1);
		}
		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c" + i, 0);
			}
			shark9Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks8c" + 18, 1);
		}
		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c" + i, 0);
			}
			shark10Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks9c" + 18, 1);
		}
		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c" + i, 0);
			}
			shark11Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks10c" + 18, 1);
		}
		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c" + i, 0);
			}
			shark12Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks11c" + 18, 1);
		}
		// Key written in this block: "sharks12c18", from shark index 12 and slot 18.
		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c" + i, 0);
			}
			shark13Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks12c" + 18, 1);
		}
		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c" + i, 0);
			}
			shark14Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks13c" + 18, 1);
		}
		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c" + i, 0);
			}
			shark15Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks14c" + 18, 1);
		}
		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c" + i, 0);
			}
			shark16Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks15c" + 18, 1);
		}
		// The loop resets keys "sharks16c0" through "sharks16c" + (Length - 1). Any stored key
		// beyond that range for this shark is left as it was.
		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c" + i, 0);
			}
			shark17Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks16c" + 18, 1);
		}
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c" + i, 0);
			}
			shark18Outfits[18].SetActive(true);
			PlayerPrefs.SetInt("sharks17c" + 18, 1);
		}
		// Same closing call as the other three methods, made after the last shark block.
		OutfitItemCheckList();
	}

	/// <summary>
	/// Selects slot 19, the highest of the four slots set in these methods. Each active shark's
	/// outfit array must hold at least 20 entries.
	/// </summary>
	public void ObeyCapUseClick()
	{
		if (sharkOutfitObjects[0].activeSelf)
		{
			for (int i = 0; i < shark1Outfits.Length; i++)
			{
				shark1Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks0c" + i, 0);
			}
			// "sharks0c" + 19 yields "sharks0c19". The 1 stored here replaces whichever slot key
			// held 1 before, because the loop just zeroed them all.
			shark1Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks0c" + 19, 1);
		}
		if (sharkOutfitObjects[1].activeSelf)
		{
			for (int i = 0; i < shark2Outfits.Length; i++)
			{
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c" + i, 0);
			}
			shark2Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks1c" + 19, 1);
		}
		if (sharkOutfitObjects[2].activeSelf)
		{
			for (int i = 0; i < shark3Outfits.Length; i++)
			{
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c" + i, 0);
			}
			shark3Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks2c" + 19, 1);
		}
		if (sharkOutfitObjects[3].activeSelf)
		{
			for (int i = 0; i < shark4Outfits.Length; i++)
			{
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c" + i, 0);
			}
			shark4Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks3c" + 19, 1);
		}
		if (sharkOutfitObjects[4].activeSelf)
		{
			for (int i = 0; i < shark5Outfits.Length; i++)
			{
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c" + i, 0);
			}
			shark5Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks4c" + 19, 1);
		}
		if (sharkOutfitObjects[5].activeSelf)
		{
			for (int i = 0; i < shark6Outfits.Length; i++)
			{
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c" + i, 0);
			}
			shark6Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks5c" + 19, 1);
		}
		if (sharkOutfitObjects[6].activeSelf)
		{
			for (int i = 0; i < shark7Outfits.Length; i++)
			{
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c" + i, 0);
			}
			shark7Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks6c" + 19, 1);
		}
		// Shark index 7 uses shark8Outfits and writes its flags under keys beginning "sharks7c".
		if (sharkOutfitObjects[7].activeSelf)
		{
			for (int i = 0; i < shark8Outfits.Length; i++)
			{
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c" + i, 0);
			}
			shark8Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks7c" + 19, 1);
		}
		if (sharkOutfitObjects[8].activeSelf)
		{
			for (int i = 0; i < shark9Outfits.Length; i++)
			{
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c" + i, 0);
			}
			shark9Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks8c" + 19, 1);
		}
		if (sharkOutfitObjects[9].activeSelf)
		{
			for (int i = 0; i < shark10Outfits.Length; i++)
			{
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c" + i, 0);
			}
			shark10Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks9c" + 19, 1);
		}
		if (sharkOutfitObjects[10].activeSelf)
		{
			for (int i = 0; i < shark11Outfits.Length; i++)
			{
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c" + i, 0);
			}
			shark11Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks10c" + 19, 1);
		}
		if (sharkOutfitObjects[11].activeSelf)
		{
			for (int i = 0; i < shark12Outfits.Length; i++)
			{
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c" + i, 0);
			}
			shark12Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks11c" + 19, 1);
		}
		if (sharkOutfitObjects[12].activeSelf)
		{
			for (int i = 0; i < shark13Outfits.Length; i++)
			{
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c" + i, 0);
			}
			shark13Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks12c" + 19, 1);
		}
		if (sharkOutfitObjects[13].activeSelf)
		{
			for (int i = 0; i < shark14Outfits.Length; i++)
			{
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c" + i, 0);
			}
			shark14Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks13c" + 19, 1);
		}
		if (sharkOutfitObjects[14].activeSelf)
		{
			for (int i = 0; i < shark15Outfits.Length; i++)
			{
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c" + i, 0);
			}
			shark15Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks14c" + 19, 1);
		}
		// For shark index 15 the chosen slot's key is "sharks15c19". The loop writes one key per
		// entry of shark16Outfits, so a 20-entry array means 20 writes before this one.
		if (sharkOutfitObjects[15].activeSelf)
		{
			for (int i = 0; i < shark16Outfits.Length; i++)
			{
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c" + i, 0);
			}
			shark16Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks15c" + 19, 1);
		}
		if (sharkOutfitObjects[16].activeSelf)
		{
			for (int i = 0; i < shark17Outfits.Length; i++)
			{
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c" + i, 0);
			}
			shark17Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks16c" + 19, 1);
		}
		if (sharkOutfitObjects[17].activeSelf)
		{
			for (int i = 0; i < shark18Outfits.Length; i++)
			{
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c" + i, 0);
			}
			// A missing entry at index 19 here throws only after shark18Outfits was cleared and
			// its keys zeroed. The shark is then left with no outfit shown.
			shark18Outfits[19].SetActive(true);
			PlayerPrefs.SetInt("sharks17c" + 19, 1);
		}
		// Runs once, after every active shark has been switched to slot 19.
		OutfitItemCheckList();
	}
}
