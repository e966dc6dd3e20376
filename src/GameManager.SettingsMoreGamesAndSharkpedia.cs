/*
 * Runs the options, more-games and species encyclopedia screens of the game manager. Sound and
 * music toggles store a 0/1 flag in PlayerPrefs and flip a pair of on/off buttons. A delayed
 * coroutine grants one shark, chosen at random within a range set by the stored crate quality.
 * Link buttons open external pages. The Earth and Alien encyclopedia pages each keep a cursor
 * field, sharkpediaEarthcount and sharkpediaAliencount, that holds one more than the index of the
 * visible panel. speciesPediaClick resets the Earth cursor to 1 with panel 0 shown, so Next and
 * Back calls after it start from a consistent state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /* Options */
    public void SoundOn()
    {
        // A stored 0 means sound on and 1 means off, the reverse of the usual boolean reading, so
        // any code reading the "sound" key must treat 0 as enabled.
        PlayerPrefs.SetInt("sound", 0);
        // soundon and soundoff are always set to opposite states, so only one button of the pair
        // is active after either toggle runs.
        soundon.SetActive(false);
        soundoff.SetActive(true);
        // Sound is switched by enabling or disabling the AudioSource component on cam, not by
        // changing volume. The component is looked up on every call and must exist on cam, or this
        // line throws.
        cam.GetComponent<AudioSource>().enabled = true;
    }

    public void SoundOff()
    {
        // Stores 1 for off, mirroring the 0 that SoundOn writes under the same key.
        PlayerPrefs.SetInt("sound", 1);
        soundon.SetActive(true);
        soundoff.SetActive(false);
        // Disabling the component silences only the AudioSource attached to cam. Other audio
        // sources in the scene are untouched here.
        cam.GetComponent<AudioSource>().enabled = false;
    }

    public void MusicOn()
    {
        // Music uses the same inverted convention as sound under the "music" key: 0 for on, 1 for
        // off.
        PlayerPrefs.SetInt("music", 0);
        musicon.SetActive(false);
        musicoff.SetActive(true);
        // Music is switched by activating or deactivating the whole mainaud object rather than a
        // component, so everything under that object turns on or off with it.
        mainaud.SetActive(true);
    }

    public void MusicOff()
    {
        // Stores 1 for off, the counterpart of MusicOn's 0.
        PlayerPrefs.SetInt("music", 1);
        musicon.SetActive(true);
        musicoff.SetActive(false);
        // Deactivating mainaud stops whatever it plays until MusicOn reactivates it.
        mainaud.SetActive(false);
    }

    /// <summary>
    /// Coroutine that waits, then grants exactly one shark whose highest possible index is set by
    /// the saved CrateQuality. It must be started with StartCoroutine, and waitTime is counted in
    /// scaled game time.
    /// </summary>
    private IEnumerator DailyrewardCheck(float waitTime)
    {
        // The quality is read after this delay, not when the coroutine starts, so a CrateQuality
        // change made during the wait affects the roll.
        yield return new WaitForSeconds(waitTime);

        // Quality q from 1 to 4 rolls an index uniformly from 0 to q. Quality 0 always gives index
        // 0, and any other stored value grants nothing. An unset key reads as 0 through
        // PlayerPrefs.GetInt, so it falls into the quality-0 branch. Each else-if re-reads the
        // key, which is harmless because nothing in between changes it.
        if (PlayerPrefs.GetInt("CrateQuality") == 4)
        {
            // The int overload of Random.Range excludes its upper bound, so this yields 0 to 4,
            // each with a 1 in 5 chance. Only one of the following ifs can match the value.
            int s1sharkchance = Random.Range(0, 5);
            if (s1sharkchance == 4)
            {
                // Index k is passed to commonInstantiate, and the count saved under "shark" plus
                // k+1 goes up by one. For example, a roll of 4 calls commonInstantiate(4) and
                // increments "shark5".
                commonInstantiate(4);
                // Read-then-write increment. A missing key reads as 0, so the first grant of this
                // shark stores 1.
                PlayerPrefs.SetInt("shark5", PlayerPrefs.GetInt("shark5") + 1);
            }
            if (s1sharkchance == 3)
            {
                commonInstantiate(3);
                PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
            }
            if (s1sharkchance == 2)
            {
                commonInstantiate(2);
                PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
            }
            if (s1sharkchance == 1)
            {
                commonInstantiate(1);
                PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
            }
            if (s1sharkchance == 0)
            {
                commonInstantiate(0);
                PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
            }
        }
        else if (PlayerPrefs.GetInt("CrateQuality") == 3)
        {
            // Range(0, 4) gives 0 to 3, so quality 3 can grant up to "shark4", each at 25%.
            int s1sharkchance = Random.Range(0, 4);

            if (s1sharkchance == 3)
            {
                // Same index-to-key mapping as the quality-4 branch: 3 goes to "shark4".
                commonInstantiate(3);
                PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
            }
            if (s1sharkchance == 2)
            {
                commonInstantiate(2);
                PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
            }
            if (s1sharkchance == 1)
            {
                commonInstantiate(1);
                PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
            }
            if (s1sharkchance == 0)
            {
                commonInstantiate(0);
                PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
            }
        }
        else if (PlayerPrefs.GetInt("CrateQuality") == 2)
        {
            // Range(0, 3) gives 0, 1 or 2, each with a 1 in 3 chance. For example, a roll of 2
            // increments "shark3".
            int s1sharkchance = Random.Range(0, 3);

            if (s1sharkchance == 2)
            {
                commonInstantiate(2);
                PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
            }
            if (s1sharkchance == 1)
            {
                commonInstantiate(1);
                PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
            }
            if (s1sharkchance == 0)
            {
                commonInstantiate(0);
                PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
            }
        }
        else if (PlayerPrefs.GetInt("CrateQuality") == 1)
        {
            // Range(0, 2) gives 0 or 1, a 50/50 split between "shark1" and "shark2".
            int s1sharkchance = Random.Range(0, 2);

            if (s1sharkchance == 1)
            {
                commonInstantiate(1);
                PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
            }
            if (s1sharkchance == 0)
            {
                commonInstantiate(0);
                PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
            }
        }
        else if (PlayerPrefs.GetInt("CrateQuality") == 0)
        {

            // Quality 0 skips the random roll entirely and always grants index 0 and "shark1".
            commonInstantiate(0);
            PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") + 1);
        }

    }

    /* More Games */
    public void moreGamesClick()
    {
        // Shows the more-games popup. moreGamesPopupClose is the only method here that hides it
        // again.
        moreGamesPopup.SetActive(true);
    }

    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }

    public void moreGamesgamedev()
    {
        // Each of these link handlers opens one fixed external address through
        // Application.OpenURL, which hands it to the platform's browser or URL handler and leaves
        // the game's own state unchanged.
        Application.OpenURL("http://bit.ly/2rOaJjp");
    }

    public void moreGamesoil()
    {
        Application.OpenURL("http://bit.ly/2rjP7zl");
    }

    public void moreGamestubetycoon()
    {
        Application.OpenURL("http://bit.ly/2gJeTIO");
    }

    public void moreGamesdiamond()
    {
        Application.OpenURL("http://bit.ly/2uu4zX7");
    }

    public void moreGamessocialnetwork()
    {
        Application.OpenURL("http://bit.ly/2qKdV1N");
    }

    public void moreGamespetpugs()
    {
        Application.OpenURL("http://bit.ly/2qf6o7z");
    }

    public void moreGameshomeDesign()
    {
        Application.OpenURL("http://bit.ly/2QextG8");
    }

    public void moreGamesCafe()
    {
        Application.OpenURL("http://bit.ly/2MoNSoW");
    }

    /* SpeciesPedia */
    public void speciesPediaClick()
    {
        // Opens the encyclopedia over a hidden main menu, always starting on the Earth tab with
        // the alien panel group hidden, whatever tab was open last.
        speciesPedia.SetActive(true);
        menu.SetActive(false);
        sharkpediaEarthTabObject.SetActive(true);
        sharkpediaAlienTabObject.SetActive(false);
        // The four sharkpediaTabs objects are set so entries 1 and 2 are active and entries 0 and
        // 3 are inactive.
        sharkpediaTabs[0].SetActive(false);
        sharkpediaTabs[1].SetActive(true);
        sharkpediaTabs[2].SetActive(true);
        sharkpediaTabs[3].SetActive(false);
        // The cursor is one past the index of the visible panel. A value of 1 with panel 0 shown
        // means the next sharkpediaEarthNextClick tries panel 1, and sharkpediaEarthBackClick has
        // nothing earlier to go to.
        sharkpediaEarthcount = 1;
        // Every Earth panel is hidden first, so only the one activated below is visible.
        for (int i = 0; i < sharkpediaEarthObjects.Length; i++)
        {
            sharkpediaEarthObjects[i].SetActive(false);
        }
        // Panel 0 is shown here without checking shark1Popup, unlike the Next and Back paths,
        // which check the unlock flag of the panel they move to.
        sharkpediaEarthObjects[0].SetActive(true);

        // When alien1Popup is 1, the alien tab button is made visible. The four tab states are
        // then assigned the same values as above.
        if (PlayerPrefs.GetInt("alien1Popup") == 1)
        {
            sharkpediaAlienTab.SetActive(true);
            sharkpediaTabs[0].SetActive(false);
            sharkpediaTabs[1].SetActive(true);
            sharkpediaTabs[2].SetActive(true);
            sharkpediaTabs[3].SetActive(false);
        }
    }

    /* Sharkpedia Earth */
    public void sharkpediaEarthNextClick()
    {
        // Each branch pairs cursor value n with the unlock key of entry n and panel n. If the key
        // is 1, panel n is shown and the cursor becomes n+1. For example, cursor 1 with
        // shark2Popup at 1 shows panel 1 and leaves the cursor at 2. If the key is not 1, no
        // branch runs and the current page stays, so paging forward stops at the first locked
        // entry.
        if (sharkpediaEarthcount == 0 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            // Hiding all panels before activating one keeps exactly one Earth panel active.
            // sharkpediaEarthObjects must hold at least 25 entries for the highest branch to index
            // safely.
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[0].SetActive(true);
            // Cursor 0 moves to 1 here, the same state speciesPediaClick sets directly.
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 1 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[1].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 2 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[2].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 3 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[3].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 4 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[4].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 5 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[5].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 6 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[6].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 7 && PlayerPrefs.GetInt("shark8Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[7].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 8 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[8].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 9 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[9].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 10 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[10].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 11 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[11].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 12 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[12].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 13 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[13].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 14 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[14].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 15 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[15].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 16 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[16].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 17 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[17].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 18 && PlayerPrefs.GetInt("shark19Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[18].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 19 && PlayerPrefs.GetInt("Atuna1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[19].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 20 && PlayerPrefs.GetInt("Ova1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[20].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 21 && PlayerPrefs.GetInt("Elmera1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[21].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 22 && PlayerPrefs.GetInt("Odes1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[22].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 23 && PlayerPrefs.GetInt("Rubus1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[23].SetActive(true);
            sharkpediaEarthcount++;
        }
        else if (sharkpediaEarthcount == 24 && PlayerPrefs.GetInt("Sela1") == 1)
        {
            // Highest Earth branch: cursor 24 shows panel 24 and becomes 25. After that, no
            // condition matches, so further Next taps leave panel 24 on screen.
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[24].SetActive(true);
            sharkpediaEarthcount++;
        }
    }

    /// <summary>
    /// Back mirrors Next with an offset of two. Cursor c shows panel c-2, checks that panel's own
    /// unlock key, and becomes c-1. For example, cursor 3 with shark2Popup at 1 shows panel 1 and
    /// sets the cursor to 2. At cursor 1, with panel 0 visible, no branch matches and Back does
    /// nothing.
    /// </summary>
    public void sharkpediaEarthBackClick()
    {
        // Returning to panel 0 sets the cursor to 1, the same state speciesPediaClick starts from.
        if (sharkpediaEarthcount == 2 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[0].SetActive(true);
            // Decrementing keeps the invariant that the cursor equals the visible panel's index
            // plus one.
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 3 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[1].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 4 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[2].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 5 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[3].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 6 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[4].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 7 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[5].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 8 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[6].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 9 && PlayerPrefs.GetInt("shark8Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[7].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 10 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[8].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 11 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[9].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 12 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[10].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 13 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[11].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 14 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[12].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 15 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[13].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 16 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[14].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 17 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[15].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 18 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[16].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 19 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[17].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 20 && PlayerPrefs.GetInt("shark19Popup") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[18].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 21 && PlayerPrefs.GetInt("Atuna1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[19].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 22 && PlayerPrefs.GetInt("Ova1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[20].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 23 && PlayerPrefs.GetInt("Elmera1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[21].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 24 && PlayerPrefs.GetInt("Odes1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[22].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 25 && PlayerPrefs.GetInt("Rubus1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            // Cursor 25, reached by paging Next to the last panel, steps back to panel 23 if
            // Rubus1 is 1 and sets the cursor to 24.
            sharkpediaEarthObjects[23].SetActive(true);
            sharkpediaEarthcount--;
        }
        else if (sharkpediaEarthcount == 26 && PlayerPrefs.GetInt("Sela1") == 1)
        {
            for (int n = 0; n < sharkpediaEarthObjects.Length; n++)
            {
                sharkpediaEarthObjects[n].SetActive(false);
            }
            sharkpediaEarthObjects[24].SetActive(true);
            sharkpediaEarthcount--;
        }
    }

    /* Sharkpedia Alien */
    public void sharkpediaAlienNextClick()
    {
        // Alien paging follows the Earth scheme over sharkpediaAlienObjects, with keys alien1Popup
        // to alien11Popup. Cursor n checks the key for entry n+1, shows panel n and becomes n+1.
        // Paging stops at the first locked entry, since no branch then matches.
        if (sharkpediaAliencount == 0 && PlayerPrefs.GetInt("alien1Popup") == 1)
        {
            // All alien panels are hidden before one is activated, so only a single alien entry is
            // visible at a time.
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[0].SetActive(true);
            // From cursor 0, panel 0 appears and the cursor becomes 1, keeping the
            // one-past-visible-index rule used on the Earth pages.
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 1 && PlayerPrefs.GetInt("alien2Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[1].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 2 && PlayerPrefs.GetInt("alien3Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[2].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 3 && PlayerPrefs.GetInt("alien4Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[3].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 4 && PlayerPrefs.GetInt("alien5Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[4].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 5 && PlayerPrefs.GetInt("alien6Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[5].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 6 && PlayerPrefs.GetInt("alien7Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[6].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 7 && PlayerPrefs.GetInt("alien8Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[7].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 8 && PlayerPrefs.GetInt("alien9Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[8].SetActive(true);
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 9 && PlayerPrefs.GetInt("alien10Popup") == 1)
        {
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[9].SetActive(true);
            // Cursor 9 with alien10Popup at 1 shows panel 9 and moves the cursor to 10.
            sharkpediaAliencount++;
        }
        else if (sharkpediaAliencount == 10 && PlayerPrefs.GetInt("alien11Popup") == 1)
        {
            // Last alien branch: cursor 10 shows panel 10 and becomes 11. sharkpediaAlienObjects
            // must hold at least 11 entries for this index to be valid.
            for (int n = 0; n < sharkpediaAlienObjects.Length; n++)
            {
                sharkpediaAlienObjects[n].SetActive(false);
            }
            sharkpediaAlienObjects[10].SetActive(true);
            // At cursor 11, no condition matches, so further Next taps leave panel 10 on screen.
            sharkpediaAliencount++;
        }
    }
}
