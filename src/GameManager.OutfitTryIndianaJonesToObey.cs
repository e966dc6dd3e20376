/*
 * Puts one chosen outfit on whichever shark models are shown, hiding any outfit those sharks wore
 * before. Each method takes no arguments and is tied to one fixed outfit slot, from 13 through 19
 * across the seven methods. It walks the eighteen entries of sharkOutfitObjects in order. For each
 * entry whose own active flag is set, it hides every object in the matching per-shark array and
 * then shows only the object at its slot. sharkOutfitObjects[k] goes with shark(k+1)Outfits, and
 * all eighteen arrays share the same slot numbers. The methods write no fields and depend on no
 * call order, so the last one called decides what each shown shark wears.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Shows outfit slot 13 on every shark whose entry in sharkOutfitObjects is active. The
    /// eighteen checks are separate if statements, not an else-if chain. If sharks 1 and 5 are both
    /// active, both shark1Outfits and shark5Outfits end with only slot 13 on. Each per-shark array
    /// needs at least 14 entries. A shorter array throws at the index after its loop has already
    /// hidden every entry, and the sharks after it in the sequence are not reached.
    /// </summary>
    public void IndianajoneshatTryClick()
    {
        // activeSelf reads this object's own flag and ignores its parents, so a shark counts as
        // shown here even when an object above it in the hierarchy is inactive.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Hiding the whole array first, whatever outfit was on before, is what lets the single
            // SetActive(true) below leave only slot 13 visible. An empty array skips this loop,
            // and the index that follows then throws.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // This must come after the loop, because if it ran first the loop would switch it
            // straight back off. For example, with a 20-entry array, indices 0 to 19 go off and
            // then index 13 alone goes back on.
            shark1Outfits[13].SetActive(true);
        }
        // Index 1 goes with shark2Outfits. Every later block shifts the same way, with the array
        // number one more than the index checked.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[13].SetActive(true);
        }
        // The checks do not depend on one another, so shark 9 is handled whether or not sharks 1
        // to 8 were active.
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            // If shark9Outfits has fewer than 14 entries, this throws after the loop above has
            // hidden them all. Shark 9 is then left with no outfit, and sharks 10 to 18 keep what
            // they had.
            shark9Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[13].SetActive(true);
        }
        // Index 14 of sharkOutfitObjects goes with shark15Outfits. The check and the array it
        // clears must stay paired, or one shark's outfits would change while another is the one
        // shown.
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[13].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[13].SetActive(true);
        }
        // This last check reads index 17, so sharkOutfitObjects must hold at least 18 entries. Any
        // entries past 17 are never read.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[13].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 14 on every active shark, using the same hide-all-then-show-one steps as
    /// the slot-13 method. Calling that method and then this one on shark 1 first leaves index 13
    /// on. This loop then turns 13 off and turns 14 on, so only the last call's outfit remains.
    /// Each per-shark array needs at least 15 entries here.
    /// </summary>
    public void ironmanmaskTryClick()
    {
        // If no entry of sharkOutfitObjects is active, none of the eighteen blocks runs and the
        // call changes nothing.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // Calling SetActive(false) on an entry that is already hidden leaves it as it is,
                // so hiding the whole array is harmless when only one outfit was on.
                shark1Outfits[i].SetActive(false);
            }
            // Index 14 is fixed and shared across all eighteen arrays. Reordering one array's
            // entries changes what this call shows on that shark only.
            shark1Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[14].SetActive(true);
        }
        // Index 10 goes with shark11Outfits. The bound and the shown index both come from that
        // same array.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[14].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // For the last shark, shark18Outfits needs at least 15 entries for index 14 to exist.
            shark18Outfits[14].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 15 on each active shark, so every per-shark array needs at least 16
    /// entries. With an array of exactly 16, the loop hides indices 0 to 15, and then index 15, its
    /// last entry, is turned back on.
    /// </summary>
    public void LadygagaTryClick()
    {
        // Only the shark's own active flag decides whether to act. The current state of its outfit
        // objects plays no part in the choice.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // The loop bound is read from this shark's own array, so arrays of different lengths
            // are each cleared in full.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // The shown object is reached through the same array the loop cleared, so it cannot be
            // left hidden by a later step of this block.
            shark1Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[15].SetActive(true);
        }
        // Sharks are processed from index 0 upward. An exception in an earlier block means this
        // shark keeps its previous outfit for this call.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[15].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // Index 15 is the sixteenth entry, so shark18Outfits must hold at least 16 objects.
            shark18Outfits[15].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 16 on each active shark, and needs at least 17 entries per array. Calling
    /// it twice in a row gives the same result as calling it once, because the second call hides
    /// slot 16 and shows it again. It does not switch the outfit off like a toggle.
    /// </summary>
    public void MBisonHatTryClick()
    {
        // Because each check reads the flag fresh, activating or hiding a shark between calls
        // changes which sharks the next call dresses.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // Every entry is visited, not only the visible one, so the cost of the call grows
                // with the array length rather than with the number of outfits shown.
                shark1Outfits[i].SetActive(false);
            }
            // For an array of 17 entries, index 16 is the last one, and it is the only entry left
            // on after this line.
            shark1Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[16].SetActive(true);
        }
        // Index 10 again goes with shark11Outfits, matching the pairing used in every other
        // method.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[16].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // shark18Outfits must have at least 17 entries here, or this throws after the loop
            // above has hidden all of them.
            shark18Outfits[16].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 17 on each active shark, and needs at least 18 entries per array. A null
    /// or destroyed entry in sharkOutfitObjects throws when its active flag is read. That stops the
    /// call at that shark, and the sharks after it are not processed.
    /// </summary>
    public void MagnetohelmetTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // A null or destroyed entry anywhere in this array throws here, not only at slot
                // 17, because every entry is visited.
                shark1Outfits[i].SetActive(false);
            }
            // Unlike the hide loop, this touches one index, so a short array fails only on this
            // line.
            shark1Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[17].SetActive(true);
        }
        // Index 11 goes with shark12Outfits. Both the loop bound and the index below read that
        // array.
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[17].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // shark18Outfits needs at least 18 entries for index 17.
            shark18Outfits[17].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 18 on each active shark, so every per-shark array needs at least 19
    /// entries. Hiding an outfit object that was visible also hides its children and runs OnDisable
    /// on its enabled components. Scripts on outfit objects therefore see that callback each time
    /// this method replaces an outfit.
    /// </summary>
    public void MystiquehairwithskullTryClick()
    {
        // This block and the other seventeen run one after another in the same call, so every
        // active shark is updated together before control returns.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // Hiding happens even on the entry at index 18, which the next line then shows
                // again. The loop does not skip it.
                shark1Outfits[i].SetActive(false);
            }
            // Showing the object runs OnEnable on its enabled components, after the loop's
            // OnDisable calls for the outfit it replaced.
            shark1Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[18].SetActive(true);
        }
        // Index 10 goes with shark11Outfits, as in the other methods.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[18].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // shark18Outfits needs at least 19 entries, or this throws and the last shark is left
            // with no outfit.
            shark18Outfits[18].SetActive(true);
        }
    }
    /// <summary>
    /// Shows outfit slot 19 on each active shark. This is the highest slot any method reads, so
    /// every per-shark array needs at least 20 entries, which also covers slots 13 to 18. With 20
    /// entries, the loop clears indices 0 to 19 and then turns only the final one back on.
    /// </summary>
    public void ObeyCapTryClick()
    {
        // No shark is excluded. If all eighteen entries are active, all eighteen arrays are
        // cleared and dressed within this one call.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // The loop uses < Length, so for a 20-entry array it visits indices 0 to 19 and
                // never reads past the end.
                shark1Outfits[i].SetActive(false);
            }
            // Index 19 is the twentieth entry of shark1Outfits, and it is the only one left
            // visible after this step.
            shark1Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[19].SetActive(true);
        }
        // Index 11 goes with shark12Outfits. Each block must name the array that matches its
        // index.
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[19].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[19].SetActive(true);
        }
        // The final check reads sharkOutfitObjects[17], which is the same upper bound as in every
        // method in this file.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // shark18Outfits must hold at least 20 entries. If it holds fewer, this throws after
            // all of its outfits have been hidden.
            shark18Outfits[19].SetActive(true);
        }
    }
}
