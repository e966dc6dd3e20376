using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Advertisements;

using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

public partial class GameManager : MonoBehaviour
{

    //code for onclick of AchivementPopupOkay
    public void AchivementPopupOkayClick()
    {
        // The popup is closed before the animation starts. The reward is granted only after both
        // coroutines run, about 0.98 s later.
        AchivementPopupOkay.SetActive(false);   //achivement popUp screen goes disable
        diamondAnimation.SetActive(true);   //shows diamondAnimation screen
        StartCoroutine(waitforDiamondAni(0.98f));//coroutine triggered

    }

    //coroutine for wait for diamondAnimation
    IEnumerator waitforDiamondAni(float wait)
    {
        yield return new WaitForSeconds(wait);
        diamondAnimation.SetActive(false);  //diamondAnimation screen goes disable
        StartCoroutine(waitforDiamond(0.25f));//coroutine triggered

    }

    //coroutine for wait for diamond animation
    IEnumerator waitforDiamond(float wait)
    {
        // One diamond is added per OK tap, stored back as a string and shown through Calculations
        // before the 0.25 s pulse.
        double tempDiamond = (double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1);
        PlayerPrefs.SetString("gameDaimond", "" + tempDiamond);  //daimond value increase +1
        gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));  //game daimond lable updated
        //diamond scalling functionality started
        Diamond.transform.localScale = new Vector3(1.05f, 1.05f, 1.05f);
        yield return new WaitForSeconds(wait);
        Diamond.transform.localScale = new Vector3(1f, 1f, 1f);
        //diamond scalling functionality stop

        audio.PlayOneShot(IngameAudios[6]); //achivement completed audio
    }

    //code for onclick of alienUpgradeClick
    public void alienUpgradeClick()
    {
        speciesUpgradeOutfitShopAlien.SetActive(true); //shows speciesUpgradeOutfitShopAlien screen
        scrollUpgradeAlien.SetActive(true); //shows scrollUpgradeAlien screen
        scrollShopAlien.SetActive(false); //scrollShopAlien screen goes disable
        AlientabsActiveDeactive[1].SetActive(true); ///Alien upgrade open active
        AlientabsActiveDeactive[0].SetActive(false); //Alien upgrade open Deactive
        speciesUpgradeOutfitShopTitans.SetActive(false); //speciesUpgradeOutfitShopTitans screen goes disable
        speciesUpgradeOutfitShop.SetActive(false); //speciesUpgradeOutfitShop screen goes disable
        // The New icon is hidden first. The block below may switch it back on once, the first time
        // the tab is available.
        AlienupgradeNotifyIcon.SetActive(false);    //New Icon sreen goes disable

        //AlienEggQualityCoins upgrade window (window object active/deactive based on AlienEggQualityCoins)
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 0 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 2) //case 1
        {
            upgradeCoins[10].SetActive(true);   //window containing coin icon gameobject shows
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
        }
        else if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 3 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 4) //case 2
        {
            upgradeCoins[10].SetActive(false);  //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(true); //window containing daimond icon gameobject shows
        }
        else    //case 3
        {
            upgradeCoins[10].SetActive(false);  //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
            // This persists the maxed description, so the label below reads "Max 6" from
            // PlayerPrefs rather than from a literal.
            PlayerPrefs.SetString("upgradeDesp10", "Max 6");    //upgrade description "Max 6"
        }
        upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10")); //upgradeCoinLabel updated with string "upgradeCoinPrice10"
        upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10"); //upgradeCoinLabel updated with string "upgradeDaimondPrice10"
        upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10"); //upgradeCoinLabel updated with string "upgradeDesp10"

        //alien upgrade tab disable untill purchased first alien
        if (PlayerPrefs.GetInt("alien6Popup") == 1) //checked alien 6 locked or not
        {
            alienUpgradeTab.SetActive(true); //alien upgrade tab shows up

            if (PlayerPrefs.GetInt("tutorial43") == 0) //tutorial screen 43 not watched
            {
                AlienupgradeNotifyIcon.SetActive(true); //shows Alien upgrade tab New Icon
                PlayerPrefs.SetInt("tutorial43", 1); //tutorial screen 43 watched
            }
        }
        else
        {
            alienUpgradeTab.SetActive(false); //alien upgrade tab goes disable
        }
    }

    //code for onclick of alienShopClick
    public void alienShopClick()
    {
        // The shop tab opens only while one of the two alien background screens is active, and
        // taps elsewhere are ignored. alienShopTabClick has no such check.
        if (bgAlien1Screen.activeSelf == true || bgAlien2Screen.activeSelf == true) //restrict onclick based on active screen
        {
            speciesUpgradeOutfitShopAlien.SetActive(true); //shows speciesUpgradeOutfitShopAlien screen
            scrollUpgradeAlien.SetActive(false); //scrollUpgradeAlien screen goes disable
            scrollShopAlien.SetActive(true); //scrollShopAlien screen shows
            AlientabsActiveDeactive[0].SetActive(true); ///Alien shop open active
            AlientabsActiveDeactive[1].SetActive(false); //Alien shop open Deactive
            speciesUpgradeOutfitShopTitans.SetActive(false); //speciesUpgradeOutfitShopTitans screen goes disable
            speciesUpgradeOutfitShop.SetActive(false); //speciesUpgradeOutfitShop screen goes disable
        }
    }

    //code for onclick of alienUpgradeTabClick
    public void alienUpgradeTabClick()
    {
        speciesUpgradeOutfitShopAlien.SetActive(true); //shows speciesUpgradeOutfitShopAlien screen
        scrollUpgradeAlien.SetActive(true); //shows scrollUpgradeAlien screen
        scrollShopAlien.SetActive(false); //scrollShopAlien screen goes disable
        AlientabsActiveDeactive[1].SetActive(true); ///Alien upgrade open active
        AlientabsActiveDeactive[0].SetActive(false); //Alien upgrade open Deactive
        speciesUpgradeOutfitShopTitans.SetActive(false); //speciesUpgradeOutfitShopTitans screen goes disable
        speciesUpgradeOutfitShop.SetActive(false); //speciesUpgradeOutfitShop screen goes disable
        AlienupgradeNotifyIcon.SetActive(false);    //New Icon sreen goes disable

        //AlienEggQualityCoins upgrade window (window object active/deactive based on AlienEggQualityCoins)
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 0 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 2) //case 1
        {
            upgradeCoins[10].SetActive(true);   //window containing coin icon gameobject shows
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
        }
        else if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 3 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 4) //case 2
        {
            upgradeCoins[10].SetActive(false);  //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(true); //window containing daimond icon gameobject shows
        }
        else    //case 3
        {
            upgradeCoins[10].SetActive(false);  //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
            PlayerPrefs.SetString("upgradeDesp10", "Max 6");    //upgrade description "Max 6"
        }
        upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10")); //upgradeCoinLabel updated with string "upgradeCoinPrice10"
        upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10"); //upgradeCoinLabel updated with string "upgradeDaimondPrice10"
        upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10"); //upgradeCoinLabel updated with string "upgradeDesp10"

        //alien upgrade tab disable untill purchased first alien
        if (PlayerPrefs.GetInt("alien6Popup") == 1) //checked alien 6 locked or not
        {
            alienUpgradeTab.SetActive(true); //alien upgrade tab shows up

            if (PlayerPrefs.GetInt("tutorial43") == 0) //tutorial screen 43 not watched
            {
                AlienupgradeNotifyIcon.SetActive(true); //shows Alien upgrade tab New Icon
                PlayerPrefs.SetInt("tutorial43", 1); //tutorial screen 43 watched
            }
        }
        else
        {
            alienUpgradeTab.SetActive(false); //alien upgrade tab goes disable
        }
    }

    //code for onclick of alienShopTabClick
    public void alienShopTabClick()
    {
        speciesUpgradeOutfitShopAlien.SetActive(true); //shows speciesUpgradeOutfitShopAlien screen
        scrollUpgradeAlien.SetActive(false); //scrollUpgradeAlien screen goes disable
        scrollShopAlien.SetActive(true); //scrollShopAlien screen shows
        AlientabsActiveDeactive[0].SetActive(true); ///Alien shop open active
        AlientabsActiveDeactive[1].SetActive(false); //Alien shop open Deactive
        speciesUpgradeOutfitShopTitans.SetActive(false); //speciesUpgradeOutfitShopTitans screen goes disable
        speciesUpgradeOutfitShop.SetActive(false); //speciesUpgradeOutfitShop screen goes disable
    }

    //code for onclick of totalAllAlienClose
    public void totalAllAlienClose()
    {
        speciesUpgradeOutfitShopAlien.SetActive(false); //speciesUpgradeOutfitShopAlien screen goes disable
    }

    //code for onclick of AlienEggQualityCoinsClick
    public void AlienEggQualityCoinsClick()
    {
        // "AlienEggQualityCoins" is the upgrade level, 0..5. Levels 0-2 are bought with rubies
        // (3000, 30000, 150000) and levels 3-4 with diamonds (40, 80). Each tier also has its own
        // "AlienEggQualityN" purchased flag, so one tap buys at most one tier.
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 0 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 2) //case 1
        {
            // The ruby tiers are tried in order and each needs its own flag still 0. With no tiers
            // bought and 50000 rubies, only the 3000 tier is bought, even though 30000 is also
            // affordable.
            if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= 3000 && PlayerPrefs.GetInt("AlienEggQuality1") == 0) //check user rubies >= 3000 and alien upgrade not purchased
            {
                double tempRubies = (double.Parse(PlayerPrefs.GetString("gameRubies")) - 3000); //subtract 3000 rubies
                PlayerPrefs.SetString("gameRubies", "" + tempRubies); //set string after value subtracted
                gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies")); //game rubies label update with new string value

                // The level and the tier flag are raised together. The price and description
                // refresh below keys off the new level, so the level must change before that block
                // runs.
                PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins") + 1); //AlienEggQualityCoins value increment +1
                PlayerPrefs.SetInt("AlienEggQuality", 1); //set alienEggQuality
                PlayerPrefs.SetInt("AlienEggQuality1", 1); //set alienEggQuality purchased
            }
            else if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= 30000 && PlayerPrefs.GetInt("AlienEggQuality2") == 0)  //check user rubies >= 30000 and alien upgrade not purchased
            {
                double tempRubies = (double.Parse(PlayerPrefs.GetString("gameRubies")) - 30000); //subtract 30000 rubies
                PlayerPrefs.SetString("gameRubies", "" + tempRubies); //set string after value subtracted
                gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies")); //game rubies label update with new string value
                PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins") + 1); //AlienEggQualityCoins value increment + 1
                PlayerPrefs.SetInt("AlienEggQuality", 2); //set alienEggQuality
                PlayerPrefs.SetInt("AlienEggQuality2", 1); //set alienEggQuality purchased
            }
            else if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= 150000 && PlayerPrefs.GetInt("AlienEggQuality3") == 0) //check user rubies >= 150000 and alien upgrade not purchased
            {
                double tempRubies = (double.Parse(PlayerPrefs.GetString("gameRubies")) - 150000); //subtract 150000 rubies
                PlayerPrefs.SetString("gameRubies", "" + tempRubies); //set string after value subtracted
                gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies")); //game rubies label update with new string value
                PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins") + 1); //AlienEggQualityCoins value increment + 1
                PlayerPrefs.SetInt("AlienEggQuality", 3); //set alienEggQuality
                PlayerPrefs.SetInt("AlienEggQuality3", 1); //set alienEggQuality purchased
            }
            else //case 4
            {
                storePopUp.SetActive(true); //user not found sufficient rubies, shows storePopUp 
            }
        }
        else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 40 && PlayerPrefs.GetInt("AlienEggQuality4") == 0) //check user daimond >= 40 and alien upgrade not purchased
        {
            // Diamonds are stored as a string and parsed back as a double, like rubies and coins.
            // The display always goes through Calculations.
            double tempDaimond = (double.Parse(PlayerPrefs.GetString("gameDaimond")) - 40); //subtract 40 diamonds
            PlayerPrefs.SetString("gameDaimond", "" + tempDaimond); //set string after value subtracted
            gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond")); //game daimond label update with new string value
            PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins") + 1); //AlienEggQualityCoins value increment + 1
            PlayerPrefs.SetInt("AlienEggQuality", 4); //set alienEggQuality
            PlayerPrefs.SetInt("AlienEggQuality4", 1); //set alienEggQuality purchased
        }
        else if (double.Parse(PlayerPrefs.GetString("gameDaimond")) >= 80 && PlayerPrefs.GetInt("AlienEggQuality5") == 0)  //check user daimond >= 80 and alien upgrade not purchased
        {
            double tempDaimond = (double.Parse(PlayerPrefs.GetString("gameDaimond")) - 80); //subtract 80 diamonds
            PlayerPrefs.SetString("gameDaimond", "" + tempDaimond); //set string after value subtracted
            gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond")); //game daimond label update with new string value
            PlayerPrefs.SetInt("AlienEggQualityCoins", PlayerPrefs.GetInt("AlienEggQualityCoins") + 1); //AlienEggQualityCoins value increment + 1
            PlayerPrefs.SetInt("AlienEggQuality", 5); //set alienEggQuality
            PlayerPrefs.SetInt("AlienEggQuality5", 1); //set alienEggQuality purchased
        }
        else //case 5
        {
            //user not found sufficient diamonds, shows storePopUp 
            storePopUp.SetActive(true); //shows storePopUp screen
        }

        //readd upgrades with new values
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") == 1) //check egg size upgradation for Alien
        {
            PlayerPrefs.SetString("upgradeCoinPrice10", "30000"); //set new coin amount for eggSize upgradation for Alien
            PlayerPrefs.SetString("upgradeDesp10", "2 -> 3"); //set new description for eggSize upgradation for Alien 
        }
        // These are separate ifs, not an else chain. Because the level changes by at most 1 per
        // tap, only one of them can match.
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") == 2) //check egg size upgradation for Alien
        {
            PlayerPrefs.SetString("upgradeCoinPrice10", "150000"); //set new coin amount for eggSize upgradation for Alien
            PlayerPrefs.SetString("upgradeDesp10", "3 -> 4"); //set new description for eggSize upgradation for Alien 
        }
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") == 3) //check egg size upgradation for Alien
        {
            PlayerPrefs.SetString("upgradeDaimondPrice10", "40"); //set new daimond amount for eggSize upgradation for Alien
            PlayerPrefs.SetString("upgradeDesp10", "4 -> 5"); //set new description for eggSize upgradation for Alien 
        }
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") == 4) //check egg size upgradation for Alien
        {
            PlayerPrefs.SetString("upgradeDaimondPrice10", "80"); //set new daimond amount for eggSize upgradation for Alien
            PlayerPrefs.SetString("upgradeDesp10", "5 -> 6"); //set new description for eggSize upgradation for Alien 
        }

        //AlienEggQualityCoins upgrade window (window object active/deactive based on AlienEggQualityCoins)
        if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 0 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 2) //case 1
        {
            upgradeCoins[10].SetActive(true); //window containing coin icon gameobject shows
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
        }
        else if (PlayerPrefs.GetInt("AlienEggQualityCoins") >= 3 && PlayerPrefs.GetInt("AlienEggQualityCoins") <= 4) //case 2
        {
            upgradeCoins[10].SetActive(false); //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(true); //window containing daimond icon gameobject shows
        }
        else    //case 3
        {
            upgradeCoins[10].SetActive(false); //window containing coin icon gameobject goes disable
            upgradeDaimond[10].SetActive(false); //window containing daimond icon gameobject goes disable
            PlayerPrefs.SetString("upgradeDesp10", "Max 6"); //upgrade description "Max 6"
        }
        // Both price labels are refreshed, even the hidden one, so whichever window shows next
        // already has current text.
        upgradeCoinLabel[10].text = Calculations(PlayerPrefs.GetString("upgradeCoinPrice10")); //upgradeCoinLabel updated with string "upgradeCoinPrice10"
        upgradeDesplabel[10].text = PlayerPrefs.GetString("upgradeDesp10"); //upgradeCoinLabel updated with string "upgradeDesp10"
        upgradeDiamondLabel[10].text = PlayerPrefs.GetString("upgradeDaimondPrice10"); //upgradeCoinLabel updated with string "upgradeDaimondPrice10"
    }

    //code for onclick of eggBtnClick
    public void eggBtnClick()
    {
        // The twelve arrays are counted by length only, so their contents need to reflect the
        // aliens currently in the scene for the recount to be correct.
        int sum;
        //check actual aliencount Exists egg or not
        sum = myScriptObjectsAlien1.Length + myScriptObjectsAlien2.Length + myScriptObjectsAlien3.Length +  //bgAlien1 alien adding
              myScriptObjectsAlien4.Length + myScriptObjectsAlien5.Length + myScriptObjectsAlien6.Length +   //bgAlien1 alien adding
              myScriptObjectsAlien7.Length + myScriptObjectsAlien8.Length + myScriptObjectsAlien9.Length +   //bgAlien2 alien adding
              myScriptObjectsAlien10.Length + myScriptObjectsAlien11.Length + myScriptObjectsAlien12.Length + //bgAlien2 alien adding
              PlayerPrefs.GetInt("egg");    //alien objects and egg summation

        if (sum != PlayerPrefs.GetInt("aliencount")) //if user playerpref "aliencount" value not equal with aliencount then the multiple objects added once can't add further until alien numbers reduced
        {
            PlayerPrefs.SetInt("aliencount", sum); //change with actual sum value
        }
        if (waitForBurst == false) //check if egg doesn't exist
        {
            // All alien areas share one cap of 16. At 16 or more the area-full popup opens with
            // only sprite 3 (box limit) visible.
            if (PlayerPrefs.GetInt("aliencount") < 16) //check user don't reached limit
            {
                // With too few rubies nothing happens. No store popup is opened on this path,
                // unlike the upgrade and creature purchases.
                if (double.Parse(PlayerPrefs.GetString("gameRubies")) >= double.Parse(PlayerPrefs.GetString("eggCost"))) //check user rubies > = egg cost rubies
                {
                    double tempRubies = (double.Parse(PlayerPrefs.GetString("gameRubies")) - double.Parse(PlayerPrefs.GetString("eggCost"))); //subtract egg cost rubies
                    PlayerPrefs.SetString("gameRubies", "" + tempRubies); //set string after value subtracted
                    gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies")); //game ruby label update with new string value

                    // The egg is counted here, before the coroutine runs, so the next recount
                    // already includes it.
                    PlayerPrefs.SetInt("egg", PlayerPrefs.GetInt("egg") + 1); //adding +1 to egg
                    StartCoroutine("waitTillEggburst"); //coroutine triggered

                }
            }
            else
            {
                // Every sprite is set explicitly because the popup is shared with commonSharkCoin,
                // and a sprite left on from an earlier opening would otherwise stay visible.
                NarwhalFullPopUp.SetActive(true);   //NarwhalFullPopUp screen shows

                //setting all object to false because we need to show single object 
                AreaFullpopupSprites[0].SetActive(false); //AreaFullpopupSprites[0] object goes disable
                AreaFullpopupSprites[1].SetActive(false); //AreaFullpopupSprites[1] object goes disable
                AreaFullpopupSprites[2].SetActive(false); //AreaFullpopupSprites[2] object goes disable
                AreaFullpopupSprites[3].SetActive(true); //AreaFullpopupSprites[3] object shows
                AreaFullpopupSprites[4].SetActive(false); //AreaFullpopupSprites[4] object goes disable
            }
        }
    }

    //coroutine for wait for egg burst
    IEnumerator waitTillEggburst()
    {
        // The flag is raised before the first yield so that eggBtnClick ignores further taps until
        // this coroutine has spawned the egg and cleared the flag again.
        waitForBurst = true;    //now egg doesn't exist
        yield return new WaitForSeconds(0.1f); //wait 100 milli seconds

        //egg instantiate and assigned to bgAlien1Screen transform
        GameObject myObject = (GameObject)Instantiate(eggAnimation, this.transform.position, Quaternion.identity);
        // Parenting keeps the world transform, so the scale is reset to 1 after the parent is set,
        // giving the egg its local prefab size inside bgAlien1Screen.
        myObject.transform.parent = bgAlien1Screen.transform;
        myObject.transform.localScale = new Vector3(1f, 1f, 1f);
        // Random.Range with int arguments excludes the upper bound, so the egg's x lands in
        // -325..324 at a fixed height of 600 above the area.
        myObject.transform.localPosition = new Vector3(Random.Range(-325, 325), 600, 0);
        StartCoroutine(eggHatch(myObject));

        // Each hatched egg raises the ruby price of the next one by 1, e.g. an eggCost of 10
        // becomes 11. The label shows the raw string without Calculations formatting.
        double tempEggCost = (double.Parse(PlayerPrefs.GetString("eggCost")) + 1); ;
        PlayerPrefs.SetString("eggCost", "" + tempEggCost);
        gameEggCostLabel.text = "" + PlayerPrefs.GetString("eggCost");
        // This undoes the +1 that eggBtnClick put on "egg" before starting the coroutine. While
        // the egg is pending it counts toward the 16 limit. Once it hatches, the same slot moves
        // into "aliencount" below.
        PlayerPrefs.SetInt("egg", PlayerPrefs.GetInt("egg") - 1);

        PlayerPrefs.SetInt("totalEggs", PlayerPrefs.GetInt("totalEggs") + 1); //increment total egg count
        PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") + 1); //increment aliencount count
        waitForBurst = false;
    }

    //code for alien screen on click of common shark sharks
    private void commonShark(int value)//int value calling for 14 times to manage 14 sharks clicked screen
    {
        double tempPS = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("speciesBenifit" + value)); //gamePerSecond updated with speceBenifit0-13
        PlayerPrefs.SetString("gamePerSecondValue", "" + tempPS);//the playerpref string "gamePerSecondValue" set to tempPS

        if (PlayerPrefs.GetInt("Atuna1") == 1)  //checking bonusApplied
        {
            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %"; //gamePerSecond calculation, string of value will changed
        }
        else
        {
            gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec"; //gamePerSecond calculation, string of value will changed
        }

        // This uses the income value already raised above, so the added benefit is included in the
        // coins credited.
        double tempTotalCoins = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("gameCoins"));//totalCoins updated with gamePerSecond value
        PlayerPrefs.SetString("gameCoins", "" + tempTotalCoins);//the playerpref string "gameCoins" set to tempTotalCoins
        gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));//gameCoinLabel updated with gamePerSecond value


    }

    //code for alien screen on click of common shark sharks
    private void commonSharkCoin(int value)
    {
        // Values 0-5 buy into the first area (boxcount, bg1Screen), 6-11 into the second
        // (boxcount1, bg2Screen) and 12-17 into the third (boxcount2, bg3Screen). Each area holds
        // at most 16.
        if (PlayerPrefs.GetInt("boxcount") < 16 && value >= 0 && value <= 5) //check box limit and sharks based on their syntax of alien1 class
        {
            // Coins are compared as doubles parsed from strings. When the price is above the
            // balance, the store popup opens and nothing is changed.
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value))) //coinvalue >= costvalue
            {
                double tempcoinprice = double.Parse(PlayerPrefs.GetString("gameCoins")) - double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)); //totalcoins affected by subtracted with speces costvalue
                PlayerPrefs.SetString("gameCoins", "" + tempcoinprice); //PlayerPrefs.gameCoins updated with tempcoinprice value
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));//gameCoinLabel updated with PlayerPrefs.gameCoins value

                // The species benefit is added to the per-second income permanently at purchase
                // time. The label shows the titan bonus suffix only while "Atuna1" is 1.
                double tempPS = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));//gamePerSecond updated with species benifit
                PlayerPrefs.SetString("gamePerSecondValue", "" + tempPS);//the playerpref string "gamePerSecondValue" set to tempPS
                
                if (PlayerPrefs.GetInt("Atuna1") == 1) //checking bonusApplied
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %"; //gamePerSecond calculation, string of value will changed
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec"; //gamePerSecond calculation, string of value will changed
                }
                

                // The next price is 15% higher and compounds on each purchase. For example, 100
                // becomes 115 and then 132.25. The value is stored unrounded.
                double scaledPrice = double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)) * 115;
                double newPrice = scaledPrice / 100;
                PlayerPrefs.SetString("speciesCoinPrice" + value, "" + newPrice); //affected with +15% cost
                speciesCoinLabel[value].text = Calculations(PlayerPrefs.GetString("speciesCoinPrice" + value));

                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1); //PlayerPrefs.totalpurchased updated with +1 value in speicesupgradationshop

                int tempsaleprice = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, tempsaleprice); //playerpref value "speciesPurchased0-13" updated with shark purchased value
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased"; //speciesdisplaying purchased label value with "- 0-14 purchased"

                // The spawned object is parented to the area screen and then rescaled to 1,
                // because parenting keeps the world scale.
                GameObject myObject = (GameObject)Instantiate(sharks[value], this.transform.position, Quaternion.identity); //shark instantiated
                myObject.transform.parent = bg1Screen.transform;
                myObject.transform.localScale = new Vector3(1f, 1f, 1f);

                // Before tutorial 4 is done, the first creature sits at the centre so the tutorial
                // can point at it. Afterwards it is placed at random. The int Random.Range
                // excludes 230 and 225.
                if (PlayerPrefs.GetInt("tutorial4") == 1) //if popup 4 watched means shark will display in random based on the screenwidth
                {
                    myObject.transform.GetChild(0).localPosition = new Vector3(Random.Range(-215, 230), Random.Range(-130, 225), 0); //shark random x and y
                }
                else//if popup 4 not watched means shark will display in same at same particular position(because we need to show the reporting tab)
                {
                    myObject.transform.GetChild(0).localPosition = new Vector3(0, 0, 0); //shark at center position
                }


                // Both the root and its first child are named by the 1-based species number, e.g.
                // value 6 gives "7", which matches the "shark7" counter key.
                myObject.name = "" + (value + 1);//name of instantiated shark object updated based on value                
                myObject.transform.GetChild(0).name = "" + (value + 1);//name of shark object updated based on value
                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1); //playerpref updated with total sharks earned (this sum value played important in Tide field) "shark1-14" name

                // The area counter rises only on a successful purchase, so failed purchases never
                // use up one of the 16 slots.
                PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") + 1); ////PlayerPrefs.boxcount added with +1 value in speicesupgradationshop
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("boxcount1") < 16 && value >= 6 && value <= 11)//check box limit and sharks based on their syntax of alien2 class
        { 
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value))) //coinvalue >= costvalue
            {
                double tempcoinprice = double.Parse(PlayerPrefs.GetString("gameCoins")) - double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)); //totalcoins affected by subtracted with speces costvalue
                PlayerPrefs.SetString("gameCoins", "" + tempcoinprice); //PlayerPrefs.gameCoins updated with tempcoinprice value
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));//gameCoinLabel updated with PlayerPrefs.gameCoins value

                double tempPS = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));//gamePerSecond updated with species benifit
                PlayerPrefs.SetString("gamePerSecondValue", "" + tempPS);//the playerpref string "gamePerSecondValue" set to tempPS
                
                if (PlayerPrefs.GetInt("Atuna1") == 1) //checking bonusApplied
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %"; //gamePerSecond calculation, string of value will changed
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec"; //gamePerSecond calculation, string of value will changed
                }
                double scaledPrice = double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)) * 115;
                double newPrice = scaledPrice / 100;
                PlayerPrefs.SetString("speciesCoinPrice" + value, "" + newPrice); //affected with +15% cost
                speciesCoinLabel[value].text = Calculations(PlayerPrefs.GetString("speciesCoinPrice" + value));

                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1); //PlayerPrefs.totalpurchased updated with +1 value in speicesupgradationshop

                int tempsaleprice = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, tempsaleprice); //playerpref value "speciesPurchased0-13" updated with shark purchased value
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased"; //speciesdisplaying purchased label value with "- 0-14 purchased"

                GameObject myObject = (GameObject)Instantiate(sharks[value], this.transform.position, Quaternion.identity); //shark instantiated
                myObject.transform.parent = bg2Screen.transform; 
                myObject.transform.localScale = new Vector3(1f, 1f, 1f);
                // In the second and third areas placement is always random, with no tutorial
                // check.
                myObject.transform.GetChild(0).localPosition = new Vector3(Random.Range(-215, 230), Random.Range(-130, 225), 0); //shark random x and y
                myObject.name = "" + (value + 1);//name of instantiated shark object updated based on value                
                myObject.transform.GetChild(0).name = "" + (value + 1);//name of shark object updated based on value

                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1); //playerpref updated with total sharks earned (this sum value played important in Tide field) "shark1-14" name

                PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") + 1); ////PlayerPrefs.boxcount added with +1 value in speicesupgradationshop
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("boxcount2") < 16 && value >= 12 && value <= 17)//check box limit and sharks based on their syntax of alien3 class
        {
            if (double.Parse(PlayerPrefs.GetString("gameCoins")) >= double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value))) //coinvalue >= costvalue
            {
                double tempcoinprice = double.Parse(PlayerPrefs.GetString("gameCoins")) - double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)); //totalcoins affected by subtracted with speces costvalue
                PlayerPrefs.SetString("gameCoins", "" + tempcoinprice); //PlayerPrefs.gameCoins updated with tempcoinprice value
                gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));//gameCoinLabel updated with PlayerPrefs.gameCoins value

                double tempPS = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("speciesBenifit" + value));//gamePerSecond updated with species benifit
                PlayerPrefs.SetString("gamePerSecondValue", "" + tempPS);//the playerpref string "gamePerSecondValue" set to tempPS
                
                if (PlayerPrefs.GetInt("Atuna1") == 1) //checking bonusApplied
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %"; //gamePerSecond calculation, string of value will changed
                }
                else
                {
                    gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec"; //gamePerSecond calculation, string of value will changed
                }
                double scaledPrice = double.Parse(PlayerPrefs.GetString("speciesCoinPrice" + value)) * 115;
                double newPrice = scaledPrice / 100;
                PlayerPrefs.SetString("speciesCoinPrice" + value, "" + newPrice); //affected with +15% cost
                speciesCoinLabel[value].text = Calculations(PlayerPrefs.GetString("speciesCoinPrice" + value));

                PlayerPrefs.SetInt("totalpurchased", PlayerPrefs.GetInt("totalpurchased") + 1); //PlayerPrefs.totalpurchased updated with +1 value in speicesupgradationshop

                int tempsaleprice = PlayerPrefs.GetInt("speciesPurchased" + value) + 1;
                PlayerPrefs.SetInt("speciesPurchased" + value, tempsaleprice); //playerpref value "speciesPurchased0-13" updated with shark purchased value
                speciesPurchasedLabel[value].text = "- " + PlayerPrefs.GetInt("speciesPurchased" + value) + " purchased"; //speciesdisplaying purchased label value with "- 0-14 purchased"

                GameObject myObject = (GameObject)Instantiate(sharks[value], this.transform.position, Quaternion.identity); //shark instantiated
                myObject.transform.parent = bg3Screen.transform;
                myObject.transform.localScale = new Vector3(1f, 1f, 1f);
                myObject.transform.GetChild(0).localPosition = new Vector3(Random.Range(-215, 230), Random.Range(-130, 225), 0); //shark random x and y
                myObject.name = "" + (value + 1);//name of instantiated shark object updated based on value                
                myObject.transform.GetChild(0).name = "" + (value + 1);//name of shark object updated based on value

                PlayerPrefs.SetInt("shark" + (value + 1), PlayerPrefs.GetInt("shark" + (value + 1)) + 1); //playerpref updated with total sharks earned (this sum value played important in Tide field) "shark1-14" name

                PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") + 1); ////PlayerPrefs.boxcount added with +1 value in speicesupgradationshop
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else //macro level validation to fill the narwhal full pop up for all boxcounts 
        {
            NarwhalFullPopUp.SetActive(true);   //NarwhalFullPopUp gameobject screen active

            // The checks run in order and each sets all five sprites, so when several areas are
            // full the last full one decides. If areas two and three are both at 16, sprite 2
            // shows.
            if (PlayerPrefs.GetInt("boxcount") == 16) //for boxcount 16 shows this popup on screen
            {
                AreaFullpopupSprites[0].SetActive(true); //AreaFullpopupSprites gameobject 0 screen active
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }
            if (PlayerPrefs.GetInt("boxcount1") == 16)
            {
                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(true); //AreaFullpopupSprites gameobject 1 screen active
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }
            if (PlayerPrefs.GetInt("boxcount2") == 16)
            {
                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(true); //AreaFullpopupSprites gameobject 2 screen active
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);
            }
        }
        // This runs after every call, whether or not a purchase happened.
        sharkScripts(); // this method is common method for all sharks made for shark script code
    }

}
