/*
 * Refreshes the outfit shop UI for each active one of the first 18 shark objects. Each color's
 * purchase flag in PlayerPrefs sets its slot's buttons and count, and the remove button shows only
 * if some color is stored as equipped.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Maps color index c to UI slot index; for example, color 0 drives slot 14.
	/// </summary>
	private static readonly int[] outfitSlotForColor = new int[]
	{
		14, 1, 0, 22, 4, 6, 12, 11, 2, 17, 7, 21, 24,
		20, 25, 16, 8, 23, 13, 15, 3, 5, 9, 10, 18, 19
	};

	private void SetOutfitSlotState(int slot, bool purchased)
	{
		outfitTry[slot].SetActive(!purchased);
		outfitUse[slot].SetActive(purchased);
		outfitCoinblue[slot].SetActive(!purchased);
		outfitCoinGray[slot].SetActive(purchased);
		outfitCountLabel[slot].text = purchased ? "1" : "0";
	}

	private void OutfitItemCheckListUpdate()
	{
		for (int i = 0; i < 18; i = i + 1)
		{
			if (sharkOutfitObjects[i].activeSelf)
			{
				for (int c = 0; c < outfitSlotForColor.Length; c++)
				{
					// Missing keys read as 0, so colors never saved count as not purchased.
					bool purchased = PlayerPrefs.GetInt("ispurchaseds" + i + "c" + c) == 1;
					SetOutfitSlotState(outfitSlotForColor[c], purchased);
				}
				bool anyEquipped = false;
				for (int c = 0; c < outfitSlotForColor.Length; c++)
				{
					if (PlayerPrefs.GetInt("sharks" + i + "c" + c) == 1)
					{
						anyEquipped = true;
						break;
					}
				}
				// If several sharks are active, the last one processed decides this.
				if (anyEquipped)
				{
					outfitRemoveBtn.SetActive(true);
				}
				else
				{
					outfitRemoveBtn.SetActive(false);
				}
			}
		}
	}
}
