/*
 * Runs once per frame to drive the merge board, with nearly all game state read from and written
 * back to PlayerPrefs keys. It first stops the finished warp animation and runs the shark or alien
 * scripts while their flags are set. It then opens a tapped box, but only when no panel or popup
 * is open. Next it walks every shark tier and then every alien tier in ascending order, merging
 * any tier whose counter has reached 2 into the next one, so several merges can run in one frame.
 * Last it applies the atomic fever doubling, refreshes UI helpers and stars, and fires one-shot
 * effects and first-time popups guarded by flags. The box position saved by a tap is reused as the
 * spawn point for the objects that the later merge blocks create.
 */
using UnityEngine;
using UnityEngine.UI;
using SimpleJSON;

public partial class GameManager : MonoBehaviour {
   
    /// <summary>
    /// Because every branch below re-reads PlayerPrefs, a value written by an earlier block is
    /// already visible to a later block in the same frame. For example, a tier-1 merge that raises
    /// shark2 is seen by the tier-2 check further down.
    /// </summary>
    void Update () {
        // Once the warp sprite animation stops playing, its object is hidden and the animation
        // paused. The check repeats every frame, so it also catches an animation that finishes
        // while the object is already inactive.
        if (!warp.GetComponent<UI2DSpriteAnimation>().isPlaying)
        {
            warp.gameObject.SetActive(false);
            warp.GetComponent<UI2DSpriteAnimation>().Pause();
        }

        // While alienAcquirShark stays true, sharkScripts runs on every frame. This method never
        // clears the flag.
        if(alienAcquirShark)
        {
            sharkScripts();
        }

        // Same as above for the alien side: alienScripts runs each frame while
        // alienAcquirSharkAlien is true, and this method does not reset the flag.
        if(alienAcquirSharkAlien)
        {
            alienScripts();
        }

        // A click is handled only when every listed panel and popup is inactive, so a tap on a
        // popup never also opens a box behind it. Any new modal panel must be added to this
        // condition, or clicks will pass through it.
        if (Input.GetMouseButtonDown(0) && !speciesUpgradeOutfitShop.activeSelf && !speciesPedia.activeSelf
        && !settings.activeSelf && !stats.activeSelf && !NewNarwhalPopup.activeSelf && !NarwhalFullPopUp.activeSelf
        && !submarinePopUp.activeSelf && !speciesUpgradeOutfitShopAlien.activeSelf
        && !speciesUpgradeOutfitShopTitans.activeSelf && !achivements.activeSelf
        && !fusionBarPopUp.activeSelf && !alienArrivePopup.activeSelf && !AchivementPopupOkay.activeSelf 
        && !TitanPopup.activeSelf&& !titanSunPopup.activeSelf && !mergePopup.activeSelf && !holynarwhalPopup.activeSelf
        && !alienNarwhalPopup.activeSelf && !alienPopupyesNo.activeSelf && !NewTitanPopup.activeSelf
        )
        {
            // The hit only matters when the ray strikes a collider within 20 units of the camera.
            // A miss does nothing beyond resetting the idle timer below.
            RaycastHit hit;
            // The ray is built from the current mouse position. On touch devices Unity reports the
            // first touch here, so the same path serves taps.
            Ray ray = myCamera.ScreenPointToRay(Input.mousePosition);
            // The idle timer resets on any accepted click, even one that hits nothing.
            ingamewaitTime = 0;

            if (Physics.Raycast(ray, out hit, 20.0f))
            {
                // Only objects tagged "box" react. Other colliders under the pointer are ignored.
                if (hit.transform.tag == "box")
                {
                    // The box's local position is kept in a field because the sevenDuplicate,
                    // thirteenDuplicate, sevenAlienDuplicate and holyNarwhalStar spawns later in
                    // this method reuse it as their placement point.
                    vectorBoxPosition = hit.transform.localPosition;
                    // The opening animation is created at this object's world position first. The
                    // next lines reparent it and move it into place.
                    GameObject sprite2 = Instantiate(boxAnimation, this.transform.position, Quaternion.identity) as GameObject;
                    // Assigning transform.parent keeps the world transform, so the local scale and
                    // position must be reset afterwards to match bg1Screen's space.
                    sprite2.transform.parent = bg1Screen.transform;
                    sprite2.transform.localScale = new Vector3(1, 1, 1);
                    // This places the animation exactly where the tapped box sat, using the saved
                    // local position.
                    sprite2.transform.localPosition = vectorBoxPosition;
                    // Surprise counts opened boxes. A missing key reads as 0, so the first box
                    // stores 1.
                    PlayerPrefs.SetInt("Surprise", PlayerPrefs.GetInt("Surprise") + 1);
                    // The daily reward check is delayed by 0.2 seconds, giving the opening
                    // animation a moment before the check runs.
                    StartCoroutine(DailyrewardCheck(0.2f));

                    // Destroy takes effect at the end of the frame, so hit.transform stays usable
                    // for the rest of this block.
                    Destroy(hit.transform.gameObject);

                    //tutorial

                    if (PlayerPrefs.GetInt("shark1Popup") == 0)
                    {
                        // First box ever opened. Every discovery image is hidden so that only
                        // index 0 shows.
                        for (int i = 0; i < newPopupNaewhal.Length; i++)
                        {
                            // Clearing all entries first matters because the array is shared by
                            // every discovery popup in this method. A leftover active entry would
                            // overlap the new one.
                            newPopupNaewhal[i].SetActive(false);
                        }

                        newPopupNaewhal[0].SetActive(true);
                        // Setting shark1Popup to 1 makes this tutorial branch run once. The tab
                        // and tutorial flags are raised at the same moment so other code sees a
                        // consistent state.
                        PlayerPrefs.SetInt("shark1Popup", 1);
                        PlayerPrefs.SetInt("shark1Tab", 1);
                        PlayerPrefs.SetInt("tutorial", 1);
                        // The tutorial hand pointer over the box is hidden before the delayed
                        // species step starts.
                        gamehandboxClick.SetActive(false);
                        StartCoroutine(specieswaitclick(0.45f));

                    }



                }
            }

        }
        //shark fusion  
        if (PlayerPrefs.GetInt("oneValue") >= 2)
        {

            // Shark tier 1. When oneValue reaches 2, two tier-1 pieces become one tier-2 piece.
            // For example, shark1 3 and shark2 0 become shark1 1 and shark2 1.
            commonInstantiate(1);
            commonLevelfusionbar(1);
            // boxcount drops by one, matching two pieces on the first area becoming one.
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark1", PlayerPrefs.GetInt("shark1") - 2);
            PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") + 1);
            // sharkmerge counts shark merges only. totalmerge is shared with the alien blocks
            // below.
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark2Tab", 1);
            // IngameAudios[0] is the shark merge sound. The alien blocks play index 1.
            audio.PlayOneShot(IngameAudios[0]);
            // First time tier 2 appears. The merge tutorial popup opens only if tutorial6 is still
            // 0. shark2Popup and ActiveEarthSet are set regardless, so this block runs once.
            if (PlayerPrefs.GetInt("shark2Popup") == 0)
            {
                if (PlayerPrefs.GetInt("tutorial6") == 0)
                {
                    mergePopup.SetActive(true);
                    PlayerPrefs.SetInt("tutorial6", 1);

                }
                PlayerPrefs.SetInt("shark2Popup", 1);
                PlayerPrefs.SetInt("ActiveEarthSet", 1);
            }

            // The first merge ends the hand tutorial. The HandMovement component is removed so the
            // pointer stops animating, and tutorial4 is marked done together with tutorial5, so
            // that step is skipped.
            if (PlayerPrefs.GetInt("tutorial5") == 0)
            {
                gamehandboxClick.SetActive(false);
                Destroy(gamehandboxClick.GetComponent<HandMovement>());
                PlayerPrefs.SetInt("tutorial5", 1);
                PlayerPrefs.SetInt("tutorial4", 1);

            }

            // CommonSlider runs after each merge so the fusion progress display follows the new
            // counts.
            CommonSlider();

        }
        // Tier 2 to 3 follows the same pattern as tier 1, but the first discovery shows the named
        // popup. The discovery image index is the new tier minus one, so shark3 uses index 2.
        if (PlayerPrefs.GetInt("twoValue") >= 2)
        {

            commonInstantiate(2);
            commonLevelfusionbar(2);
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark2", PlayerPrefs.GetInt("shark2") - 2);
            PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark3Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);
            if (PlayerPrefs.GetInt("shark3Popup") == 0)
            {
                // The discovery popup is filled in three steps: open the panel, set the name
                // label, then show the one matching image.
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Opera Fin";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[2].SetActive(true);
                // Marks tier 3 as discovered so the popup is never shown again for it.
                PlayerPrefs.SetInt("shark3Popup", 1);
            }

            CommonSlider();

        }
        // Tier 3 to 4. shark4 maps to discovery image 3.
        if (PlayerPrefs.GetInt("threeValue") >= 2)
        {

            commonInstantiate(3);
            commonLevelfusionbar(3);
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark3", PlayerPrefs.GetInt("shark3") - 2);
            PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark4Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);
            if (PlayerPrefs.GetInt("shark4Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Spot";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[3].SetActive(true);
                PlayerPrefs.SetInt("shark4Popup", 1);
                PlayerPrefs.SetInt("shark4Tab", 1);
            }
            CommonSlider();

        }
        // Tier 4 to 5. shark5 maps to discovery image 4.
        if (PlayerPrefs.GetInt("fourValue") >= 2)
        {

            commonInstantiate(4);
            commonLevelfusionbar(4);
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark4", PlayerPrefs.GetInt("shark4") - 2);
            PlayerPrefs.SetInt("shark5", PlayerPrefs.GetInt("shark5") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark5Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);
            if (PlayerPrefs.GetInt("shark5Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Mr Stache";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[4].SetActive(true);
                PlayerPrefs.SetInt("shark5Popup", 1);
            }
            CommonSlider();

        }
        // Tier 5 to 6. shark6 maps to discovery image 5. It is the last tier counted in boxcount.
        if (PlayerPrefs.GetInt("fiveValue") >= 2)
        {

            commonInstantiate(5);
            commonLevelfusionbar(5);
            PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 1);
            PlayerPrefs.SetInt("shark5", PlayerPrefs.GetInt("shark5") - 2);
            PlayerPrefs.SetInt("shark6", PlayerPrefs.GetInt("shark6") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark6Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark6Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Hammer Head";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[5].SetActive(true);
                PlayerPrefs.SetInt("shark6Popup", 1);
            }

            CommonSlider();

        }
        // Tier 6 to 7 moves the piece into the second area, so it is allowed only while boxcount1
        // is below 16.
        if (PlayerPrefs.GetInt("sixValue") >= 2)
        {
            // With boxcount1 at 16 the merge is refused and the area-full popup opens instead. The
            // shark counts are left unchanged.
            if (PlayerPrefs.GetInt("boxcount1") < 16)
            {
                commonInstantiate(6);
                commonLevelfusionbar(6);
                // Two pieces leave the first area and one joins the second. For example, boxcount
                // 10 and boxcount1 3 become boxcount 8 and boxcount1 4.
                PlayerPrefs.SetInt("boxcount", PlayerPrefs.GetInt("boxcount") - 2);
                PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") + 1);
                PlayerPrefs.SetInt("shark6", PlayerPrefs.GetInt("shark6") - 2);
                PlayerPrefs.SetInt("shark7", PlayerPrefs.GetInt("shark7") + 1);
                PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
                PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
                PlayerPrefs.SetInt("shark7Tab", 1);
                audio.PlayOneShot(IngameAudios[0]);

                // The first tier-7 discovery uses the waitfor7Enlarge coroutine after 3 seconds
                // instead of the immediate named popup.
                if (PlayerPrefs.GetInt("shark7Popup") == 0)
                {
                    PlayerPrefs.SetInt("shark7Popup", 1);
                    StartCoroutine(waitfor7Enlarge(3f));
                }

                // A sevenDuplicate object is spawned under bg1Screen at the last tapped box
                // position, with the same reparent-then-reset steps as the box animation.
                GameObject sprite1 = Instantiate(sevenDuplicate, this.transform.position, Quaternion.identity) as GameObject;
                sprite1.transform.parent = bg1Screen.transform;
                sprite1.transform.localScale = new Vector3(1, 1, 1);
                sprite1.transform.localPosition = vectorBoxPosition;
                CommonSlider();

            }
            else
            {
                // AreaFullpopupSprites selects the popup's variant. Exactly one of the five
                // entries is turned on: index 1 here, index 2 for shark tier 12, and index 4 for
                // alien tier 6.
                NarwhalFullPopUp.SetActive(true);

                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(true);
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);

            }

        }
        // Tier 7 to 8. From here to tier 11 the merge frees one slot in the second area, so
        // boxcount1 drops by one.
        if (PlayerPrefs.GetInt("sevenValue") >= 2)
        {

            commonInstantiate(7);
            commonLevelfusionbar(7);

            PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 1);
            PlayerPrefs.SetInt("shark7", PlayerPrefs.GetInt("shark7") - 2);
            PlayerPrefs.SetInt("shark8", PlayerPrefs.GetInt("shark8") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark8Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            // shark8 maps to discovery image 7, keeping the new-tier-minus-one rule.
            if (PlayerPrefs.GetInt("shark8Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Narphant";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[7].SetActive(true);
                PlayerPrefs.SetInt("shark8Popup", 1);
            }
            CommonSlider();

        }
        // Tier 8 to 9. shark9 maps to discovery image 8.
        if (PlayerPrefs.GetInt("eightValue") >= 2)
        {

            commonInstantiate(8);
            commonLevelfusionbar(8);
            PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 1);
            PlayerPrefs.SetInt("shark8", PlayerPrefs.GetInt("shark8") - 2);
            PlayerPrefs.SetInt("shark9", PlayerPrefs.GetInt("shark9") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark9Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark9Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Prince";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[8].SetActive(true);
                PlayerPrefs.SetInt("shark9Popup", 1);
            }
            CommonSlider();

        }
        // Tier 9 to 10. shark10 maps to discovery image 9.
        if (PlayerPrefs.GetInt("nineValue") >= 2)
        {
            commonInstantiate(9);
            commonLevelfusionbar(9);
            PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 1);
            PlayerPrefs.SetInt("shark9", PlayerPrefs.GetInt("shark9") - 2);
            PlayerPrefs.SetInt("shark10", PlayerPrefs.GetInt("shark10") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark10Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark10Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Mr Tentacles";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[9].SetActive(true);
                PlayerPrefs.SetInt("shark10Popup", 1);
            }
            CommonSlider();

        }
        // Tier 10 to 11. shark11 maps to discovery image 10.
        if (PlayerPrefs.GetInt("tenValue") >= 2)
        {

            commonInstantiate(10);
            commonLevelfusionbar(10);
            PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 1);
            PlayerPrefs.SetInt("shark10", PlayerPrefs.GetInt("shark10") - 2);
            PlayerPrefs.SetInt("shark11", PlayerPrefs.GetInt("shark11") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark11Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark11Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Whaleyes";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[10].SetActive(true);
                PlayerPrefs.SetInt("shark11Popup", 1);
            }
            CommonSlider();

        }
        // Tier 11 to 12. shark12 maps to discovery image 11.
        if (PlayerPrefs.GetInt("elevenValue") >= 2)
        {

            commonInstantiate(11);
            commonLevelfusionbar(11);
            PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 1);
            PlayerPrefs.SetInt("shark11", PlayerPrefs.GetInt("shark11") - 2);
            PlayerPrefs.SetInt("shark12", PlayerPrefs.GetInt("shark12") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark12Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark12Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Whantenna";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[11].SetActive(true);
                PlayerPrefs.SetInt("shark12Popup", 1);
            }
            CommonSlider();

        }
        // Tier 12 to 13 moves the piece into the third area. It is gated on boxcount2 being below
        // 16, mirroring the tier-6 check.
        if (PlayerPrefs.GetInt("tweleveValue") >= 2)
        {
            if (PlayerPrefs.GetInt("boxcount2") < 16)
            {
                commonInstantiate(12);
                commonLevelfusionbar(12);
                // boxcount1 drops by two and boxcount2 rises by one. For example, 9 and 0 become 7
                // and 1.
                PlayerPrefs.SetInt("boxcount1", PlayerPrefs.GetInt("boxcount1") - 2);
                PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") + 1);
                PlayerPrefs.SetInt("shark12", PlayerPrefs.GetInt("shark12") - 2);
                PlayerPrefs.SetInt("shark13", PlayerPrefs.GetInt("shark13") + 1);
                PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
                PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
                PlayerPrefs.SetInt("shark13Tab", 1);
                audio.PlayOneShot(IngameAudios[0]);

                // The first tier-13 discovery is handled by waitfor13Enlarge after 3 seconds.
                if (PlayerPrefs.GetInt("shark13Popup") == 0)
                {

                    PlayerPrefs.SetInt("shark13Popup", 1);
                    StartCoroutine(waitfor13Enlarge(3f));

                }

                // The thirteenDuplicate object is parented to bg2Screen, not bg1Screen, and placed
                // at the saved box position.
                GameObject sprite1 = Instantiate(thirteenDuplicate, this.transform.position, Quaternion.identity) as GameObject;
                sprite1.transform.parent = bg2Screen.transform;
                sprite1.transform.localScale = new Vector3(1, 1, 1);
                sprite1.transform.localPosition = vectorBoxPosition;
                CommonSlider();

            }
            else
            {
                // Area-full variant for this tier, with only AreaFullpopupSprites[2] active.
                NarwhalFullPopUp.SetActive(true);

                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(true);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(false);

            }

        }
        // Tiers 13 to 17 each take one slot from boxcount2 when they merge.
        if (PlayerPrefs.GetInt("thirteenValue") >= 2)
        {

            commonInstantiate(13);
            commonLevelfusionbar(13);
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 1);
            PlayerPrefs.SetInt("shark13", PlayerPrefs.GetInt("shark13") - 2);
            PlayerPrefs.SetInt("shark14", PlayerPrefs.GetInt("shark14") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark14Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark14Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Octaheads";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                // shark14 maps to discovery image 13.
                newPopupNaewhal[13].SetActive(true);
                PlayerPrefs.SetInt("shark14Popup", 1);
            }
            CommonSlider();

        }
        // Tier 14 to 15. shark15 maps to discovery image 14.
        if (PlayerPrefs.GetInt("fourteenValue") >= 2)
        {

            commonInstantiate(14);
            commonLevelfusionbar(14);
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 1);
            PlayerPrefs.SetInt("shark14", PlayerPrefs.GetInt("shark14") - 2);
            PlayerPrefs.SetInt("shark15", PlayerPrefs.GetInt("shark15") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark15Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark15Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Wheal";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[14].SetActive(true);
                PlayerPrefs.SetInt("shark15Popup", 1);
            }
            CommonSlider();

        }
        // Tier 15 to 16. shark16 maps to discovery image 15.
        if (PlayerPrefs.GetInt("fifteenValue") >= 2)
        {

            commonInstantiate(15);
            commonLevelfusionbar(15);
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 1);
            PlayerPrefs.SetInt("shark15", PlayerPrefs.GetInt("shark15") - 2);
            PlayerPrefs.SetInt("shark16", PlayerPrefs.GetInt("shark16") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark16Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark16Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Whellyfish";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[15].SetActive(true);
                PlayerPrefs.SetInt("shark16Popup", 1);
            }
            CommonSlider();

        }
        // Tier 16 to 17. shark17 maps to discovery image 16.
        if (PlayerPrefs.GetInt("sixteenValue") >= 2)
        {

            commonInstantiate(16);
            commonLevelfusionbar(16);
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 1);
            PlayerPrefs.SetInt("shark16", PlayerPrefs.GetInt("shark16") - 2);
            PlayerPrefs.SetInt("shark17", PlayerPrefs.GetInt("shark17") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark17Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark17Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Stingwhal";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[16].SetActive(true);
                PlayerPrefs.SetInt("shark17Popup", 1);
            }
            CommonSlider();

        }
        // Tier 17 to 18. shark18 maps to discovery image 17.
        if (PlayerPrefs.GetInt("seventeenValue") >= 2)
        {

            commonInstantiate(17);
            commonLevelfusionbar(17);
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 1);
            PlayerPrefs.SetInt("shark17", PlayerPrefs.GetInt("shark17") - 2);
            PlayerPrefs.SetInt("shark18", PlayerPrefs.GetInt("shark18") + 1);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            PlayerPrefs.SetInt("shark18Tab", 1);
            audio.PlayOneShot(IngameAudios[0]);

            if (PlayerPrefs.GetInt("shark18Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Whalcirious";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[17].SetActive(true);
                PlayerPrefs.SetInt("shark18Popup", 1);
            }
            CommonSlider();

        }
        // Tier 18 is the top of the shark chain. Two pieces do not produce a shark19. Instead the
        // shark values are reset, a star is awarded, and a star object is spawned.
        if (PlayerPrefs.GetInt("eightteenValue") >= 2)
        {
            // commonSharpsResetValues runs before sharkScripts within this frame, so the scripts
            // see the reset values.
            commonSharpsResetValues();
            sharkScripts();

            // stars drives the star display and the recreate-universe buttons further down in this
            // method.
            PlayerPrefs.SetInt("stars", PlayerPrefs.GetInt("stars") + 1);
            audio.PlayOneShot(IngameAudios[0]);
            // shark19Popup is set directly because this tier has no discovery popup.
            PlayerPrefs.SetInt("shark19Popup", 1);

            // Both consumed pieces leave boxcount2, and no count is added anywhere, so the third
            // area frees two slots.
            PlayerPrefs.SetInt("boxcount2", PlayerPrefs.GetInt("boxcount2") - 2);
            PlayerPrefs.SetInt("shark18", PlayerPrefs.GetInt("shark18") - 2);
            PlayerPrefs.SetInt("sharkmerge", PlayerPrefs.GetInt("sharkmerge") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);

            // The holyNarwhalStar is parented to bg3Screen at the last tapped box position.
            GameObject sprite1 = Instantiate(holyNarwhalStar, this.transform.position, Quaternion.identity) as GameObject;
            sprite1.transform.parent = bg3Screen.transform;
            sprite1.transform.localScale = new Vector3(1, 1, 1);
            sprite1.transform.localPosition = vectorBoxPosition;

            // The star effect plays after 3 seconds, only the first time, guarded by tutorial19.
            if (PlayerPrefs.GetInt("tutorial19") == 0)
            {
                StartCoroutine(Stareffect(3.0f));
                PlayerPrefs.SetInt("tutorial19", 1);
            }

            CommonSlider();

        }


        // Alien Fusion
        if (PlayerPrefs.GetInt("oneAlienValue") >= 2)
        {
            // Alien chain. It mirrors the shark chain but uses aliencount and aliencount1, skips
            // sharkmerge, and plays IngameAudios[1]. Alien discovery images sit at tier plus 17,
            // so alien2 uses index 19.
            commonAlienInstantiate(1);
            commonLevelfusionbarAlien(1);
            // Two alien pieces become one, so aliencount drops by one.
            PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 1);
            PlayerPrefs.SetInt("alien1", PlayerPrefs.GetInt("alien1") - 2);
            PlayerPrefs.SetInt("alien2", PlayerPrefs.GetInt("alien2") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            // First alien tier-2 discovery. The flag keeps the popup from reappearing.
            if (PlayerPrefs.GetInt("alien2Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Alien Narwhal";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[19].SetActive(true);
                PlayerPrefs.SetInt("alien2Popup", 1);
            }

            CommonSlider();
        }
        // Alien 2 to 3. alien3 maps to discovery image 20.
        if (PlayerPrefs.GetInt("twoAlienValue") >= 2)
        {

            commonAlienInstantiate(2);
            commonLevelfusionbarAlien(2);
            PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 1);
            PlayerPrefs.SetInt("alien2", PlayerPrefs.GetInt("alien2") - 2);
            PlayerPrefs.SetInt("alien3", PlayerPrefs.GetInt("alien3") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien3Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Dirfy";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[20].SetActive(true);
                PlayerPrefs.SetInt("alien3Popup", 1);
            }
            CommonSlider();

        }
        // Alien 3 to 4. alien4 maps to discovery image 21.
        if (PlayerPrefs.GetInt("threeAlienValue") >= 2)
        {

            commonAlienInstantiate(3);
            commonLevelfusionbarAlien(3);
            PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 1);
            PlayerPrefs.SetInt("alien3", PlayerPrefs.GetInt("alien3") - 2);
            PlayerPrefs.SetInt("alien4", PlayerPrefs.GetInt("alien4") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien4Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Hacy";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[21].SetActive(true);
                PlayerPrefs.SetInt("alien4Popup", 1);
            }
            CommonSlider();

        }
        // Alien 4 to 5. alien5 maps to discovery image 22.
        if (PlayerPrefs.GetInt("fourAlienValue") >= 2)
        {

            commonAlienInstantiate(4);
            commonLevelfusionbarAlien(4);
            PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 1);
            PlayerPrefs.SetInt("alien4", PlayerPrefs.GetInt("alien4") - 2);
            PlayerPrefs.SetInt("alien5", PlayerPrefs.GetInt("alien5") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien5Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Tolheh";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[22].SetActive(true);
                PlayerPrefs.SetInt("alien5Popup", 1);
            }
            CommonSlider();
        }
        // Alien 5 to 6. alien6 maps to discovery image 23. Setting alien6Popup here also unlocks
        // the alien upgrade tab near the end of this method.
        if (PlayerPrefs.GetInt("fiveAlienValue") >= 2)
        {

            commonAlienInstantiate(5);
            commonLevelfusionbarAlien(5);
            PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 1);
            PlayerPrefs.SetInt("alien5", PlayerPrefs.GetInt("alien5") - 2);
            PlayerPrefs.SetInt("alien6", PlayerPrefs.GetInt("alien6") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien6Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Zrard";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }

                newPopupNaewhal[23].SetActive(true);
                PlayerPrefs.SetInt("alien6Popup", 1);
            }

            CommonSlider();

        }
        // Alien 6 to 7 moves into the second alien area and is allowed only while aliencount1 is
        // below 16.
        if (PlayerPrefs.GetInt("sixAlienValue") >= 2)
        {
            if (PlayerPrefs.GetInt("aliencount1") < 16)
            {
                commonAlienInstantiate(6);
                commonLevelfusionbarAlien(6);

                // aliencount1 rises by one while aliencount drops by two. For example, 4 and 11
                // become 5 and 9.
                PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") + 1);
                PlayerPrefs.SetInt("aliencount", PlayerPrefs.GetInt("aliencount") - 2);

                PlayerPrefs.SetInt("alien6", PlayerPrefs.GetInt("alien6") - 2);
                PlayerPrefs.SetInt("alien7", PlayerPrefs.GetInt("alien7") + 1);
                audio.PlayOneShot(IngameAudios[1]);
                PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
                // The first alien tier-7 discovery is handled by waitfor7AlienEnlarge after 3
                // seconds instead of the named popup.
                if (PlayerPrefs.GetInt("alien7Popup") == 0)
                {

                    PlayerPrefs.SetInt("alien7Popup", 1);
                    StartCoroutine(waitfor7AlienEnlarge(3f));

                }

                // The sevenAlienDuplicate object is parented to bgAlien1Screen at the saved box
                // position.
                GameObject sprite1 = Instantiate(sevenAlienDuplicate, this.transform.position, Quaternion.identity) as GameObject;
                sprite1.transform.parent = bgAlien1Screen.transform;
                sprite1.transform.localScale = new Vector3(1, 1, 1);
                sprite1.transform.localPosition = vectorBoxPosition;
                CommonSlider();

            }
            else
            {
                // Alien area-full variant, with only AreaFullpopupSprites[4] active.
                NarwhalFullPopUp.SetActive(true);

                AreaFullpopupSprites[0].SetActive(false);
                AreaFullpopupSprites[1].SetActive(false);
                AreaFullpopupSprites[2].SetActive(false);
                AreaFullpopupSprites[3].SetActive(false);
                AreaFullpopupSprites[4].SetActive(true);

            }

        }
        // Alien tiers 7 to 11 each take one slot from aliencount1 when they merge. alien8 maps to
        // discovery image 25.
        if (PlayerPrefs.GetInt("sevenAlienValue") >= 2)
        {

            commonAlienInstantiate(7);
            commonLevelfusionbarAlien(7);
            PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") - 1);
            PlayerPrefs.SetInt("alien7", PlayerPrefs.GetInt("alien7") - 2);
            PlayerPrefs.SetInt("alien8", PlayerPrefs.GetInt("alien8") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien8Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Cueth";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[25].SetActive(true);
                PlayerPrefs.SetInt("alien8Popup", 1);
            }
            CommonSlider();
        }
        // Alien 8 to 9. alien9 maps to discovery image 26.
        if (PlayerPrefs.GetInt("eightAlienValue") >= 2)
        {

            commonAlienInstantiate(8);
            commonLevelfusionbarAlien(8);
            PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") - 1);
            PlayerPrefs.SetInt("alien8", PlayerPrefs.GetInt("alien8") - 2);
            PlayerPrefs.SetInt("alien9", PlayerPrefs.GetInt("alien9") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien9Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Fitsbue";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[26].SetActive(true);
                PlayerPrefs.SetInt("alien9Popup", 1);
            }
            CommonSlider();

        }
        // Alien 9 to 10. alien10 maps to discovery image 27.
        if (PlayerPrefs.GetInt("nineAlienValue") >= 2)
        {

            commonAlienInstantiate(9);
            commonLevelfusionbarAlien(9);
            PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") - 1);
            PlayerPrefs.SetInt("alien9", PlayerPrefs.GetInt("alien9") - 2);
            PlayerPrefs.SetInt("alien10", PlayerPrefs.GetInt("alien10") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien10Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Crub";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[27].SetActive(true);
                PlayerPrefs.SetInt("alien10Popup", 1);
            }
            CommonSlider();

        }
        // Alien 10 to 11. alien11 maps to discovery image 28.
        if (PlayerPrefs.GetInt("tenAlienValue") >= 2)
        {

            commonAlienInstantiate(10);
            commonLevelfusionbarAlien(10);
            PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") - 1);
            PlayerPrefs.SetInt("alien10", PlayerPrefs.GetInt("alien10") - 2);
            PlayerPrefs.SetInt("alien11", PlayerPrefs.GetInt("alien11") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien11Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Statar";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[28].SetActive(true);
                PlayerPrefs.SetInt("alien11Popup", 1);
            }
            CommonSlider();

        }
        // Alien 11 to 12. alien12 maps to discovery image 29.
        if (PlayerPrefs.GetInt("elevenAlienValue") >= 2)
        {

            commonAlienInstantiate(11);
            commonLevelfusionbarAlien(11);
            PlayerPrefs.SetInt("aliencount1", PlayerPrefs.GetInt("aliencount1") - 1);
            PlayerPrefs.SetInt("alien11", PlayerPrefs.GetInt("alien11") - 2);
            PlayerPrefs.SetInt("alien12", PlayerPrefs.GetInt("alien12") + 1);
            PlayerPrefs.SetInt("totalmerge", PlayerPrefs.GetInt("totalmerge") + 1);
            audio.PlayOneShot(IngameAudios[1]);

            if (PlayerPrefs.GetInt("alien12Popup") == 0)
            {
                NewNarwhalPopup.SetActive(true);
                newNarwhalnameLabel.text = "Baens";
                blastEffect();
                for (int i = 0; i < newPopupNaewhal.Length; i++)
                {
                    newPopupNaewhal[i].SetActive(false);
                }
                newPopupNaewhal[29].SetActive(true);
                PlayerPrefs.SetInt("alien12Popup", 1);
            }
            CommonSlider();

        }
        // Alien tier 12 does not merge. It opens alienNarwhalPopup and zeroes its own counter, so
        // the popup opens once each time the counter reaches 2.
        if (PlayerPrefs.GetInt("tweleveAlienValue") >= 2)
        {
            alienNarwhalPopup.SetActive(true);
            PlayerPrefs.SetInt("tweleveAlienValue", 0);
        }
        // coin per sec titan

        if (PlayerPrefs.GetInt("atomicfevertimer") == 1)
        {

            // Atomic fever doubles the stored per-second income. The value is kept as a string and
            // parsed as a double, so "150" becomes "300".
            double shareInADay = double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) + double.Parse(PlayerPrefs.GetString("gamePerSecondValue"));
            PlayerPrefs.SetString("gamePerSecondValue", shareInADay.ToString());

            // With Atuna1 set, the label also shows the stored titanBonus percentage after the
            // coin rate.
            if (PlayerPrefs.GetInt("Atuna1") == 1)
            {
                gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec + " + PlayerPrefs.GetString("titanBonus") + " %";
            }
            else
            {
                gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
            }

            // atomicFusionTimerClick then runs every second, starting after one second.
            InvokeRepeating("atomicFusionTimerClick", 1, 1);
            // Clearing the flag makes the doubling and the repeating invoke happen once per
            // activation. Left at 1, income would double every frame and the timer would be
            // registered again on every frame.
            PlayerPrefs.SetInt("atomicfevertimer", 0);
        }

        // These helpers run every frame after all merges, so they see this frame's final counts.
        checkSpeciesActiveDeactive();
        OutfitItemCheckListUpdate();
        tutorialReleated();

        // The pill object is visible only while PillDelivery1 equals 1, and hidden for any other
        // value, including an unset key.
        if (PlayerPrefs.GetInt("PillDelivery1") == 1)
        {
            pillObject.SetActive(true);
        }
        else
        {
            pillObject.SetActive(false);
        }

        // atomic guide stars
        if (PlayerPrefs.GetInt("stars") == 1)
        {
            // One star: only the first star icon shows, the shark19 tab flag is set, and the
            // recreate-universe button stays in its inactive form.
            stars[0].SetActive(true);
            stars[1].SetActive(false);
            stars[2].SetActive(false);

            PlayerPrefs.SetInt("shark19Tab", 1);
            recreateUniverseActive.SetActive(false);
            recreateUniverseDeActive.SetActive(true);

            // oneTimeSlider is a field, so this extra CommonSlider call happens once per
            // GameManager instance, not once per frame.
            if (!oneTimeSlider)
            {
                CommonSlider();
                oneTimeSlider = true;
            }

        }
        else if (PlayerPrefs.GetInt("stars") == 2)
        {
            // Two stars: the first two icons show and the shark20 tab flag is set. Recreate
            // universe is still unavailable.
            stars[0].SetActive(true);
            stars[1].SetActive(true);
            stars[2].SetActive(false);

            PlayerPrefs.SetInt("shark20Tab", 1);
            recreateUniverseActive.SetActive(false);
            recreateUniverseDeActive.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("stars") >= 3)
        {
            // Three or more stars show every icon, set the shark21 tab flag, and switch to the
            // active recreate-universe button. A value of 0 matches no branch and leaves the icons
            // as they are.
            stars[0].SetActive(true);
            stars[1].SetActive(true);
            stars[2].SetActive(true);

            PlayerPrefs.SetInt("shark21Tab", 1);
            recreateUniverseActive.SetActive(true);
            recreateUniverseDeActive.SetActive(false);


        }

        // atomic sun object
        if (bg3Screen.activeSelf && PlayerPrefs.GetInt("sunObject") == 1 && !sunobjectbool)
        {
            // The sun appears once bg3Screen is active and the sunObject pref is 1. sunobjectbool
            // stops it being moved back to (0, 600, 0) on later frames.
            sunObject.SetActive(true);
            sunObject.transform.localPosition = new Vector3(0, 600, 0);
            sunobjectbool = true;

        }

        if (alienshipEffect)
        {
            // The flag is cleared right after starting the coroutine, so one request starts one
            // two-second effect rather than a new coroutine every frame.
            StartCoroutine(alienshipeffect(2f));
            alienshipEffect = false;
        }
        
        if (alienshipEffectAlien)
        {
            // Same one-shot pattern for the alien ship effect.
            StartCoroutine(alienshipEffectAliens(2f));
            alienshipEffectAlien = false;
        }


        if (PlayerPrefs.GetInt("alien6Popup") == 1)
        {
            // The alien upgrade tab is shown once alien tier 6 has been discovered, and hidden
            // otherwise. The notify icon appears only the first time, guarded by tutorial43.
            alienUpgradeTab.SetActive(true);

            if (PlayerPrefs.GetInt("tutorial43") == 0)
            {
                AlienupgradeNotifyIcon.SetActive(true);
                PlayerPrefs.SetInt("tutorial43", 1);
            }
        }
        else
        {
            alienUpgradeTab.SetActive(false);
        }


        if (bg4Screen.activeSelf && PlayerPrefs.GetInt("tutorial44") == 0)
        {
            // The first time bg4Screen is active, the holy narwhal popup opens once, guarded by
            // tutorial44.
            holynarwhalPopup.SetActive(true);
            PlayerPrefs.SetInt("tutorial44", 1);
        }

    }
}
