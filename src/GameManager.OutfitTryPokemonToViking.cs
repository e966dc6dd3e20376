/*
 * Switches the visible outfit on whichever sharks are currently shown. Each of the six public
 * click handlers scans the eighteen entries of sharkOutfitObjects. For every entry whose own
 * active flag is set, it hides every object in the paired per-shark outfit array and then shows
 * one fixed slot. The handlers differ only in that slot, 20 through 25 in declaration order, and
 * share no state beyond the GameObjects' active flags, so they can be called in any order: each
 * one resets the outfit display of every shark it touches.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Shows slot 20 on every shark whose entry in sharkOutfitObjects is active. Example: if only
    /// sharkOutfitObjects[2] is active, every element of shark3Outfits is switched off, then
    /// shark3Outfits[20] is switched on, and the other seventeen arrays are left as they were. Any
    /// outfit array whose shark is active needs at least 21 elements, or indexing 20 throws an
    /// IndexOutOfRangeException.
    /// </summary>
    public void PokemoncapTryClick()
    {
        // activeSelf reads the object's own flag, so a shark counts as shown even if a parent
        // object is inactive. The eighteen checks are separate ifs rather than else-ifs, so if two
        // sharks are active, both get the outfit.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Clearing the whole array first leaves exactly one outfit visible; without it, the
            // slot shown by an earlier try-on call would stay on next to the new one. The loop
            // also switches slot 20 itself off, which is why the SetActive(true) below must come
            // after the loop and not before it.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // The same literal 20 is used for all eighteen arrays, so a slot selects the same kind
            // of outfit on every shark only if all the arrays are ordered alike.
            shark1Outfits[20].SetActive(true);
        }
        // The two arrays are offset by one: sharkOutfitObjects[1] gates shark2Outfits. This
        // pairing holds for every block up to sharkOutfitObjects[17] and shark18Outfits, and a new
        // block must keep it or the wrong shark's outfit will change.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[20].SetActive(true);
        }
        // Each block runs no matter what earlier ones did, so the work grows with the number of
        // active sharks. With three active sharks whose arrays hold 26 objects each, 78
        // SetActive(false) calls and 3 SetActive(true) calls run in one click.
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[20].SetActive(true);
        }
        // Trace with sharkOutfitObjects[6] and [9] both active: shark7Outfits is cleared and its
        // slot 20 shown here, then further down shark10Outfits is cleared and its slot 20 shown.
        // The arrays of the sixteen inactive sharks are not touched.
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[20].SetActive(true);
        }
        // Blocks are checked in index order 0 to 17 inside one synchronous call, so every shark's
        // change is applied before Unity renders the next frame.
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            // SetActive(false) on an element that is already inactive raises no OnDisable, so only
            // the outfit that was visible before gets a disable callback from this loop.
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[20].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            // If shark17's own object is active in the hierarchy, OnEnable on components of this
            // outfit object runs during this SetActive(true) call, before the method moves on to
            // the last block.
            shark17Outfits[20].SetActive(true);
        }
        // The last block reads sharkOutfitObjects[17], so that array needs at least 18 elements
        // even when only the first shark is ever used. A shorter array throws here, after the
        // earlier sharks have already been changed, leaving them changed.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[20].SetActive(true);
        }
    }
    /// <summary>
    /// Same pattern with slot 21: for each active entry of sharkOutfitObjects, the paired outfit
    /// array is cleared and element 21 switched on. Outfit arrays of active sharks therefore need
    /// at least 22 elements.
    /// </summary>
    public void RedScarfhatTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // Calling this right after PokemoncapTryClick on the same shark works because the loop
            // above has already switched slot 20 off, so only slot 21 ends up active.
            shark1Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[21].SetActive(true);
        }
        // Nothing here records which slot was chosen. The only trace of the try-on is the active
        // flag of shark5Outfits[21], so any code that needs the current outfit has to read those
        // flags.
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[21].SetActive(true);
        }
        // If sharkOutfitObjects[10] is inactive, shark11Outfits keeps whatever outfit it showed
        // before, even if it was shown under a different slot by another handler.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[21].SetActive(true);
        }
        // An unassigned element in shark17Outfits stops this loop with an exception. Elements
        // before it will already be off, and slot 21 will not be switched on.
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[21].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[21].SetActive(true);
        }
    }
    /// <summary>
    /// Shows slot 22 on each active shark, so outfit arrays of active sharks need at least 23
    /// elements. Example: with sharkOutfitObjects[0] and [5] active, only shark1Outfits[22] and
    /// shark6Outfits[22] are left on among those two sharks' outfits.
    /// </summary>
    public void snowwhitebowTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // Calling this handler twice in a row gives the same result as calling it once: the
            // loop switches slot 22 off, and this line switches it back on.
            shark1Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[22].SetActive(true);
        }
        // The gate and the arrays are separate objects. Hiding an outfit here never changes
        // sharkOutfitObjects[4], so the shark stays selected for the next try-on click.
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[22].SetActive(true);
        }
        // For shark11 the gate is sharkOutfitObjects[10], one below the number in the array name,
        // as in every block of these handlers.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[22].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[22].SetActive(true);
        }
    }
    /// <summary>
    /// Shows slot 23 on each active shark; outfit arrays of active sharks need at least 24
    /// elements.
    /// </summary>
    public void SombreroTryClick()
    {
        // If no entry of sharkOutfitObjects is active, none of the eighteen ifs match and the
        // method changes nothing, so the previously shown outfit stays on.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            shark1Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[23].SetActive(true);
        }
        // All array elements are cleared, not just the 20 to 25 range these handlers show. Outfits
        // at lower indices that were turned on elsewhere are hidden too when this shark is active.
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[23].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[23].SetActive(true);
        }
    }
    /// <summary>
    /// Shows slot 24 on each active shark; outfit arrays of active sharks need at least 25
    /// elements.
    /// </summary>
    public void spacemaskTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // Because the whole array was switched off just before, shark1Outfits[24] is the only
            // element of that array left active when this block ends.
            shark1Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[24].SetActive(true);
        }
        // The loop bound comes from shark11Outfits.Length, so adding objects to that array needs
        // no change here. The fixed slot 24 below, though, must still be within the new length.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[24].SetActive(true);
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            shark18Outfits[24].SetActive(true);
        }
    }
    /// <summary>
    /// Of the six handlers this reads the highest slot, 25, so it sets the minimum length of 26 for
    /// the outfit array of any shark that can be active when it is clicked.
    /// </summary>
    public void VikingCapTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
            // Example: shark1Outfits holding exactly 26 objects passes here, since 25 is its last
            // index; with 25 objects this line throws, after the loop above has already hidden all
            // of them.
            shark1Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
            shark2Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
            shark3Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
            shark4Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
            shark5Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
            shark6Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
            shark7Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
            shark8Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
            shark9Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
            shark10Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
            shark11Outfits[25].SetActive(true);
        }
        // Whether sharkOutfitObjects[11] is active is decided outside these handlers. None of the
        // six changes any entry of sharkOutfitObjects, they only read it.
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
            shark12Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
            shark13Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
            shark14Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
            shark15Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
            shark16Outfits[25].SetActive(true);
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
            shark17Outfits[25].SetActive(true);
        }
        // The final block, like all before it, is reached even when an earlier shark was already
        // active, so every active shark, up to all eighteen, is dressed in slot 25 in one call.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
            // After this line, for each active shark exactly one element of its outfit array, slot
            // 25, is active, and the method returns with no value. The caller has no direct result
            // to check.
            shark18Outfits[25].SetActive(true);
        }
    }
}
