/*
 * Equips one of four fixed outfit slots (index 8, 9, 10 or 11) on every shark whose root object in
 * sharkOutfitObjects is currently active, and stores the choice in PlayerPrefs. Each of the four
 * public click handlers runs the same pattern eighteen times. For shark n (0 to 17), when
 * sharkOutfitObjects[n] is active, every GameObject in that shark's outfit array is switched off
 * and its key "sharks{n}c{i}" is set to 0. Then the chosen slot is switched on and its key is set
 * to 1. After all eighteen checks each handler calls OutfitItemCheckList, which then sees the
 * updated objects and stored flags. The handlers share only the scene arrays and the PlayerPrefs
 * keys, and none needs another to have run first.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Equips slot 8 on each active shark. shark1Outfits through shark18Outfits pair with
    /// sharkOutfitObjects[0] through [17]. Each outfit array must therefore hold at least 9
    /// elements, and sharkOutfitObjects at least 18. Otherwise an IndexOutOfRangeException ends the
    /// method partway, leaves earlier sharks already changed, and skips OutfitItemCheckList.
    /// </summary>
    public void DetectiveHatUseClick()
    {
        // activeSelf reads the object's own active flag, not whether its parents are active, so a
        // root under an inactive parent still counts here. The checks are separate ifs, not
        // else-ifs: if two roots are active, both get the outfit, and if none is, only
        // OutfitItemCheckList runs.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Clearing every slot first leaves at most one outfit active and flagged for this
            // shark. The bound is the array's own Length, so an array with more slots simply gets
            // more keys written as 0.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // The slot about to be equipped is also switched off here and switched back on
                // after the loop, so clicking the same button twice ends in the same state.
                shark1Outfits[i].SetActive(false);
                // The key joins the prefix and the int, so for i = 3 it is "sharks0c3". The number
                // after "sharks" is zero-based: shark1Outfits is stored under "sharks0c", one
                // below the array's name.
                PlayerPrefs.SetInt("sharks0c" + i, 0);
            }
            // This must come after the loop. If it ran before, the loop would switch slot 8 off
            // again and the shark would show no outfit at all.
            shark1Outfits[8].SetActive(true);
            // Overwrites the 0 that the loop just wrote for index 8. Of the keys "sharks0c0" up to
            // "sharks0c{Length-1}", only "sharks0c8" is then 1.
            PlayerPrefs.SetInt("sharks0c" + 8, 1);
        }
        // Second root, index 1, uses shark2Outfits and the prefix "sharks1c", so slot 8 is stored
        // as "sharks1c8".
        if (sharkOutfitObjects[1].activeSelf)
        {
            // Each block must pair its root index, its outfit array and its key prefix. If they
            // are mismatched, one shark's objects change while another shark's keys are written.
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i, 0);
            }
            // Set after the clearing loop for the same reason as in the first block, or slot 8
            // would end switched off.
            shark2Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 8, 1);
        }

        // Third root, index 2: shark3Outfits with the prefix "sharks2c".
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i, 0);
            }
            shark3Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 8, 1);
        }

        // Index 3 pairs with shark4Outfits and "sharks3c". In every block the array number is the
        // root index plus one.
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i, 0);
            }
            shark4Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 8, 1);
        }

        // Index 4 pairs with shark5Outfits; equipping here writes "sharks4c8" = 1 after the loop
        // has zeroed "sharks4c0" onward.
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i, 0);
            }
            shark5Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 8, 1);
        }

        // Index 5 pairs with shark6Outfits and the prefix "sharks5c".
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i, 0);
            }
            shark6Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 8, 1);
        }

        // Index 6 pairs with shark7Outfits and the prefix "sharks6c".
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i, 0);
            }
            shark7Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 8, 1);
        }

        // Index 7 pairs with shark8Outfits and the prefix "sharks7c".
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i, 0);
            }
            shark8Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 8, 1);
        }

        // Index 8 pairs with shark9Outfits. Here the root index and the slot index are both 8,
        // giving the key "sharks8c8".
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i, 0);
            }
            shark9Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 8, 1);
        }

        // Index 9 pairs with shark10Outfits and "sharks9c". From the next block on, the shark
        // number in the prefix has two digits.
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i, 0);
            }
            shark10Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 8, 1);
        }


        // With two-digit shark numbers the "c" keeps keys apart. Shark 1 slot 11 gives
        // "sharks1c11", while shark 11 slot 1 gives "sharks11c1", so no two shark and slot pairs
        // share a key.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i, 0);
            }
            shark11Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 8, 1);
        }

        // Index 11 pairs with shark12Outfits and "sharks11c".
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i, 0);
            }
            shark12Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 8, 1);
        }

        // Index 12 pairs with shark13Outfits and "sharks12c".
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i, 0);
            }
            shark13Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 8, 1);
        }

        // Index 13 pairs with shark14Outfits and "sharks13c".
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i, 0);
            }
            shark14Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 8, 1);
        }

        // Index 14 pairs with shark15Outfits and "sharks14c".
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i, 0);
            }
            shark15Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 8, 1);
        }

        // Index 15 pairs with shark16Outfits and "sharks15c".
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i, 0);
            }
            shark16Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 8, 1);
        }

        // Index 16 pairs with shark17Outfits and "sharks16c".
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i, 0);
            }
            shark17Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 8, 1);
        }


        // Last of the eighteen roots, index 17, with shark18Outfits and "sharks17c".
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i, 0);
            }
            shark18Outfits[8].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 8, 1);
        }
        // Runs once, after all eighteen sharks are updated, so it reads their final active states
        // and stored flags in a single pass. If any block above throws, this call never happens.
        OutfitItemCheckList();
    }



    /// <summary>
    /// Same steps as DetectiveHatUseClick, but the slot is 9, so each outfit array needs at least
    /// 10 elements.
    /// </summary>
    public void FezHatUseClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i, 0);
            }
            // Slot 9 goes on only after the loop. A slot that was on before, such as 8 after
            // DetectiveHatUseClick, has already been switched off and stored as 0, so each handler
            // replaces the other's choice.
            shark1Outfits[9].SetActive(true);
            // For the first shark this writes "sharks0c9" = 1, replacing the 0 the loop just
            // stored under that key.
            PlayerPrefs.SetInt("sharks0c" + 9, 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i, 0);
            }
            shark2Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 9, 1);
        }

        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i, 0);
            }
            shark3Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 9, 1);
        }

        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i, 0);
            }
            shark4Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 9, 1);
        }

        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i, 0);
            }
            shark5Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 9, 1);
        }

        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i, 0);
            }
            shark6Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 9, 1);
        }

        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i, 0);
            }
            shark7Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 9, 1);
        }

        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i, 0);
            }
            shark8Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 9, 1);
        }

        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i, 0);
            }
            shark9Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 9, 1);
        }

        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i, 0);
            }
            shark10Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 9, 1);
        }


        // Index 10 uses shark11Outfits, so equipping slot 9 writes "sharks10c9" = 1 after
        // "sharks10c0" onward were zeroed.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i, 0);
            }
            shark11Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 9, 1);
        }

        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i, 0);
            }
            shark12Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 9, 1);
        }

        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i, 0);
            }
            shark13Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 9, 1);
        }

        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i, 0);
            }
            shark14Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 9, 1);
        }

        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i, 0);
            }
            shark15Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 9, 1);
        }

        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i, 0);
            }
            shark16Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 9, 1);
        }

        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i, 0);
            }
            shark17Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 9, 1);
        }


        // Final root again; any IndexOutOfRangeException from a short shark18Outfits array would
        // surface here, after the other seventeen were already applied.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i, 0);
            }
            shark18Outfits[9].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 9, 1);
        }
        // Called after slot 9 has been applied to every active shark.
        OutfitItemCheckList();
    }

    /// <summary>
    /// Equips slot 10 the same way, so each outfit array needs at least 11 elements. An array of
    /// exactly 11 has no slot left switched off once this handler runs.
    /// </summary>
    public void FloweyhatUseClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i, 0);
            }
            // For the first shark the key is "sharks0c10". The key's suffix is the decimal slot
            // index, so keys are not padded to a fixed width.
            shark1Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks0c" + 10, 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i, 0);
            }
            shark2Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 10, 1);
        }

        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i, 0);
            }
            shark3Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 10, 1);
        }

        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i, 0);
            }
            shark4Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 10, 1);
        }

        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i, 0);
            }
            shark5Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 10, 1);
        }

        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i, 0);
            }
            shark6Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 10, 1);
        }

        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i, 0);
            }
            shark7Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 10, 1);
        }

        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i, 0);
            }
            shark8Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 10, 1);
        }

        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i, 0);
            }
            shark9Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 10, 1);
        }

        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i, 0);
            }
            shark10Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 10, 1);
        }


        // Index 10 with slot 10 gives the key "sharks10c10".
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i, 0);
            }
            shark11Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 10, 1);
        }

        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i, 0);
            }
            shark12Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 10, 1);
        }

        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i, 0);
            }
            shark13Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 10, 1);
        }

        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i, 0);
            }
            shark14Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 10, 1);
        }

        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i, 0);
            }
            shark15Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 10, 1);
        }

        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i, 0);
            }
            shark16Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 10, 1);
        }

        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i, 0);
            }
            shark17Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 10, 1);
        }


        // Same final block as the other handlers, now equipping slot 10 in shark18Outfits under
        // "sharks17c10".
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i, 0);
            }
            shark18Outfits[10].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 10, 1);
        }
        // Runs after slot 10 is in place everywhere, with the same skip-on-exception behaviour as
        // the other handlers.
        OutfitItemCheckList();
    }
    /// <summary>
    /// Equips slot 11, the highest slot used by these handlers, so each outfit array needs at least
    /// 12 elements. With exactly 12, the loop writes keys for i = 0 to 11 and the line after it
    /// turns the last one back to 1.
    /// </summary>
    public void GokuhairUseClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i, 0);
            }
            // As in every block, switching on only after the loop is what leaves slot 11 as the
            // single active outfit for this shark.
            shark1Outfits[11].SetActive(true);
            // Writes "sharks0c11" = 1, which is distinct from "sharks11c1", the key for shark 11
            // slot 1.
            PlayerPrefs.SetInt("sharks0c" + 11, 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i, 0);
            }
            shark2Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 11, 1);
        }

        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i, 0);
            }
            shark3Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 11, 1);
        }

        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i, 0);
            }
            shark4Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 11, 1);
        }

        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i, 0);
            }
            shark5Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 11, 1);
        }

        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i, 0);
            }
            shark6Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 11, 1);
        }

        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i, 0);
            }
            shark7Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 11, 1);
        }

        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i, 0);
            }
            shark8Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 11, 1);
        }

        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i, 0);
            }
            shark9Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 11, 1);
        }

        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i, 0);
            }
            shark10Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 11, 1);
        }


        // Index 10 pairs with shark11Outfits. Slot 11 is stored as "sharks10c11", not under
        // "sharks11c" as the array name might suggest.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i, 0);
            }
            shark11Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 11, 1);
        }

        // Index 11 and slot 11 give "sharks11c11".
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i, 0);
            }
            shark12Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 11, 1);
        }

        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i, 0);
            }
            shark13Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 11, 1);
        }

        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i, 0);
            }
            shark14Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 11, 1);
        }

        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i, 0);
            }
            shark15Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 11, 1);
        }

        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i, 0);
            }
            shark16Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 11, 1);
        }

        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i, 0);
            }
            shark17Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 11, 1);
        }


        // Last root for this handler, writing "sharks17c11" = 1 when sharkOutfitObjects[17] is
        // active.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i, 0);
            }
            shark18Outfits[11].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 11, 1);
        }
        // Runs once after slot 11 has been applied to every active shark.
        OutfitItemCheckList();
    }
}
