/*
 * Equips one fixed outfit slot on whichever sharks are currently shown, keeping the scene objects
 * and the saved PlayerPrefs values in step. Each of the four handlers checks the eighteen entries
 * of sharkOutfitObjects in turn. For every entry whose own active flag is set, it hides every
 * outfit in the paired array shark(k+1)Outfits and stores 0 under "sharks{k}c{i}" for each slot.
 * It then shows one slot and stores 1 under that slot's key. The handlers differ only in the slot
 * they pick (12, 13, 14 or 15), and each finishes by calling OutfitItemCheckList once, after all
 * sharks are updated.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Equips slot 12 on every active shark. Each array reached here must hold at least 13 entries.
    /// Otherwise indexing [12] throws IndexOutOfRangeException after that shark's outfits were
    /// already hidden and zeroed, and the remaining sharks and OutfitItemCheckList are skipped.
    /// </summary>
    public void HarleyQuinncapUseClick()
    {
        // activeSelf reads only this object's own flag, so a shark under an inactive parent still
        // counts as active and is re-dressed. The checks are separate ifs, not else-ifs: two
        // active sharks both get slot 12, and with none active only OutfitItemCheckList runs.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Clears every slot, slot 12 included, both in the scene and in the stored keys, so
            // exactly one slot ends at 1 once the block finishes. For example, if shark1Outfits
            // has 16 entries, keys "sharks0c0" through "sharks0c15" all become 0 here.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                // The key is the prefix plus the slot number as text. The "c" keeps shark and slot
                // apart, so shark 1 slot 10 ("sharks1c10") never collides with shark 11 slot 0
                // ("sharks11c0").
                PlayerPrefs.SetInt("sharks0c" + i.ToString(), 0);
            }

            // This must come after the clearing loop. Run first, the loop would switch slot 12
            // back off and overwrite its stored 1 with 0.
            shark1Outfits[12].SetActive(true);
            // 12.ToString() gives "12", so the key is "sharks0c12", the same string the loop just
            // set to 0. This write replaces that 0 with 1.
            PlayerPrefs.SetInt("sharks0c" + 12.ToString(), 1);

        }




        // Index 1 pairs with shark2Outfits and prefix "sharks1c". Across all eighteen blocks, the
        // array's number is always one above the index used in sharkOutfitObjects and in the key.
        if (sharkOutfitObjects[1].activeSelf)
        {
            // Each block loops over its own array's Length, so sharks may carry different outfit
            // counts, provided each count is above the slot being equipped.
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i.ToString(), 0);
            }

            shark2Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 12.ToString(), 1);

        }


        // Index 2 pairs with shark3Outfits; after this block runs, key "sharks2c12" is 1 and every
        // other "sharks2c" slot key is 0.
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i.ToString(), 0);
            }

            shark3Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 12.ToString(), 1);

        }



        // Index 3 pairs with shark4Outfits and keys "sharks3c0", "sharks3c1", and so on.
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i.ToString(), 0);
            }

            shark4Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 12.ToString(), 1);

        }



        // Index 4 pairs with shark5Outfits. Because blocks run in index order, an exception in an
        // earlier block stops this one from running.
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i.ToString(), 0);
            }

            shark5Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 12.ToString(), 1);

        }


        // Index 5 pairs with shark6Outfits and prefix "sharks5c".
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i.ToString(), 0);
            }

            shark6Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 12.ToString(), 1);

        }

        // Index 6 pairs with shark7Outfits and prefix "sharks6c".
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i.ToString(), 0);
            }

            shark7Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 12.ToString(), 1);

        }



        // Index 7 pairs with shark8Outfits, so the stored key for the equipped slot is
        // "sharks7c12".
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i.ToString(), 0);
            }

            shark8Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 12.ToString(), 1);

        }



        // Index 8 pairs with shark9Outfits and prefix "sharks8c".
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i.ToString(), 0);
            }

            shark9Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 12.ToString(), 1);

        }


        // Index 9 pairs with shark10Outfits; this is the last single-digit prefix, "sharks9c".
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i.ToString(), 0);
            }

            shark10Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 12.ToString(), 1);

        }


        // From index 10 on, the prefix has two digits ("sharks10c"), and the "c" separator is what
        // keeps these keys distinct from the one-digit prefixes.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i.ToString(), 0);
            }

            shark11Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 12.ToString(), 1);

        }



        // Index 11 pairs with shark12Outfits; its equipped key is "sharks11c12".
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i.ToString(), 0);
            }

            shark12Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 12.ToString(), 1);

        }



        // Index 12 pairs with shark13Outfits. The shark index and the equipped slot are both 12
        // here, but they are unrelated, giving key "sharks12c12".
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i.ToString(), 0);
            }

            shark13Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 12.ToString(), 1);

        }


        // Index 13 pairs with shark14Outfits and prefix "sharks13c".
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i.ToString(), 0);
            }

            shark14Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 12.ToString(), 1);

        }



        // Index 14 pairs with shark15Outfits and prefix "sharks14c".
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i.ToString(), 0);
            }

            shark15Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 12.ToString(), 1);

        }



        // Index 15 pairs with shark16Outfits and prefix "sharks15c".
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i.ToString(), 0);
            }

            shark16Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 12.ToString(), 1);

        }


        // Index 16 pairs with shark17Outfits and prefix "sharks16c".
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i.ToString(), 0);
            }

            shark17Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 12.ToString(), 1);

        }

        // Index 17 is the last shark checked, so sharkOutfitObjects needs at least 18 entries, or
        // this line throws IndexOutOfRangeException.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i.ToString(), 0);
            }

            shark18Outfits[12].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 12.ToString(), 1);

        }

        // Runs once, after all eighteen checks, so it sees the final state of every shark rather
        // than being called once per re-dressed shark.
        OutfitItemCheckList();



    }



    /// <summary>
    /// Same steps as the slot 12 handler, but equips slot 13. Every array reached needs at least 14
    /// entries.
    /// </summary>
    public void IndianajoneshatUseClick()
    {
        // Only sharks whose own active flag is set are changed. An inactive shark keeps its
        // current outfit objects and stored keys untouched.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Zeroes all slots for this shark first, so a previously equipped slot (for example
            // slot 12 from the handler above) is switched off and stored as 0.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i.ToString(), 0);
            }

            // Set after the loop so the loop cannot undo it. The stored key becomes "sharks0c13".
            shark1Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks0c" + 13.ToString(), 1);

        }




        // Index 1 pairs with shark2Outfits; after this block only "sharks1c13" holds 1 among that
        // shark's slot keys.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i.ToString(), 0);
            }

            shark2Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 13.ToString(), 1);

        }


        // Index 2 pairs with shark3Outfits.
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i.ToString(), 0);
            }

            shark3Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i.ToString(), 0);
            }

            shark4Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 13.ToString(), 1);

        }



        // Index 4 pairs with shark5Outfits and prefix "sharks4c".
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i.ToString(), 0);
            }

            shark5Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 13.ToString(), 1);

        }


        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i.ToString(), 0);
            }

            shark6Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 13.ToString(), 1);

        }

        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i.ToString(), 0);
            }

            shark7Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 13.ToString(), 1);

        }



        // Index 7 pairs with shark8Outfits and prefix "sharks7c".
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i.ToString(), 0);
            }

            shark8Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i.ToString(), 0);
            }

            shark9Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 13.ToString(), 1);

        }


        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i.ToString(), 0);
            }

            shark10Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 13.ToString(), 1);

        }


        // Index 10 pairs with shark11Outfits and the two-digit prefix "sharks10c".
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i.ToString(), 0);
            }

            shark11Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i.ToString(), 0);
            }

            shark12Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i.ToString(), 0);
            }

            shark13Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 13.ToString(), 1);

        }


        // Index 13 pairs with shark14Outfits, giving the equipped key "sharks13c13".
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i.ToString(), 0);
            }

            shark14Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i.ToString(), 0);
            }

            shark15Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 13.ToString(), 1);

        }



        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i.ToString(), 0);
            }

            shark16Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 13.ToString(), 1);

        }


        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i.ToString(), 0);
            }

            shark17Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 13.ToString(), 1);

        }

        // Last check: index 17 with shark18Outfits and prefix "sharks17c".
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i.ToString(), 0);
            }

            shark18Outfits[13].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 13.ToString(), 1);

        }


        // Called whether or not any shark was active, once per click.
        OutfitItemCheckList();



    }


    /// <summary>
    /// Equips slot 14, so every array reached needs at least 15 entries.
    /// </summary>
    public void ironmanmaskUseClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Every slot key for shark 0 is rewritten to 0, even those already 0. Repeated clicks
            // therefore leave the same stored state each time.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i.ToString(), 0);
            }

            // With 15 entries, slot 14 is the last index; the key written is "sharks0c14".
            shark1Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks0c" + 14.ToString(), 1);

        }




        // Index 1 pairs with shark2Outfits and prefix "sharks1c".
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i.ToString(), 0);
            }

            shark2Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 14.ToString(), 1);

        }


        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i.ToString(), 0);
            }

            shark3Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i.ToString(), 0);
            }

            shark4Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i.ToString(), 0);
            }

            shark5Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 14.ToString(), 1);

        }


        // Index 5 pairs with shark6Outfits and prefix "sharks5c".
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i.ToString(), 0);
            }

            shark6Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 14.ToString(), 1);

        }

        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i.ToString(), 0);
            }

            shark7Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i.ToString(), 0);
            }

            shark8Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i.ToString(), 0);
            }

            shark9Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 14.ToString(), 1);

        }


        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i.ToString(), 0);
            }

            shark10Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 14.ToString(), 1);

        }


        // Index 10 pairs with shark11Outfits; its equipped key is "sharks10c14".
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i.ToString(), 0);
            }

            shark11Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i.ToString(), 0);
            }

            shark12Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i.ToString(), 0);
            }

            shark13Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 14.ToString(), 1);

        }


        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i.ToString(), 0);
            }

            shark14Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i.ToString(), 0);
            }

            shark15Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 14.ToString(), 1);

        }



        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i.ToString(), 0);
            }

            shark16Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 14.ToString(), 1);

        }


        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i.ToString(), 0);
            }

            shark17Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 14.ToString(), 1);

        }

        // Index 17 pairs with shark18Outfits, the final check before the list refresh.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i.ToString(), 0);
            }

            shark18Outfits[14].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 14.ToString(), 1);

        }


        // Runs after every active shark has slot 14 shown and stored.
        OutfitItemCheckList();



    }

    /// <summary>
    /// Equips slot 15, the highest slot used by these handlers. Every array reached must have at
    /// least 16 entries, so 16 is the smallest size at which all four handlers succeed for a shark.
    /// </summary>
    public void LadygagaUseClick()
    {
        // An independent check like the others, so several active sharks are each given slot 15.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Clearing first ensures that any slot equipped earlier, 12 through 14 included, is
            // hidden and stored as 0.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + i.ToString(), 0);
            }

            // The key written is "sharks0c15". It is set after the loop so that its 1 survives.
            shark1Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks0c" + 15.ToString(), 1);

        }




        // Index 1 pairs with shark2Outfits.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + i.ToString(), 0);
            }

            shark2Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks1c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + i.ToString(), 0);
            }

            shark3Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks2c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + i.ToString(), 0);
            }

            shark4Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks3c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + i.ToString(), 0);
            }

            shark5Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks4c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + i.ToString(), 0);
            }

            shark6Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks5c" + 15.ToString(), 1);

        }

        // Index 6 pairs with shark7Outfits and prefix "sharks6c".
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + i.ToString(), 0);
            }

            shark7Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks6c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + i.ToString(), 0);
            }

            shark8Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks7c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + i.ToString(), 0);
            }

            shark9Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks8c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + i.ToString(), 0);
            }

            shark10Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks9c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + i.ToString(), 0);
            }

            shark11Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks10c" + 15.ToString(), 1);

        }



        // Index 11 pairs with shark12Outfits; its equipped key is "sharks11c15".
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + i.ToString(), 0);
            }

            shark12Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks11c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + i.ToString(), 0);
            }

            shark13Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks12c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + i.ToString(), 0);
            }

            shark14Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks13c" + 15.ToString(), 1);

        }



        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + i.ToString(), 0);
            }

            shark15Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks14c" + 15.ToString(), 1);

        }



        // Index 15 pairs with shark16Outfits, giving key "sharks15c15".
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + i.ToString(), 0);
            }

            shark16Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks15c" + 15.ToString(), 1);

        }


        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + i.ToString(), 0);
            }

            shark17Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks16c" + 15.ToString(), 1);

        }

        // Index 17 pairs with shark18Outfits, the last shark checked.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + i.ToString(), 0);
            }

            shark18Outfits[15].SetActive(true);
            PlayerPrefs.SetInt("sharks17c" + 15.ToString(), 1);

        }


        // The single refresh call after all eighteen sharks are handled, matching the other three
        // handlers.
        OutfitItemCheckList();



    }

}
