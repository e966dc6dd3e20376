/*
 * Animates three collapsible slider panels by reading saved PlayerPrefs flags and moving objects
 * one Time.deltaTime-scaled step toward target values on each call. For each active screen group
 * (earth, alien or titans), a 0/1 slider preference picks the direction. At 0, the planet object
 * (earth, mars or titans) rises toward a height cap and its slider background shrinks to a y scale
 * of 50. At 1, the object sinks back to y = 0 and the background grows toward a cap. The caps come
 * from if/else-if chains over unlock flags; the first matching branch wins, and caps never grow
 * further down a chain. Values that overshoot or already sit beyond a target are snapped to it, so
 * motion finishes only after repeated calls.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Reads PlayerPrefs fresh on every call and changes only transforms and active states; it
    /// never writes a preference. Each call advances things by one Time.deltaTime-sized step, so
    /// reaching a target takes many calls and a lone call barely moves anything. The sections run
    /// in order (earth, alien, then titans), and the titans part is guarded by early returns.
    /// </summary>
    private void CommonSlidermovement() {
      // sliderbg is pinned to local (0, 18, 0) on every call, before any screen check. Anything
      // else that moves it is overridden the next time this runs; only its scale is animated
      // below.
      sliderbg.transform.localPosition = new Vector3(0.0f, 18f, 0.0f);
      // The earth section runs if any one of the four bg screens is active. The slider preference
      // is then read in two separate ifs, not if/else. Nothing in between writes it, so at most
      // one block runs, and a value other than 0 or 1 leaves earth and sliderbg untouched.
      if (bg1Screen.activeSelf || bg2Screen.activeSelf || (bg3Screen.activeSelf || bg4Screen.activeSelf)) {
        // Slider 0: earth climbs toward a cap chosen from progress flags, while sliderbg's y scale
        // shrinks to 50.
        if (PlayerPrefs.GetInt("slider") == 0) {
          // With totalrecreation at 1 or more, caps depend on Tab flags plus shark15Popup and
          // shark13Popup, and the Popup-only chain below is skipped entirely. This chain has no
          // final else, so if none of its four tests match, nothing in the earth section moves.
          if (PlayerPrefs.GetInt("totalrecreation") >= 1) {
            // The fullest set comes first: shark19Tab, shark15Popup, shark13Popup, shark7Tab and
            // shark1Tab together give the highest cap, 350. Later branches test fewer flags and
            // have lower caps. Moving a branch with fewer flags above this one would catch players
            // who should reach 350.
            if (PlayerPrefs.GetInt("shark19Tab") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1) && PlayerPrefs.GetInt("shark1Tab") == 1) {
              // Translate defaults to Space.Self, so earth moves in world units along its own up
              // axis, while the stop test reads localPosition.y. The number of calls needed to
              // reach 350 therefore depends on the parent's scale. A last step that carries y past
              // 350 is snapped back by the else branch on the next call.
              if (earth.transform.localPosition.y < 350.0) {
                // Deactivating and then reactivating always leaves earth active whatever its prior
                // state. In Unity this also runs OnDisable and then OnEnable on its components on
                // each call. The same pair precedes every transform change in this method.
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.up * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                // Any y at or above 350 is snapped to exactly 350 at once, including a higher
                // value left from another state. Only upward motion is animated in this direction.
                earth.transform.localPosition = new Vector3(0.0f, 350f, 0.0f);
              }
              // sliderbg's y scale falls at 300 per second. Example: at deltaTime 0.02 each call
              // removes 6, so going from 240 to 50 takes about 32 calls, roughly 0.64 s. A step
              // from 53 lands on 47, and the next call clamps it to 50.
              if (sliderbg.transform.localScale.y > 50.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                // x and z scale are forced to 1 on every step; only y carries the old value
                // forward.
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark13Tab") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1) {
              if (earth.transform.localPosition.y < 280.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.up * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 280f, 0.0f);
              }
              if (sliderbg.transform.localScale.y > 50.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && (PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)) {
              if (earth.transform.localPosition.y < 210.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.up * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 210f, 0.0f);
              }
              if (sliderbg.transform.localScale.y > 50.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1) {
              if (earth.transform.localPosition.y < 140.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.up * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 140f, 0.0f);
              }
              if (sliderbg.transform.localScale.y > 50.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
              }
            }
          } else if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y < 350.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 350f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y < 280.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 280f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && (PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("firstsharkGiven") == 1)) {
            if (earth.transform.localPosition.y < 210.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 210f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y < 210.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 210f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y < 70.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 70f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y < 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y > 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else {
            earthSlideObjects[0].SetActive(false);
            earthSlideObjects[1].SetActive(false);
            earthSlideObjects[2].SetActive(false);
            earthSlideObjects[3].SetActive(false);
            earthSlideObjects[4].SetActive(false);
            earthSlideObjects[5].SetActive(false);
            earthbar.SetActive(false);
          }
        }
        // Slider 1 reverses the motion: earth sinks to y = 0 and sliderbg's y scale grows toward a
        // cap picked from the same flag chains.
        if (PlayerPrefs.GetInt("slider") == 1) {
          // As in slider 0, this chain has no else, so unmatched flags leave everything as it is.
          if (PlayerPrefs.GetInt("totalrecreation") >= 1) {
            // Same flags as the slider-0 top branch; here the growing bar caps at 240.
            if (PlayerPrefs.GetInt("shark19Tab") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1) && PlayerPrefs.GetInt("shark1Tab") == 1) {
              // Every slider-1 branch sends earth down by Vector3.down * Time.deltaTime while y is
              // above 0, then pins it to the origin. A step that dips below 0 is corrected to
              // exactly 0 on the next call.
              if (earth.transform.localPosition.y > 0.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.down * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
              }
              // The bar grows at 300 per second. Example: at deltaTime 0.016 each call adds 4.8,
              // so going from 50 to 240 takes about 40 calls. A value already above 240 is cut
              // straight to 240.
              if (sliderbg.transform.localScale.y < 240.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 240f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark13Tab") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1) {
              if (earth.transform.localPosition.y > 0.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.down * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
              }
              if (sliderbg.transform.localScale.y < 205.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 205f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && (PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)) {
              earthbar.SetActive(true);
              earthSlideObjects[0].SetActive(true);
              earthSlideObjects[1].SetActive(true);
              earthSlideObjects[2].SetActive(false);
              if (earth.transform.localPosition.y > 0.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.down * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
              }
              // The bar caps at 165 for this flag set.
              if (sliderbg.transform.localScale.y < 165.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 165f, 1f);
              }
            } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1) {
              if (earth.transform.localPosition.y > 0.0) {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.Translate(Vector3.down * Time.deltaTime);
              } else {
                earth.SetActive(false);
                earth.SetActive(true);
                earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
              }
              if (sliderbg.transform.localScale.y < 125.0) {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
              } else {
                sliderbg.SetActive(false);
                sliderbg.SetActive(true);
                sliderbg.transform.localScale = new Vector3(1f, 125f, 1f);
              }
            }
          } else if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 240.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 240f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) && PlayerPrefs.GetInt("sunObject") == 2) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 205.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 205f, 1f);
            }
            // titanNotifyIcon is shown while tutorial15 is still 0. This method never sets it
            // inactive again.
            if (PlayerPrefs.GetInt("tutorial15") == 0)
              titanNotifyIcon.SetActive(true);
          } else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && (PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("firstsharkGiven") == 1)) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 165.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 165f, 1f);
            }
            if (PlayerPrefs.GetInt("tutorial16") == 0)
              alienNotifyIcon.SetActive(true);
          } else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 125.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 125f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 85.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 85f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark1Popup") == 1) {
            if (earth.transform.localPosition.y > 0.0) {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              earth.SetActive(false);
              earth.SetActive(true);
              earth.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbg.transform.localScale.y < 50.0) {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, sliderbg.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbg.SetActive(false);
              sliderbg.SetActive(true);
              sliderbg.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          }
        }
      }
      // The alien section runs independently of the earth one, so both can act in the same call if
      // their screens are active together. It uses mars, sliderbgAlien and the Alienslider
      // preference in the same two-separate-ifs pattern, so values other than 0 or 1 do nothing.
      if (bgAlien1Screen.activeSelf || bgAlien2Screen.activeSelf) {
        if (PlayerPrefs.GetInt("Alienslider") == 0) {
          // shark15Popup, sunObject == 2 and alien7Popup together let mars rise to 210.
          if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2 && PlayerPrefs.GetInt("alien7Popup") == 1) {
            if (mars.transform.localPosition.y < 210.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 210f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y > 50.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2) {
            if (mars.transform.localPosition.y < 140.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 140f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y > 50.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else if (PlayerPrefs.GetInt("alien7Popup") == 1) {
            if (mars.transform.localPosition.y < 140.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 140f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y > 50.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          } else {
            if (mars.transform.localPosition.y < 70.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.up * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 70f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y > 50.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + -Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 50f, 1f);
            }
          }
        }
        // Reverse motion for the alien screens: mars goes down to 0, and sliderbgAlien grows to
        // 160, 130, 130 or 90 following the same flag order.
        if (PlayerPrefs.GetInt("Alienslider") == 1) {
          if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2 && PlayerPrefs.GetInt("alien7Popup") == 1) {
            if (mars.transform.localPosition.y > 0.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            // Example: at deltaTime 0.02 each call adds 6, so the bar grows from 50 to 160 in
            // about 19 calls. A value above 160 is cut to 160 at once.
            if (sliderbgAlien.transform.localScale.y < 160.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 160f, 1f);
            }
          } else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2) {
            if (mars.transform.localPosition.y > 0.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y < 130.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 130f, 1f);
            }
          } else if (PlayerPrefs.GetInt("alien7Popup") == 1) {
            if (mars.transform.localPosition.y > 0.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y < 130.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 130f, 1f);
            }
          } else {
            if (mars.transform.localPosition.y > 0.0) {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.Translate(Vector3.down * Time.deltaTime);
            } else {
              mars.SetActive(false);
              mars.SetActive(true);
              mars.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
            }
            if (sliderbgAlien.transform.localScale.y < 90.0) {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, sliderbgAlien.transform.localScale.y + Time.deltaTime * 300f, 1f);
            } else {
              sliderbgAlien.SetActive(false);
              sliderbgAlien.SetActive(true);
              sliderbgAlien.transform.localScale = new Vector3(1f, 90f, 1f);
            }
          }
        }
      }
      // The method exits here when the titans screen is hidden, after the earth and alien sections
      // have already acted. Anything placed below this line runs only while the titans screen is
      // active.
      if (!titansScreen.activeSelf)
        return;
      // Titans have no flag chain: the rise is fixed at a cap of 140, and sliderbgTitans shrinks
      // to 50.
      if (PlayerPrefs.GetInt("Titansslider") == 0) {
        if (titans.transform.localPosition.y < 140.0) {
          titans.SetActive(false);
          titans.SetActive(true);
          titans.transform.Translate(Vector3.up * Time.deltaTime);
        } else {
          titans.SetActive(false);
          titans.SetActive(true);
          titans.transform.localPosition = new Vector3(0.0f, 140f, 0.0f);
        }
        if (sliderbgTitans.transform.localScale.y > 50.0) {
          sliderbgTitans.SetActive(false);
          sliderbgTitans.SetActive(true);
          sliderbgTitans.transform.localScale = new Vector3(1f, sliderbgTitans.transform.localScale.y + -Time.deltaTime * 300f, 1f);
        } else {
          sliderbgTitans.SetActive(false);
          sliderbgTitans.SetActive(true);
          sliderbgTitans.transform.localScale = new Vector3(1f, 50f, 1f);
        }
      }
      // Any Titansslider value other than 1 returns here, so after a slider-0 run the method ends
      // without touching titans again.
      if (PlayerPrefs.GetInt("Titansslider") != 1)
        return;
      // titans sinks to y = 0 while sliderbgTitans grows at 300 per second to a fixed 130. From 50
      // that is 80 units, about 0.27 s of calls.
      if (titans.transform.localPosition.y > 0.0) {
        titans.SetActive(false);
        titans.SetActive(true);
        titans.transform.Translate(Vector3.down * Time.deltaTime);
      } else {
        titans.SetActive(false);
        titans.SetActive(true);
        titans.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
      }
      // A scale already above 130, for example from a larger value set elsewhere, is cut to 130 on
      // the first call.
      if (sliderbgTitans.transform.localScale.y < 130.0) {
        sliderbgTitans.SetActive(false);
        sliderbgTitans.SetActive(true);
        sliderbgTitans.transform.localScale = new Vector3(1f, sliderbgTitans.transform.localScale.y + Time.deltaTime * 300f, 1f);
      } else {
        sliderbgTitans.SetActive(false);
        sliderbgTitans.SetActive(true);
        sliderbgTitans.transform.localScale = new Vector3(1f, 130f, 1f);
      }
    }
}
