/*
 * Each public handler here puts one item from a fixed slot onto every shark that is currently
 * shown. It tests the eighteen entries of sharkOutfitObjects in order, and for each active one
 * passes that shark's own outfit array and the handler's slot number to UnwearAll. UnwearAll hides
 * every item in that array and then shows only the item at the chosen slot. The handlers use slots
 * 6 through 12, one each. No state is kept beyond the GameObjects' active flags, so handlers can
 * be called in any order and the most recent call decides what each shown shark wears.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Leaves exactly one element of the array active: the one at hatIndex. It hides every element,
    /// not only other hats, so items in any slot (for example slots 0 to 5) are switched off as
    /// well. For example, with a 13-element array and hatIndex 6, elements 0 to 12 are turned off
    /// and then element 6 is turned back on. hatIndex must be below array.Length. Otherwise an
    /// IndexOutOfRangeException is thrown after everything has already been hidden, which leaves
    /// the shark with nothing active.
    /// </summary>
    void UnwearAll(GameObject[] array, int hatIndex)
    {
        for (int i = 0; i < array.Length; i++)
        {
            // This loop also turns off the element at hatIndex. The loop must therefore run before
            // the line below, or the chosen item would end up hidden.
            array[i].SetActive(false);
        }
        // Runs after the loop so the chosen item is the only one left active.
        array[hatIndex].SetActive(true);
    }

    /// <summary>
    /// Applies slot 6. The checks are separate ifs, not else-ifs, so every active shark gets the
    /// item, not just the first one found. If no shark is active, nothing changes.
    /// </summary>
    public void ChefhatTryClick()
    {
        // sharkOutfitObjects[k] is paired with shark(k+1)Outfits, so index 0 goes with
        // shark1Outfits. Reordering either side would dress the wrong shark. activeSelf reads the
        // object's own flag, so a shark flagged active under an inactive parent is still dressed.
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 6);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 6);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 6);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 6);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 6);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 6);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 6);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 6);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 6);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 6);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 6);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 6);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 6);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 6);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 6);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 6);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 6);
        // The last check reads index 17, so sharkOutfitObjects must hold at least 18 entries or
        // this throws.
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 6);
    }

    /// <summary>
    /// Applies slot 7 to every active shark, using the same index pairing as ChefhatTryClick. Each
    /// shark's outfit array needs at least 8 entries.
    /// </summary>
    public void CowBoyHatTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 7);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 7);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 7);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 7);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 7);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 7);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 7);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 7);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 7);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 7);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 7);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 7);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 7);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 7);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 7);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 7);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 7);
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 7);
    }

    /// <summary>
    /// Applies slot 8 to every active shark. Any item another handler showed earlier on that shark
    /// is hidden by UnwearAll first.
    /// </summary>
    public void DetectiveHatTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 8);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 8);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 8);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 8);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 8);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 8);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 8);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 8);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 8);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 8);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 8);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 8);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 8);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 8);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 8);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 8);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 8);
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 8);
    }

    /// <summary>
    /// Applies slot 9 to every active shark. Each shark's outfit array needs at least 10 entries
    /// for this call to succeed.
    /// </summary>
    public void FezHatTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 9);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 9);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 9);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 9);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 9);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 9);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 9);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 9);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 9);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 9);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 9);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 9);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 9);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 9);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 9);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 9);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 9);
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 9);
    }

    /// <summary>
    /// Applies slot 10 to every active shark. As in the other handlers, one call can change several
    /// sharks if several are active at once.
    /// </summary>
    public void FloweyhatTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 10);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 10);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 10);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 10);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 10);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 10);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 10);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 10);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 10);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 10);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 10);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 10);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 10);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 10);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 10);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 10);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 10);
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 10);
    }

    /// <summary>
    /// Applies slot 11 to every active shark. A shark that is not active is left untouched, so it
    /// keeps whatever it had before.
    /// </summary>
    public void GokuhairTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 11);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 11);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 11);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 11);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 11);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 11);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 11);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 11);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 11);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 11);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 11);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 11);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 11);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 11);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 11);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 11);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 11);
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 11);
    }

    /// <summary>
    /// Applies slot 12, the highest slot any handler uses. This means every shark(n)Outfits array
    /// must hold at least 13 entries.
    /// </summary>
    public void HarleyQuinncapTryClick()
    {
        if (sharkOutfitObjects[0].activeSelf)
            UnwearAll(shark1Outfits, 12);
        if (sharkOutfitObjects[1].activeSelf)
            UnwearAll(shark2Outfits, 12);
        if (sharkOutfitObjects[2].activeSelf)
            UnwearAll(shark3Outfits, 12);
        if (sharkOutfitObjects[3].activeSelf)
            UnwearAll(shark4Outfits, 12);
        if (sharkOutfitObjects[4].activeSelf)
            UnwearAll(shark5Outfits, 12);
        if (sharkOutfitObjects[5].activeSelf)
            UnwearAll(shark6Outfits, 12);
        if (sharkOutfitObjects[6].activeSelf)
            UnwearAll(shark7Outfits, 12);
        if (sharkOutfitObjects[7].activeSelf)
            UnwearAll(shark8Outfits, 12);
        if (sharkOutfitObjects[8].activeSelf)
            UnwearAll(shark9Outfits, 12);
        if (sharkOutfitObjects[9].activeSelf)
            UnwearAll(shark10Outfits, 12);
        if (sharkOutfitObjects[10].activeSelf)
            UnwearAll(shark11Outfits, 12);
        if (sharkOutfitObjects[11].activeSelf)
            UnwearAll(shark12Outfits, 12);
        if (sharkOutfitObjects[12].activeSelf)
            UnwearAll(shark13Outfits, 12);
        if (sharkOutfitObjects[13].activeSelf)
            UnwearAll(shark14Outfits, 12);
        if (sharkOutfitObjects[14].activeSelf)
            UnwearAll(shark15Outfits, 12);
        if (sharkOutfitObjects[15].activeSelf)
            UnwearAll(shark16Outfits, 12);
        if (sharkOutfitObjects[16].activeSelf)
            UnwearAll(shark17Outfits, 12);
        // An exception on any earlier shark stops the method there, so the sharks after it in this
        // list keep their previous outfit.
        if (sharkOutfitObjects[17].activeSelf)
            UnwearAll(shark18Outfits, 12);
    }
}
