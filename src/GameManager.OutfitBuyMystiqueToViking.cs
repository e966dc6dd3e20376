/*
 * Handles buying eight shark accessories and stepping the outfit screen from one shark to the
 * next, with all state kept in PlayerPrefs. Each buy handler scans the shark panels in
 * sharkOutfitObjects. For any active panel k it checks a balance string and a per-shark purchase
 * flag, deducts the price, and stores flags keyed by k and an item number from 18 to 25. It then
 * calls that item's try and use handlers, or opens storePopUp when the check fails.
 * OutfitNextClick advances outfitcount to show one shark panel, gated by a per-shark popup flag,
 * then rebuilds that shark's accessories from the same "sharks{k}c{i}" flags the buy handlers
 * write.
 */
using UnityEngine;
using PowerTools;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys item 18 for 200000 from the "gameRubies" balance for whichever shark panel is active,
    /// then applies it through MystiquehairwithskullTryClick and MystiquehairwithskullUseClick.
    /// </summary>
    public void MystiquehairwithskullClick()
    {
        // Scans the first 18 panels, so sharkOutfitObjects needs at least 18 entries. Only active
        // panels are acted on, and the balance is re-read on every pass, so each active panel
        // would be charged on its own.
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                // The balance is stored as a string and parsed on every check. A buy needs at
                // least the price and a purchase flag of 0. PlayerPrefs.GetInt returns 0 for a key
                // never set, so an item never bought passes. For k = 3 the flag key is
                // "ispurchaseds3c18".
                if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= 200000 && PlayerPrefs.GetInt("ispurchaseds" + k + "c18") == 0)
                {
                    // Example: a stored "250000" parses to 250000, and 250000 - 200000 leaves
                    // 50000, which is written back as "50000". A balance of exactly 200000 passes
                    // the >= test and ends at 0.
                    double gameRuby = double.Parse(PlayerPrefs.GetString("gameRubies")) - 200000;
                    PlayerPrefs.SetString("gameRubies", gameRuby.ToString());
                    // The label is refreshed from the value just saved, passed through
                    // Calculations, so it never shows the old balance.
                    gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
                    // Once this flag is 1, the guard above fails on later clicks while the same
                    // panel is active, so the price is taken once per shark.
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c18", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // Writes the equip flag that OutfitNextClick reads as "sharks" + panel index +
                    // "c" + outfit index. For k = 3 the key is "sharks3c18", which turns on
                    // shark4Outfits[18] when panel 3 is next shown.
                    PlayerPrefs.SetInt("sharks" + k + "c18", 1);
                    // The try and use handlers run only after the balance and both flags are
                    // saved, so they are called with the purchase already recorded.
                    MystiquehairwithskullTryClick();
                    MystiquehairwithskullUseClick();
                }
                else
                {
                    // Reached when the balance is below the price or the item is already flagged
                    // as bought for this panel. Nothing is deducted in either case.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same flow as MystiquehairwithskullClick, for item 19 at 200000 from "gameRubies".
    /// </summary>
    public void ObeyCapClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                // A balance of 199999 fails here and opens storePopUp instead. For k = 0 the flag
                // key is "ispurchaseds0c19".
                if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= 200000 && PlayerPrefs.GetInt("ispurchaseds" + k + "c19") == 0)
                {
                    double gameRuby = double.Parse(PlayerPrefs.GetString("gameRubies")) - 200000;
                    // The new balance goes back under the same string key, and every buy handler
                    // that uses "gameRubies" parses it from there.
                    PlayerPrefs.SetString("gameRubies", gameRuby.ToString());
                    gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c19", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // For k = 5 this writes "sharks5c19", the key OutfitNextClick reads for
                    // shark6Outfits[19].
                    PlayerPrefs.SetInt("sharks" + k + "c19", 1);
                    // ObeyCapTryClick is called before ObeyCapUseClick, the same order every buy
                    // handler here uses.
                    ObeyCapTryClick();
                    ObeyCapUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 20 for 3 from the "gameDaimond" balance and shows the result on gameDiamondLabel
    /// instead of the rubies label.
    /// </summary>
    public void PokemoncapClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 3 && PlayerPrefs.GetInt("ispurchaseds" + k + "c20") == 0)
                {
                    // Example: a stored "5" becomes 2 and is saved as "2". A stored "2" fails the
                    // check above and changes nothing.
                    double gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 3;
                    PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
                    gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c20", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // For k = 0 this writes "sharks0c20", which OutfitNextClick reads for
                    // shark1Outfits[20].
                    PlayerPrefs.SetInt("sharks" + k + "c20", 1);
                    PokemoncapTryClick();
                    PokemoncapUseClick();
                }
                else
                {
                    // An item already bought for this panel also lands here, even if the balance
                    // would cover it again.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 21 for 3000000 from "gameCoins" and updates gameCoinLabel.
    /// </summary>
    public void RedScarfhatClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 3000000 && PlayerPrefs.GetInt("ispurchaseds" + k + "c21") == 0)
                {
                    // Example: 3500000 coins leave 500000 after this purchase, and exactly 3000000
                    // leaves 0.
                    double gameCoin = double.Parse(PlayerPrefs.GetString("gameCoins")) - 3000000;
                    PlayerPrefs.SetString("gameCoins", gameCoin.ToString());
                    gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c21", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // For k = 12 this writes "sharks12c21", which OutfitNextClick reads for
                    // shark13Outfits[21].
                    PlayerPrefs.SetInt("sharks" + k + "c21", 1);
                    RedScarfhatTryClick();
                    RedScarfhatUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 22 for 550000000 from "gameCoins", then calls snowwhitebowTryClick and
    /// snowwhitebowUseClick.
    /// </summary>
    public void snowwhitebowClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 550000000 && PlayerPrefs.GetInt("ispurchaseds" + k + "c22") == 0)
                {
                    // Example: 600000000 coins leave 50000000. A balance of 549999999 fails the
                    // check and opens storePopUp.
                    double gameCoin = double.Parse(PlayerPrefs.GetString("gameCoins")) - 550000000;
                    PlayerPrefs.SetString("gameCoins", gameCoin.ToString());
                    gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c22", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    PlayerPrefs.SetInt("sharks" + k + "c22", 1);
                    snowwhitebowTryClick();
                    snowwhitebowUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 23 for 1000000000 from "gameCoins", the highest coin price among these handlers.
    /// </summary>
    public void SombreroClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= 1000000000 && PlayerPrefs.GetInt("ispurchaseds" + k + "c23") == 0)
                {
                    // 1000000000 is held exactly as a double, so a balance of exactly 1000000000
                    // ends at 0 and is saved as "0".
                    double gameCoin = double.Parse(PlayerPrefs.GetString("gameCoins")) - 1000000000;
                    PlayerPrefs.SetString("gameCoins", gameCoin.ToString());
                    gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c23", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // The flag is per panel, so buying this for panel 2 leaves "sharks3c23" and
                    // every other panel's flag untouched.
                    PlayerPrefs.SetInt("sharks" + k + "c23", 1);
                    SombreroTryClick();
                    SombreroUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 24 for 10 from "gameDaimond".
    /// </summary>
    public void spacemaskClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 10 && PlayerPrefs.GetInt("ispurchaseds" + k + "c24") == 0)
                {
                    // Example: 12 leaves 2, while 9 fails the check above and opens storePopUp.
                    double gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 10;
                    PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
                    gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c24", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    PlayerPrefs.SetInt("sharks" + k + "c24", 1);
                    spacemaskTryClick();
                    spacemaskUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Buys item 25 for 20 from "gameDaimond", the highest item number these handlers write.
    /// </summary>
    public void VikingCapClick()
    {
        for (int k = 0; k < 18; k++)
        {
            if (sharkOutfitObjects[k].activeSelf)
            {
                if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 20 && PlayerPrefs.GetInt("ispurchaseds" + k + "c25") == 0)
                {
                    // Example: 20 leaves 0, because the check uses >= and not >.
                    double gameDaimond = double.Parse(PlayerPrefs.GetString("gameDaimond")) - 20;
                    PlayerPrefs.SetString("gameDaimond", gameDaimond.ToString());
                    gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
                    PlayerPrefs.SetInt("ispurchaseds" + k + "c25", 1);
                    for (int l = 0; l < shark1Outfits.Length; l++)
                    {
                        PlayerPrefs.SetInt("sharks0c" + l, 0);
                    }
                    // For k = 17 this writes "sharks17c25", read by OutfitNextClick for
                    // shark18Outfits[25].
                    PlayerPrefs.SetInt("sharks" + k + "c25", 1);
                    VikingCapTryClick();
                    VikingCapUseClick();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Shows the shark panel at index outfitcount, then rebuilds the accessories of whichever panel
    /// is active from the saved "sharks{k}c{i}" flags.
    /// </summary>
    public void OutfitNextClick()
    {
        // OutfitItemCheckList runs first, before outfitcount and the panels are read.
        OutfitItemCheckList();
        // At most one branch of this chain runs: branch n needs outfitcount == n and
        // "shark{n+1}Popup" equal to 1. Example: with outfitcount 2 and "shark3Popup" = 1, panel 2
        // is shown and outfitcount becomes 3. With that flag still 0, no branch runs, outfitcount
        // stays 2 and the panel shown before stays shown.
        if (outfitcount == 0 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            // Hiding every panel before showing one leaves exactly one panel active, so the buy
            // handlers' scan finds a single panel.
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[0].SetActive(true);
            // outfitcount moves on only when a panel was actually shown.
            outfitcount++;
        }
        else if (outfitcount == 1 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[1].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 2 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[2].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 3 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[3].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 4 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[4].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 5 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[5].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 6 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[6].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 7 && PlayerPrefs.GetInt("shark8Popup")==1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[7].SetActive(true);
            // Panels 8 to 17 follow the same pattern, each gated by the popup flag numbered one
            // above its index.
            outfitcount++;
  
        }
        else if (outfitcount == 8 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[8].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 9 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[9].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 10 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[10].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 11 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[11].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 12 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[12].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 13 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[13].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 14 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[14].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 15 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[15].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 16 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[16].SetActive(true);
            outfitcount++;
        }
        else if (outfitcount == 17 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[17].SetActive(true);
            // After panel 17, outfitcount becomes 18. While it stays at 18, later calls match no
            // branch and leave the panels as they are.
            outfitcount++;
        }

        // Second phase: every accessory object of the active panel's shark is hidden. Array
        // sharkNOutfits belongs to panel N-1.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                shark2Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                shark3Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                shark4Outfits[i].SetActive(false);
            }
        }

        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                shark5Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                shark6Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                shark7Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                shark8Outfits[i].SetActive(false);
            }
        }

        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                shark9Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                shark10Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                shark11Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                shark12Outfits[i].SetActive(false);
            }
        }

        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                shark13Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                shark14Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                shark15Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                shark16Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                shark17Outfits[i].SetActive(false);
            }
        }
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
        }

        // Third phase: each accessory i of the shown shark is set on or off from "sharks{k}c{i}",
        // where k is the panel index. Panel 0 therefore reads "sharks0c" + i for shark1Outfits. A
        // missing key reads as 0 and leaves that accessory hidden.
        if (sharkOutfitObjects[0].activeSelf)
        {
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // For i = 18 this is the key MystiquehairwithskullClick writes while panel 0 is
                // active.
                if (PlayerPrefs.GetInt("sharks0c" + i) == 1)
                {
                    shark1Outfits[i].SetActive(true);
                }
                else
                {
                    shark1Outfits[i].SetActive(false);
                }
            }
        }
        // Panel 1 reads "sharks1c" + i for shark2Outfits. In this phase the key index is always
        // one less than the array's number.
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks1c" + i) == 1)
                {
                    shark2Outfits[i].SetActive(true);
                }
                else
                {
                    shark2Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[2].activeSelf)
        {
            for (int i = 0; i < shark3Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks2c" + i) == 1)
                {
                    shark3Outfits[i].SetActive(true);
                }
                else
                {
                    shark3Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[3].activeSelf)
        {
            for (int i = 0; i < shark4Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks3c" + i) == 1)
                {
                    shark4Outfits[i].SetActive(true);
                }
                else
                {
                    shark4Outfits[i].SetActive(false);
                }
            }
        }

        if (sharkOutfitObjects[4].activeSelf)
        {
            for (int i = 0; i < shark5Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks4c" + i) == 1)
                {
                    shark5Outfits[i].SetActive(true);
                }
                else
                {
                    shark5Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[5].activeSelf)
        {
            for (int i = 0; i < shark6Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks5c" + i) == 1)
                {
                    shark6Outfits[i].SetActive(true);
                }
                else
                {
                    shark6Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[6].activeSelf)
        {
            for (int i = 0; i < shark7Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks6c" + i) == 1)
                {
                    shark7Outfits[i].SetActive(true);
                }
                else
                {
                    shark7Outfits[i].SetActive(false);
                }
            }
        }
        // Example: with panel 7 shown and "sharks7c20" = 1, shark8Outfits[20] is shown, as set by
        // a PokemoncapClick made while panel 7 was active.
        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks7c" + i) == 1)
                {
                    shark8Outfits[i].SetActive(true);
                }
                else
                {
                    shark8Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[8].activeSelf)
        {
            for (int i = 0; i < shark9Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks8c" + i) == 1)
                {
                    shark9Outfits[i].SetActive(true);
                }
                else
                {
                    shark9Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[9].activeSelf)
        {
            for (int i = 0; i < shark10Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks9c" + i) == 1)
                {
                    shark10Outfits[i].SetActive(true);
                }
                else
                {
                    shark10Outfits[i].SetActive(false);
                }
            }
        }
        // From panel 10 on the prefix has two digits, for example "sharks10c" + i for
        // shark11Outfits.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks10c" + i) == 1)
                {
                    shark11Outfits[i].SetActive(true);
                }
                else
                {
                    shark11Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[11].activeSelf)
        {
            for (int i = 0; i < shark12Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks11c" + i) == 1)
                {
                    shark12Outfits[i].SetActive(true);
                }
                else
                {
                    shark12Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[12].activeSelf)
        {
            for (int i = 0; i < shark13Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks12c" + i) == 1)
                {
                    shark13Outfits[i].SetActive(true);
                }
                else
                {
                    shark13Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[13].activeSelf)
        {
            for (int i = 0; i < shark14Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks13c" + i) == 1)
                {
                    shark14Outfits[i].SetActive(true);
                }
                else
                {
                    shark14Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks14c" + i) == 1)
                {
                    shark15Outfits[i].SetActive(true);
                }
                else
                {
                    shark15Outfits[i].SetActive(false);
                }
            }
        }

        if (sharkOutfitObjects[15].activeSelf)
        {
            for (int i = 0; i < shark16Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks15c" + i) == 1)
                {
                    shark16Outfits[i].SetActive(true);
                }
                else
                {
                    shark16Outfits[i].SetActive(false);
                }
            }
        }
        if (sharkOutfitObjects[16].activeSelf)
        {
            for (int i = 0; i < shark17Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks16c" + i) == 1)
                {
                    shark17Outfits[i].SetActive(true);
                }
                else
                {
                    shark17Outfits[i].SetActive(false);
                }
            }
        }
        // Last panel: index 17 pairs with shark18Outfits and keys "sharks17c" + i, matching the k
        // = 17 keys written by the buy handlers.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks17c" + i) == 1)
                {
                    shark18Outfits[i].SetActive(true);
                }
                else
                {
                    shark18Outfits[i].SetActive(false);
                }
            }
        }
    }
}
