/*
 * Puts one of four fixed outfit slots (20, 21, 22 or 23) on every shark whose object is currently
 * active, and saves that choice in PlayerPrefs. Each of the four click handlers walks the 18
 * entries of sharkOutfitObjects in order; entry k is paired with the array shark(k+1)Outfits and
 * with keys of the form "sharks" + k + "c" + slot. For each active shark, all of its outfit
 * objects are hidden and their keys set to 0, then the chosen slot is shown and its key set to 1.
 * After all 18 checks, each handler calls OutfitItemCheckList.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Click handler for outfit slot 20. It needs sharkOutfitObjects to hold at least 18 entries
    /// and each checked shark's outfit array to hold at least 21, because index 20 is read
    /// directly. Several sharks can be active at once, and each of them gets slot 20. If none is
    /// active, only OutfitItemCheckList runs. Calling it again gives the same objects and the same
    /// saved values, so repeated clicks are harmless.
    /// </summary>
    public void PokemoncapUseClick()
    {
        // activeSelf is the GameObject's own active flag. A shark whose flag is set still passes
        // this test while a parent object is inactive.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Clears every outfit of this shark first, so that exactly one outfit remains shown
            // afterwards, whatever was worn before.
            for (int Zero = 0; Zero < shark1Outfits.Length; Zero++)
            {
                shark1Outfits[Zero].SetActive(false);
                // The int is appended in decimal form, so Zero = 7 gives the key "sharks0c7". The
                // "c" separator keeps keys unique across sharks: shark index 1 with slot 10 is
                // "sharks1c10", while shark index 11 with slot 0 is "sharks11c0".
                PlayerPrefs.SetInt("sharks0c" + Zero, 0);
            }
            // This has to come after the loop. The loop also hides slot 20 and writes 0 to
            // "sharks0c20", so doing this first would be undone. If shark1Outfits has fewer than
            // 21 entries, this throws IndexOutOfRangeException after the loop has already cleared
            // and saved zeros; the later sharks and OutfitItemCheckList are then skipped.
            shark1Outfits[20].SetActive(true);
            // Written literally rather than built from the loop pattern. For this shark the key is
            // therefore stored twice in one call: first 0 by the loop, then 1 here, which leaves
            // 1.
            PlayerPrefs.SetInt("sharks0c20", 1);
        }
        // The second entry is paired with shark2Outfits and the key prefix "sharks1c". The array
        // number is one higher than the key's shark index, and this offset holds for all 18
        // blocks.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int One = 0; One < shark2Outfits.Length; One++)
            {
                shark2Outfits[One].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + One, 0);
            }
            shark2Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks1c20", 1);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int Two = 0; Two < shark3Outfits.Length; Two++)
            {
                shark3Outfits[Two].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + Two, 0);
            }
            shark3Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks2c20", 1);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int Three = 0; Three < shark4Outfits.Length; Three++)
            {
                shark4Outfits[Three].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + Three, 0);
            }
            shark4Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks3c20", 1);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int Four = 0; Four < shark5Outfits.Length; Four++)
            {
                shark5Outfits[Four].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + Four, 0);
            }
            shark5Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks4c20", 1);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int Five = 0; Five < shark6Outfits.Length; Five++)
            {
                shark6Outfits[Five].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + Five, 0);
            }
            shark6Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks5c20", 1);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int Six = 0; Six < shark7Outfits.Length; Six++)
            {
                shark7Outfits[Six].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + Six, 0);
            }
            shark7Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks6c20", 1);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int Seven = 0; Seven < shark8Outfits.Length; Seven++)
            {
                shark8Outfits[Seven].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + Seven, 0);
            }
            shark8Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks7c20", 1);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int Eight = 0; Eight < shark9Outfits.Length; Eight++)
            {
                shark9Outfits[Eight].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + Eight, 0);
            }
            shark9Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks8c20", 1);
        }
        // Entry 9 is paired with shark10Outfits and the keys "sharks9c0", "sharks9c1" and so on.
        // This is the first block where the array number has two digits.
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int One0 = 0; One0 < shark10Outfits.Length; One0++)
            {
                shark10Outfits[One0].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + One0, 0);
            }
            shark10Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks9c20", 1);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int One1 = 0; One1 < shark11Outfits.Length; One1++)
            {
                shark11Outfits[One1].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + One1, 0);
            }
            shark11Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks10c20", 1);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int One2 = 0; One2 < shark12Outfits.Length; One2++)
            {
                shark12Outfits[One2].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + One2, 0);
            }
            shark12Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks11c20", 1);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int One3 = 0; One3 < shark13Outfits.Length; One3++)
            {
                shark13Outfits[One3].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + One3, 0);
            }
            shark13Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks12c20", 1);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int One4 = 0; One4 < shark14Outfits.Length; One4++)
            {
                shark14Outfits[One4].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + One4, 0);
            }
            shark14Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks13c20", 1);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int One5 = 0; One5 < shark15Outfits.Length; One5++)
            {
                shark15Outfits[One5].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + One5, 0);
            }
            shark15Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks14c20", 1);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int One6 = 0; One6 < shark16Outfits.Length; One6++)
            {
                shark16Outfits[One6].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + One6, 0);
            }
            shark16Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks15c20", 1);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int One7 = 0; One7 < shark17Outfits.Length; One7++)
            {
                shark17Outfits[One7].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + One7, 0);
            }
            shark17Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks16c20", 1);
        }
        // The last block, entry 17, which is paired with shark18Outfits and the key prefix
        // "sharks17c". Entries of sharkOutfitObjects past 17 are never checked here.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int One8 = 0; One8 < shark18Outfits.Length; One8++)
            {
                shark18Outfits[One8].SetActive(false);
                // The value is stored with PlayerPrefs.SetInt, which Unity writes to disk on
                // PlayerPrefs.Save or at a normal application quit. A crash before either happens
                // can lose this outfit choice.
                PlayerPrefs.SetInt("sharks17c" + One8, 0);
            }
            shark18Outfits[20].SetActive(true);
            PlayerPrefs.SetInt("sharks17c20", 1);
        }

        // Runs after all 18 sharks have been updated, so it sees the final active state of the
        // objects and the final PlayerPrefs values. It is reached whether any shark was active or
        // not.
        OutfitItemCheckList();
    }

    /// <summary>
    /// Same steps as PokemoncapUseClick, but with slot 21. Each active shark's outfit array must
    /// have at least 22 entries. Apart from the handler name, only the index and the literal key
    /// suffix "c21" differ.
    /// </summary>
    public void RedScarfhatUseClick()
    {
        // If this shark is inactive, its outfit objects and keys stay exactly as they were, even
        // if another shark's block below changes.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int Zero = 0; Zero < shark1Outfits.Length; Zero++)
            {
                // Hides every outfit, including slot 21. The loop uses the real array length, so
                // it covers any slots above 23 as well.
                shark1Outfits[Zero].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + Zero, 0);
            }
            // Must follow the loop, which also set slot 21 inactive. With shark1Outfits of length
            // 24, the loop writes "sharks0c0" to "sharks0c23" as 0, and then only "sharks0c21"
            // becomes 1.
            shark1Outfits[21].SetActive(true);
            // The "c21" suffix has to match the index on the line above. Otherwise the saved slot
            // and the shown object would differ.
            PlayerPrefs.SetInt("sharks0c21", 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int One = 0; One < shark2Outfits.Length; One++)
            {
                shark2Outfits[One].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + One, 0);
            }
            shark2Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks1c21", 1);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int Two = 0; Two < shark3Outfits.Length; Two++)
            {
                shark3Outfits[Two].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + Two, 0);
            }
            shark3Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks2c21", 1);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int Three = 0; Three < shark4Outfits.Length; Three++)
            {
                shark4Outfits[Three].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + Three, 0);
            }
            shark4Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks3c21", 1);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int Four = 0; Four < shark5Outfits.Length; Four++)
            {
                shark5Outfits[Four].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + Four, 0);
            }
            shark5Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks4c21", 1);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int Five = 0; Five < shark6Outfits.Length; Five++)
            {
                shark6Outfits[Five].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + Five, 0);
            }
            shark6Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks5c21", 1);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int Six = 0; Six < shark7Outfits.Length; Six++)
            {
                shark7Outfits[Six].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + Six, 0);
            }
            shark7Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks6c21", 1);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int Seven = 0; Seven < shark8Outfits.Length; Seven++)
            {
                shark8Outfits[Seven].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + Seven, 0);
            }
            shark8Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks7c21", 1);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int Eight = 0; Eight < shark9Outfits.Length; Eight++)
            {
                shark9Outfits[Eight].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + Eight, 0);
            }
            shark9Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks8c21", 1);
        }
        // Entry 9 pairs with shark10Outfits and key prefix "sharks9c".
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int One0 = 0; One0 < shark10Outfits.Length; One0++)
            {
                shark10Outfits[One0].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + One0, 0);
            }
            shark10Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks9c21", 1);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int One1 = 0; One1 < shark11Outfits.Length; One1++)
            {
                shark11Outfits[One1].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + One1, 0);
            }
            shark11Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks10c21", 1);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int One2 = 0; One2 < shark12Outfits.Length; One2++)
            {
                shark12Outfits[One2].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + One2, 0);
            }
            shark12Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks11c21", 1);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int One3 = 0; One3 < shark13Outfits.Length; One3++)
            {
                shark13Outfits[One3].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + One3, 0);
            }
            shark13Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks12c21", 1);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int One4 = 0; One4 < shark14Outfits.Length; One4++)
            {
                shark14Outfits[One4].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + One4, 0);
            }
            shark14Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks13c21", 1);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int One5 = 0; One5 < shark15Outfits.Length; One5++)
            {
                shark15Outfits[One5].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + One5, 0);
            }
            shark15Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks14c21", 1);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int One6 = 0; One6 < shark16Outfits.Length; One6++)
            {
                shark16Outfits[One6].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + One6, 0);
            }
            shark16Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks15c21", 1);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int One7 = 0; One7 < shark17Outfits.Length; One7++)
            {
                shark17Outfits[One7].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + One7, 0);
            }
            shark17Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks16c21", 1);
        }
        // The last of the 18 checks. When it finishes, every active shark shows slot 21 only.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int One8 = 0; One8 < shark18Outfits.Length; One8++)
            {
                shark18Outfits[One8].SetActive(false);
                // Loop keys run "sharks17c0" up to one less than shark18Outfits.Length.
                PlayerPrefs.SetInt("sharks17c" + One8, 0);
            }
            shark18Outfits[21].SetActive(true);
            PlayerPrefs.SetInt("sharks17c21", 1);
        }

        // Called once per click, after the loop over sharks, rather than once for each shark that
        // changed.
        OutfitItemCheckList();
    }

    /// <summary>
    /// Slot 22 version of the same steps. Each active shark's outfit array needs at least 23
    /// entries. Because each handler first clears every slot, switching from another slot is
    /// handled by the loop and needs no extra step.
    /// </summary>
    public void snowwhitebowUseClick()
    {
        // The blocks are independent: a shark's state here has no effect on whether the blocks
        // below run.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int Zero = 0; Zero < shark1Outfits.Length; Zero++)
            {
                shark1Outfits[Zero].SetActive(false);
                // Writes 0 even for slots already at 0. Every key from 0 to Length - 1 is
                // therefore present after the call.
                PlayerPrefs.SetInt("sharks0c" + Zero, 0);
            }
            // Must follow the clearing loop, or the loop's SetActive(false) on slot 22 would hide
            // it again. With fewer than 23 entries this throws, and the steps below do not run.
            shark1Outfits[22].SetActive(true);
            // Slot 22 of shark index 0. This agrees with the object shown on the line above.
            PlayerPrefs.SetInt("sharks0c22", 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int One = 0; One < shark2Outfits.Length; One++)
            {
                shark2Outfits[One].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + One, 0);
            }
            shark2Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks1c22", 1);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int Two = 0; Two < shark3Outfits.Length; Two++)
            {
                shark3Outfits[Two].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + Two, 0);
            }
            shark3Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks2c22", 1);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int Three = 0; Three < shark4Outfits.Length; Three++)
            {
                shark4Outfits[Three].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + Three, 0);
            }
            shark4Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks3c22", 1);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int Four = 0; Four < shark5Outfits.Length; Four++)
            {
                shark5Outfits[Four].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + Four, 0);
            }
            shark5Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks4c22", 1);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int Five = 0; Five < shark6Outfits.Length; Five++)
            {
                shark6Outfits[Five].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + Five, 0);
            }
            shark6Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks5c22", 1);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int Six = 0; Six < shark7Outfits.Length; Six++)
            {
                shark7Outfits[Six].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + Six, 0);
            }
            shark7Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks6c22", 1);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int Seven = 0; Seven < shark8Outfits.Length; Seven++)
            {
                shark8Outfits[Seven].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + Seven, 0);
            }
            shark8Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks7c22", 1);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int Eight = 0; Eight < shark9Outfits.Length; Eight++)
            {
                shark9Outfits[Eight].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + Eight, 0);
            }
            shark9Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks8c22", 1);
        }
        // Entry 9 uses shark10Outfits and the prefix "sharks9c". The prefix has no zero padding,
        // so index 9 and index 10 give keys of different lengths.
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int One0 = 0; One0 < shark10Outfits.Length; One0++)
            {
                shark10Outfits[One0].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + One0, 0);
            }
            shark10Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks9c22", 1);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int One1 = 0; One1 < shark11Outfits.Length; One1++)
            {
                shark11Outfits[One1].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + One1, 0);
            }
            shark11Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks10c22", 1);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int One2 = 0; One2 < shark12Outfits.Length; One2++)
            {
                shark12Outfits[One2].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + One2, 0);
            }
            shark12Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks11c22", 1);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int One3 = 0; One3 < shark13Outfits.Length; One3++)
            {
                shark13Outfits[One3].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + One3, 0);
            }
            shark13Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks12c22", 1);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int One4 = 0; One4 < shark14Outfits.Length; One4++)
            {
                shark14Outfits[One4].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + One4, 0);
            }
            shark14Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks13c22", 1);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int One5 = 0; One5 < shark15Outfits.Length; One5++)
            {
                shark15Outfits[One5].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + One5, 0);
            }
            shark15Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks14c22", 1);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int One6 = 0; One6 < shark16Outfits.Length; One6++)
            {
                shark16Outfits[One6].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + One6, 0);
            }
            shark16Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks15c22", 1);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int One7 = 0; One7 < shark17Outfits.Length; One7++)
            {
                shark17Outfits[One7].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + One7, 0);
            }
            shark17Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks16c22", 1);
        }
        // Last shark checked. It needs shark18Outfits to have at least 23 entries if this shark is
        // active.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int One8 = 0; One8 < shark18Outfits.Length; One8++)
            {
                shark18Outfits[One8].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + One8, 0);
            }
            // Slot 22 on the highest-numbered shark. For this shark the loop above already wrote 0
            // to "sharks17c22", and this overwrites it with 1.
            shark18Outfits[22].SetActive(true);
            PlayerPrefs.SetInt("sharks17c22", 1);
        }

        // Runs last, once the objects and saved values of all 18 sharks agree with each other.
        OutfitItemCheckList();
    }

    /// <summary>
    /// Slot 23 version and the highest index used in these four handlers. Each active shark's
    /// outfit array needs at least 24 entries. For an active shark with 30 outfits, keys c0 to c29
    /// are written 0, then c23 is written 1.
    /// </summary>
    public void SombreroUseClick()
    {
        // Checked against the shark object itself, not against any saved value, so the result
        // depends on what is shown when the click happens.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int Zero = 0; Zero < shark1Outfits.Length; Zero++)
            {
                // Hiding and saving happen together in each step of the loop, so every slot's
                // object and its key stay in step.
                shark1Outfits[Zero].SetActive(false);
                PlayerPrefs.SetInt("sharks0c" + Zero, 0);
            }
            // Must follow the clearing loop. Slot 23 is the 24th element, so a 23-element array
            // throws IndexOutOfRangeException here.
            shark1Outfits[23].SetActive(true);
            // Literal key matching index 23 of shark index 0. It is saved as 1 after the loop's 0,
            // so the final value is 1.
            PlayerPrefs.SetInt("sharks0c23", 1);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int One = 0; One < shark2Outfits.Length; One++)
            {
                shark2Outfits[One].SetActive(false);
                PlayerPrefs.SetInt("sharks1c" + One, 0);
            }
            shark2Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks1c23", 1);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int Two = 0; Two < shark3Outfits.Length; Two++)
            {
                shark3Outfits[Two].SetActive(false);
                PlayerPrefs.SetInt("sharks2c" + Two, 0);
            }
            shark3Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks2c23", 1);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int Three = 0; Three < shark4Outfits.Length; Three++)
            {
                shark4Outfits[Three].SetActive(false);
                PlayerPrefs.SetInt("sharks3c" + Three, 0);
            }
            shark4Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks3c23", 1);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int Four = 0; Four < shark5Outfits.Length; Four++)
            {
                shark5Outfits[Four].SetActive(false);
                PlayerPrefs.SetInt("sharks4c" + Four, 0);
            }
            shark5Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks4c23", 1);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int Five = 0; Five < shark6Outfits.Length; Five++)
            {
                shark6Outfits[Five].SetActive(false);
                PlayerPrefs.SetInt("sharks5c" + Five, 0);
            }
            shark6Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks5c23", 1);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int Six = 0; Six < shark7Outfits.Length; Six++)
            {
                shark7Outfits[Six].SetActive(false);
                PlayerPrefs.SetInt("sharks6c" + Six, 0);
            }
            shark7Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks6c23", 1);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int Seven = 0; Seven < shark8Outfits.Length; Seven++)
            {
                shark8Outfits[Seven].SetActive(false);
                PlayerPrefs.SetInt("sharks7c" + Seven, 0);
            }
            shark8Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks7c23", 1);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int Eight = 0; Eight < shark9Outfits.Length; Eight++)
            {
                shark9Outfits[Eight].SetActive(false);
                PlayerPrefs.SetInt("sharks8c" + Eight, 0);
            }
            shark9Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks8c23", 1);
        }
        // Entry 9 pairs with shark10Outfits and key prefix "sharks9c", following the same offset
        // of one as every block.
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int One0 = 0; One0 < shark10Outfits.Length; One0++)
            {
                shark10Outfits[One0].SetActive(false);
                PlayerPrefs.SetInt("sharks9c" + One0, 0);
            }
            shark10Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks9c23", 1);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int One1 = 0; One1 < shark11Outfits.Length; One1++)
            {
                shark11Outfits[One1].SetActive(false);
                PlayerPrefs.SetInt("sharks10c" + One1, 0);
            }
            shark11Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks10c23", 1);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int One2 = 0; One2 < shark12Outfits.Length; One2++)
            {
                shark12Outfits[One2].SetActive(false);
                PlayerPrefs.SetInt("sharks11c" + One2, 0);
            }
            shark12Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks11c23", 1);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int One3 = 0; One3 < shark13Outfits.Length; One3++)
            {
                shark13Outfits[One3].SetActive(false);
                PlayerPrefs.SetInt("sharks12c" + One3, 0);
            }
            shark13Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks12c23", 1);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int One4 = 0; One4 < shark14Outfits.Length; One4++)
            {
                shark14Outfits[One4].SetActive(false);
                PlayerPrefs.SetInt("sharks13c" + One4, 0);
            }
            shark14Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks13c23", 1);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int One5 = 0; One5 < shark15Outfits.Length; One5++)
            {
                shark15Outfits[One5].SetActive(false);
                PlayerPrefs.SetInt("sharks14c" + One5, 0);
            }
            shark15Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks14c23", 1);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int One6 = 0; One6 < shark16Outfits.Length; One6++)
            {
                shark16Outfits[One6].SetActive(false);
                PlayerPrefs.SetInt("sharks15c" + One6, 0);
            }
            shark16Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks15c23", 1);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int One7 = 0; One7 < shark17Outfits.Length; One7++)
            {
                shark17Outfits[One7].SetActive(false);
                PlayerPrefs.SetInt("sharks16c" + One7, 0);
            }
            shark17Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks16c23", 1);
        }
        // Final block: entry 17, shark18Outfits, key prefix "sharks17c". After it, every active
        // shark shows only slot 23.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int One8 = 0; One8 < shark18Outfits.Length; One8++)
            {
                shark18Outfits[One8].SetActive(false);
                PlayerPrefs.SetInt("sharks17c" + One8, 0);
            }
            // Reading index 23 needs shark18Outfits.Length to be at least 24. The loop above has
            // already gone through every index below Length.
            shark18Outfits[23].SetActive(true);
            PlayerPrefs.SetInt("sharks17c23", 1);
        }

        // As in the other three handlers, this is the last step and runs whether zero, one or
        // several sharks were changed.
        OutfitItemCheckList();
    }
}
