/*
 * Runs the titans part of a shop screen. Tab handlers switch the titans panel between its upgrade
 * and shop scrolls and hide the other species panels. Four purchase handlers each sell five
 * upgrade tiers of one titan, paid from a sun balance. All state lives in PlayerPrefs: the balance
 * "totalsuns" as a numeric string, one bought flag per tier, a per-titan count of tiers bought,
 * and the label texts, which TitansSpeciesClick reads back for slots 0 to 5. Slots are fixed:
 * Atuna 0, Ova 1, Elmera 2 and Odes 3, and each array here is indexed the same way. A one-time
 * tutorial shows a hand on the purchase, swaps it for a hand on close once Atuna's first tier is
 * bought, and shows Atuna's new-titan popup when the panel is closed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{





    /// <summary>
    /// Opens the titans panel on its upgrade view and reloads all six label slots from PlayerPrefs,
    /// so text saved by the purchase handlers comes back after the panel is reopened. Unlike
    /// TitansSpeciesTabClick it has no Atuna1 gate, and it also starts the first tutorial step.
    /// </summary>
    public void TitansSpeciesClick()
    {


        speciesUpgradeOutfitShopTitans.SetActive(true);
        scrollUpgradeTitans.SetActive(true);
        scrollShopTitans.SetActive(false);

        // Index 1 of the tab pair marks the upgrade view and index 0 the shop view.
        // TitansShopClick and TitansShopTabClick set them the other way round.
        TitanstabsActiveDeactive[1].SetActive(true);
        TitanstabsActiveDeactive[0].SetActive(false);

        speciesUpgradeOutfitShopAlien.SetActive(false);

        speciesUpgradeOutfitShop.SetActive(false);

        // Each of titansCoinlabel, titanDispChange, titansName and titansDisp needs at least six
        // entries. A slot that was never bought has no saved keys, so PlayerPrefs.GetString
        // returns an empty string and that slot's labels are blanked.
        for (int i = 0; i < 6; i++)
        {
            titansCoinlabel[i].text = PlayerPrefs.GetString("upgradetitansuns" + i);
            titanDispChange[i].text = PlayerPrefs.GetString("upgradetitansunsDesp" + i);

            titansName[i].text = PlayerPrefs.GetString("titanname" + i);
            titansDisp[i].text = PlayerPrefs.GetString("titandisp" + i);
        }

        gamehandspeciesTitanwaitclick.SetActive(false);
        // GetInt returns 0 for a missing key, so the hint is scheduled only on the first visit.
        // The flag is written at once, so another click during the 0.2 s wait does not start a
        // second coroutine.
        if (PlayerPrefs.GetInt("tutorial12") == 0)
        {
            StartCoroutine(tutorialtopurchasetitans(0.2f));
            PlayerPrefs.SetInt("tutorial12", 1);

        }
    }

    /// <summary>
    /// Waits the given number of seconds, then shows the purchase-hint hand. AtunaClick hides this
    /// same hand when Atuna's first tier is bought.
    /// </summary>
    IEnumerator tutorialtopurchasetitans(float wait)
    {

        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasetitans.SetActive(true);
    }


    /// <summary>
    /// Switches to the shop scroll only when Atuna's first tier is owned and titansScreen is
    /// active. Otherwise the click does nothing.
    /// </summary>
    public void TitansShopClick()
    {
        if (PlayerPrefs.GetInt("Atuna1") == 1)
        {
            if (titansScreen.activeSelf == true)
            {
                speciesUpgradeOutfitShopTitans.SetActive(true);
                scrollUpgradeTitans.SetActive(false);
                scrollShopTitans.SetActive(true);

                TitanstabsActiveDeactive[0].SetActive(true);
                TitanstabsActiveDeactive[1].SetActive(false);

                speciesUpgradeOutfitShopAlien.SetActive(false);

                speciesUpgradeOutfitShop.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Sets the same panel and tab state as TitansSpeciesClick but only once Atuna1 is set. It does
    /// not reload labels or touch the tutorial.
    /// </summary>
    public void TitansSpeciesTabClick()
    {

        if (PlayerPrefs.GetInt("Atuna1") == 1)
        {
            speciesUpgradeOutfitShopTitans.SetActive(true);
            scrollUpgradeTitans.SetActive(true);
            scrollShopTitans.SetActive(false);

            TitanstabsActiveDeactive[1].SetActive(true);
            TitanstabsActiveDeactive[0].SetActive(false);

            speciesUpgradeOutfitShopAlien.SetActive(false);

            speciesUpgradeOutfitShop.SetActive(false);
        }
    }




    /// <summary>
    /// Same as TitansShopClick without the titansScreen check, so it also works while that screen
    /// is inactive.
    /// </summary>
    public void TitansShopTabClick()
    {

        if (PlayerPrefs.GetInt("Atuna1") == 1)
        {
            speciesUpgradeOutfitShopTitans.SetActive(true);
            scrollUpgradeTitans.SetActive(false);
            scrollShopTitans.SetActive(true);

            TitanstabsActiveDeactive[0].SetActive(true);
            TitanstabsActiveDeactive[1].SetActive(false);

            speciesUpgradeOutfitShopAlien.SetActive(false);

            speciesUpgradeOutfitShop.SetActive(false);
        }
    }


    /// <summary>
    /// Closes the titans panel and the close-hint hand. Atuna's new-titan popup is shown here on
    /// closing, while Ova, Elmera and Odes show theirs inside their purchase handlers. The
    /// titan1Popup flag limits it to a single showing.
    /// </summary>
    public void totalAllTitansClose()
    {

        speciesUpgradeOutfitShopTitans.SetActive(false);
        gamehandtutorialtopurchasestitanclose.SetActive(false);


        // Both keys read 0 when missing, so the popup waits until Atuna's first tier is bought and
        // then appears on the next close only.
        if ((PlayerPrefs.GetInt("Atuna1") == 1) && (PlayerPrefs.GetInt("titan1Popup") == 0))
        {
            NewTitanPopup.SetActive(true);
            newTitannameLabel.text = "Atuna";


            blastEffect();


            // Every popup image is hidden first, so only Atuna's image, index 0, stays visible
            // even if an earlier popup left another one on.
            for (int i = 0; i < newPopupTitan.Length; i++)
            {

                newPopupTitan[i].SetActive(false);
            }

            newPopupTitan[0].SetActive(true);


            PlayerPrefs.SetInt("titan1Popup", 1);
        }

    }

    /// <summary>
    /// Hides TitanPopup only. NewTitanPopup, which the purchase handlers open, is not changed here.
    /// </summary>
    public void totalAllTitanspopupClose()
    {

        TitanPopup.SetActive(false);
    }

    /// <summary>
    /// Waits the given number of seconds, then shows the close-hint hand that totalAllTitansClose
    /// hides.
    /// </summary>
    IEnumerator tutorialtopurchasestitanclose(float wait)
    {

        yield return new WaitForSeconds(wait);
        gamehandtutorialtopurchasestitanclose.SetActive(true);

    }



    /// <summary>
    /// Buys the next of Atuna's five tiers for 1, 2, 4, 8 and 16 suns, then refreshes slot 0. The
    /// else-if chain takes the first tier whose flag is unset and whose cost the balance covers.
    /// Because costs rise, a balance that cannot cover the lowest open tier fails every later one
    /// too, so tiers are bought strictly in order. Example: with "10" suns and tiers 1 and 2 owned,
    /// the first two tests fail on their flags, and tier 3 costs 4 and leaves "6".
    /// </summary>
    public void AtunaClick()
    {




        // "totalsuns" must hold a string that double.Parse accepts. If the key is missing,
        // GetString returns an empty string and Parse throws FormatException before anything is
        // written.
        if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 1 && PlayerPrefs.GetInt("Atuna1") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 1;
            // The new balance is stored as a string, and the label shows that stored string rather
            // than the double.
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            // AtunaCoins counts tiers bought and selects the next-cost text below. "Atuna" keeps
            // the cost of the latest tier, 1 here and 2, 4, 8 or 16 after later tiers.
            PlayerPrefs.SetInt("AtunaCoins", PlayerPrefs.GetInt("AtunaCoins") + 1);


            PlayerPrefs.SetInt("Atuna", 1);
            PlayerPrefs.SetInt("Atuna1", 1);

            PlayerPrefs.SetString("titanname0", "Atuna");
            // The bonus is reset to 10 here rather than added to, so tier 1 sets the starting
            // value that later tiers add to. After all five tiers it is 10 + 10 + 10 + 10 + 10 =
            // 50.
            PlayerPrefs.SetString("titanBonus", "10");
            PlayerPrefs.SetString("titandisp0", "Increases Your Coin Production Under The Sea");
            // The first purchase removes the purchase-hint hand. Only once, it also schedules the
            // close-hint hand.
            gamehandtutorialtopurchasetitans.SetActive(false);

            if (PlayerPrefs.GetInt("tutorial9") == 0)
            {
                StartCoroutine(tutorialtopurchasestitanclose(0.2f));
                PlayerPrefs.SetInt("tutorial9", 1);

            }

            // Only Atuna's handler rewrites the per-second label, adding the current bonus, for
            // example "... Coins/Sec + 10 %" after tier 1. Calculations receives the stored value
            // string unchanged.
            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";


        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 2 && PlayerPrefs.GetInt("Atuna2") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 2;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("AtunaCoins", PlayerPrefs.GetInt("AtunaCoins") + 1);
            PlayerPrefs.SetInt("Atuna", 2);
            PlayerPrefs.SetInt("Atuna2", 1);

            // Tier 2 adds 10, so the bonus goes from 10 to 20.
            var v = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;

            PlayerPrefs.SetString("titanBonus", v.ToString());


            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";


        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 4 && PlayerPrefs.GetInt("Atuna3") == 0)
        {

            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 4;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("AtunaCoins", PlayerPrefs.GetInt("AtunaCoins") + 1);
            PlayerPrefs.SetInt("Atuna", 4);
            PlayerPrefs.SetInt("Atuna3", 1);

            var v = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;

            // Tier 3 reads "20", adds 10 and saves "30". Tiers 4 and 5 repeat this to reach 40 and
            // 50.
            PlayerPrefs.SetString("titanBonus", v.ToString());

            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 8 && PlayerPrefs.GetInt("Atuna4") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 8;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("AtunaCoins", PlayerPrefs.GetInt("AtunaCoins") + 1);
            PlayerPrefs.SetInt("Atuna", 8);
            PlayerPrefs.SetInt("Atuna4", 1);

            var v = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;

            PlayerPrefs.SetString("titanBonus", v.ToString());

            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 16 && PlayerPrefs.GetInt("Atuna5") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 16;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("AtunaCoins", PlayerPrefs.GetInt("AtunaCoins") + 1);
            PlayerPrefs.SetInt("Atuna", 16);
            PlayerPrefs.SetInt("Atuna5", 1);

            var v = double.Parse(PlayerPrefs.GetString("titanBonus")) + 10;

            PlayerPrefs.SetString("titanBonus", v.ToString());

            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
        }


        // These blocks run whether or not a purchase happened, so a click with too few suns still
        // refreshes slot 0. The count picks the cost of the next tier: after one tier the label
        // asks 2, which matches the tier-2 test above. At a count of 0 no block matches and the
        // old text stays.
        if (PlayerPrefs.GetInt("AtunaCoins") == 1)
        {
            PlayerPrefs.SetString("upgradetitansuns0", "2");
            PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 10% -> 20% coins / sec");

        }
        if (PlayerPrefs.GetInt("AtunaCoins") == 2)
        {
            PlayerPrefs.SetString("upgradetitansuns0", "4");
            PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 20% -> 30% coins / sec");

        }
        if (PlayerPrefs.GetInt("AtunaCoins") == 3)
        {
            PlayerPrefs.SetString("upgradetitansuns0", "8");
            PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 30% -> 40% coins / sec");

        }
        if (PlayerPrefs.GetInt("AtunaCoins") == 4)
        {
            PlayerPrefs.SetString("upgradetitansuns0", "16");
            PlayerPrefs.SetString("upgradetitansunsDesp0", " Plus 40% -> 50% coins / sec");

        }
        // After the fifth tier, the icon in titanCoins is hidden and the cost label keeps its last
        // text, "16". Below five tiers, the icon in upgradeCoins is shown instead.
        if (PlayerPrefs.GetInt("AtunaCoins") >= 5)
        {
            titanCoins[0].SetActive(false);
            PlayerPrefs.SetString("upgradetitansunsDesp0", "Max 50% coins / sec");
        }
        else
        {
            upgradeCoins[0].SetActive(true);
        }

        // Copies the keys just written into slot 0 of the four label arrays.
        titansCoinlabel[0].text = PlayerPrefs.GetString("upgradetitansuns0");
        titanDispChange[0].text = PlayerPrefs.GetString("upgradetitansunsDesp0");

        titansName[0].text = PlayerPrefs.GetString("titanname0");
        titansDisp[0].text = PlayerPrefs.GetString("titandisp0");







    }



    /// <summary>
    /// Uses the same tier scheme as AtunaClick for slot 1, with costs 1, 3, 6, 9 and 12 suns. The
    /// costs rise, so tiers again go in order. Ova changes no bonus and no per-second label, and
    /// its new-titan popup opens on the first purchase.
    /// </summary>
    public void OvaClick()
    {




        if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 1 && PlayerPrefs.GetInt("Ova1") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 1;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OvaCoins", PlayerPrefs.GetInt("OvaCoins") + 1);


            // "Ova" keeps the cost of the latest tier, 1 here and 3, 6, 9 or 12 after later tiers.
            PlayerPrefs.SetInt("Ova", 1);
            PlayerPrefs.SetInt("Ova1", 1);

            PlayerPrefs.SetString("titanname1", "Ova");
            PlayerPrefs.SetString("titandisp1", "Gives Extra Suns Per Recreation");

            // The titan2Popup flag limits the popup to one showing. Index 1 in newPopupTitan is
            // Ova's image.
            if (PlayerPrefs.GetInt("titan2Popup") == 0)
            {
                NewTitanPopup.SetActive(true);
                newTitannameLabel.text = "Ova";
                blastEffect();

                for (int i = 0; i < newPopupTitan.Length; i++)
                {

                    newPopupTitan[i].SetActive(false);
                }

                newPopupTitan[1].SetActive(true);



                PlayerPrefs.SetInt("titan2Popup", 1);
            }

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 3 && PlayerPrefs.GetInt("Ova2") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 3;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OvaCoins", PlayerPrefs.GetInt("OvaCoins") + 1);
            PlayerPrefs.SetInt("Ova", 3);
            PlayerPrefs.SetInt("Ova2", 1);


        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 6 && PlayerPrefs.GetInt("Ova3") == 0)
        {

            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 6;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OvaCoins", PlayerPrefs.GetInt("OvaCoins") + 1);
            PlayerPrefs.SetInt("Ova", 6);
            PlayerPrefs.SetInt("Ova3", 1);

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 9 && PlayerPrefs.GetInt("Ova4") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 9;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OvaCoins", PlayerPrefs.GetInt("OvaCoins") + 1);
            PlayerPrefs.SetInt("Ova", 9);
            PlayerPrefs.SetInt("Ova4", 1);
        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 12 && PlayerPrefs.GetInt("Ova5") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 12;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OvaCoins", PlayerPrefs.GetInt("OvaCoins") + 1);
            PlayerPrefs.SetInt("Ova", 12);
            PlayerPrefs.SetInt("Ova5", 1);
        }


        // Next-cost text for slot 1: after n tiers the label asks 3n suns, for example 6 after two
        // tiers, which matches the tier-3 test above.
        if (PlayerPrefs.GetInt("OvaCoins") == 1)
        {
            PlayerPrefs.SetString("upgradetitansuns1", "3");
            PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 1 -> 2 Sun / Recreation");

        }
        if (PlayerPrefs.GetInt("OvaCoins") == 2)
        {
            PlayerPrefs.SetString("upgradetitansuns1", "6");
            PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 2 -> 3 Sun / Recreation");

        }
        if (PlayerPrefs.GetInt("OvaCoins") == 3)
        {
            PlayerPrefs.SetString("upgradetitansuns1", "9");
            PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 3 -> 4 Sun / Recreation");

        }
        if (PlayerPrefs.GetInt("OvaCoins") == 4)
        {
            PlayerPrefs.SetString("upgradetitansuns1", "12");
            PlayerPrefs.SetString("upgradetitansunsDesp1", "Plus 4 -> 5 Sun / Recreation");

        }
        // At five tiers the coin icon is hidden and only the max text changes, so the cost label
        // keeps "12".
        if (PlayerPrefs.GetInt("OvaCoins") >= 5)
        {
            titanCoins[1].SetActive(false);
            PlayerPrefs.SetString("upgradetitansunsDesp1", "Max 5 Suns");
        }
        else
        {
            upgradeCoins[1].SetActive(true);
        }

        titansCoinlabel[1].text = PlayerPrefs.GetString("upgradetitansuns1");
        titanDispChange[1].text = PlayerPrefs.GetString("upgradetitansunsDesp1");

        titansName[1].text = PlayerPrefs.GetString("titanname1");
        titansDisp[1].text = PlayerPrefs.GetString("titandisp1");








    }

    /// <summary>
    /// Uses the same tier scheme for slot 2, with costs 2, 3, 4, 5 and 6 suns. "Elmera" keeps the
    /// cost of the latest tier.
    /// </summary>
    public void ElmeraClick()
    {

        // The first tier needs 2 suns, so a balance of 1 buys nothing here but still refreshes
        // slot 2's labels from the saved keys.
        if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 2 && PlayerPrefs.GetInt("Elmera1") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 2;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("ElmeraCoins", PlayerPrefs.GetInt("ElmeraCoins") + 1);


            PlayerPrefs.SetInt("Elmera", 2);
            PlayerPrefs.SetInt("Elmera1", 1);

            PlayerPrefs.SetString("titanname2", "Elmera");
            PlayerPrefs.SetString("titandisp2", "Saves More Coins Through Recreation");

            // The titan3Popup flag limits the popup to one showing. Index 2 is Elmera's image.
            if (PlayerPrefs.GetInt("titan3Popup") == 0)
            {
                NewTitanPopup.SetActive(true);
                newTitannameLabel.text = "Elmera";
                blastEffect();

                for (int i = 0; i < newPopupTitan.Length; i++)
                {

                    newPopupTitan[i].SetActive(false);
                }

                newPopupTitan[2].SetActive(true);



                PlayerPrefs.SetInt("titan3Popup", 1);
            }

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 3 && PlayerPrefs.GetInt("Elmera2") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 3;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("ElmeraCoins", PlayerPrefs.GetInt("ElmeraCoins") + 1);
            PlayerPrefs.SetInt("Elmera", 3);
            PlayerPrefs.SetInt("Elmera2", 1);


        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 4 && PlayerPrefs.GetInt("Elmera3") == 0)
        {

            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 4;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("ElmeraCoins", PlayerPrefs.GetInt("ElmeraCoins") + 1);
            PlayerPrefs.SetInt("Elmera", 4);
            PlayerPrefs.SetInt("Elmera3", 1);

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Elmera4") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("ElmeraCoins", PlayerPrefs.GetInt("ElmeraCoins") + 1);
            PlayerPrefs.SetInt("Elmera", 5);
            PlayerPrefs.SetInt("Elmera4", 1);
        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 6 && PlayerPrefs.GetInt("Elmera5") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 6;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("ElmeraCoins", PlayerPrefs.GetInt("ElmeraCoins") + 1);
            PlayerPrefs.SetInt("Elmera", 6);
            PlayerPrefs.SetInt("Elmera5", 1);
        }

        // After n tiers the label asks n + 2 suns, for example 4 after two tiers, which matches
        // the tier-3 cost. The effect strings are display text only, and nothing here reads them
        // back as numbers.
        if (PlayerPrefs.GetInt("ElmeraCoins") == 1)
        {
            PlayerPrefs.SetString("upgradetitansuns2", "3");
            PlayerPrefs.SetString("upgradetitansunsDesp2", "400,000 -> 800,000");

        }
        if (PlayerPrefs.GetInt("ElmeraCoins") == 2)
        {
            PlayerPrefs.SetString("upgradetitansuns2", "4");

            PlayerPrefs.SetString("upgradetitansunsDesp2", "800,000 -> 12,00,000");

        }
        if (PlayerPrefs.GetInt("ElmeraCoins") == 3)
        {
            PlayerPrefs.SetString("upgradetitansuns2", "5");
            PlayerPrefs.SetString("upgradetitansunsDesp2", "12,00,000 -> 16,00,000");

        }
        if (PlayerPrefs.GetInt("ElmeraCoins") == 4)
        {
            PlayerPrefs.SetString("upgradetitansuns2", "6");
            PlayerPrefs.SetString("upgradetitansunsDesp2", "16,00,000 -> 20,00,000");

        }
        // After the fifth tier the icon in titanCoins[2] is hidden, and the cost label keeps "6".
        if (PlayerPrefs.GetInt("ElmeraCoins") >= 5)
        {
            titanCoins[2].SetActive(false);
            PlayerPrefs.SetString("upgradetitansunsDesp2", "Max 20,00,000");
        }
        else
        {
            upgradeCoins[2].SetActive(true);
        }

        titansCoinlabel[2].text = PlayerPrefs.GetString("upgradetitansuns2");
        titanDispChange[2].text = PlayerPrefs.GetString("upgradetitansunsDesp2");

        titansName[2].text = PlayerPrefs.GetString("titanname2");
        titansDisp[2].text = PlayerPrefs.GetString("titandisp2");






    }
    /// <summary>
    /// Uses the same scheme for slot 3, but every tier costs 5 suns. With equal costs the chain
    /// still buys the lowest open tier, because a balance that fails that tier's test fails every
    /// later one.
    /// </summary>
    public void OdesClick()
    {




        if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Odes1") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");


            PlayerPrefs.SetInt("OdesCoins", PlayerPrefs.GetInt("OdesCoins") + 1);


            // Unlike the other titans, "Odes" keeps the tier number, 1 here and up to 5, because
            // every tier costs 5.
            PlayerPrefs.SetInt("Odes", 1);
            PlayerPrefs.SetInt("Odes1", 1);

            PlayerPrefs.SetString("titanname3", "Odes");
            PlayerPrefs.SetString("titandisp3", "Gives Extra Diamonds Per Recreation");

            // The titan4Popup flag limits the popup to one showing. Index 3 is Odes' image.
            if (PlayerPrefs.GetInt("titan4Popup") == 0)
            {
                NewTitanPopup.SetActive(true);
                newTitannameLabel.text = "Odes";
                blastEffect();

                for (int i = 0; i < newPopupTitan.Length; i++)
                {

                    newPopupTitan[i].SetActive(false);
                }

                newPopupTitan[3].SetActive(true);



                PlayerPrefs.SetInt("titan4Popup", 1);
            }

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Odes2") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OdesCoins", PlayerPrefs.GetInt("OdesCoins") + 1);
            PlayerPrefs.SetInt("Odes", 2);
            PlayerPrefs.SetInt("Odes2", 1);


        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Odes3") == 0)
        {

            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OdesCoins", PlayerPrefs.GetInt("OdesCoins") + 1);
            PlayerPrefs.SetInt("Odes", 3);
            PlayerPrefs.SetInt("Odes3", 1);

        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Odes4") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OdesCoins", PlayerPrefs.GetInt("OdesCoins") + 1);
            PlayerPrefs.SetInt("Odes", 4);
            PlayerPrefs.SetInt("Odes4", 1);
        }
        else if (double.Parse(PlayerPrefs.GetString("totalsuns")) >= 5 && PlayerPrefs.GetInt("Odes5") == 0)
        {
            var subt = double.Parse(PlayerPrefs.GetString("totalsuns")) - 5;
            PlayerPrefs.SetString("totalsuns", subt.ToString());
            gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");

            PlayerPrefs.SetInt("OdesCoins", PlayerPrefs.GetInt("OdesCoins") + 1);
            PlayerPrefs.SetInt("Odes", 5);
            PlayerPrefs.SetInt("Odes5", 1);
        }


        // The cost label is "5" at every count, and only the effect text moves up by 5 diamonds
        // per tier.
        if (PlayerPrefs.GetInt("OdesCoins") == 1)
        {
            PlayerPrefs.SetString("upgradetitansuns3", "5");
            PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  5 -> 10 Diamonds / Recreation");

        }
        if (PlayerPrefs.GetInt("OdesCoins") == 2)
        {
            PlayerPrefs.SetString("upgradetitansuns3", "5");
            PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  10 -> 15 Diamonds / Recreation");

        }
        if (PlayerPrefs.GetInt("OdesCoins") == 3)
        {
            PlayerPrefs.SetString("upgradetitansuns3", "5");
            PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  15 -> 20 Diamonds / Recreation");

        }
        if (PlayerPrefs.GetInt("OdesCoins") == 4)
        {
            PlayerPrefs.SetString("upgradetitansuns3", "5");
            PlayerPrefs.SetString("upgradetitansunsDesp3", " Plus  20 -> 25 Diamonds / Recreation");

        }
        // After the fifth tier the icon in titanCoins[3] is hidden and the effect text changes to
        // the max message.
        if (PlayerPrefs.GetInt("OdesCoins") >= 5)
        {
            titanCoins[3].SetActive(false);
            PlayerPrefs.SetString("upgradetitansunsDesp3", "Max 25 Diamonds / Recreation");
        }
        else
        {
            upgradeCoins[3].SetActive(true);
        }

        // Copies the keys just written into slot 3 of the four label arrays, as the other handlers
        // do for their own slots.
        titansCoinlabel[3].text = PlayerPrefs.GetString("upgradetitansuns3");
        titanDispChange[3].text = PlayerPrefs.GetString("upgradetitansunsDesp3");

        titansName[3].text = PlayerPrefs.GetString("titanname3");
        titansDisp[3].text = PlayerPrefs.GetString("titandisp3");






    }
}
