/*
 * Shows, hides and stacks the entries of two vertical lists in a slider panel, driven only by
 * saved PlayerPrefs flags and by which background screens are active. When one of the four earth
 * screens is active, the "slider" key picks one of two layouts. A chain of unlock checks then runs
 * from the most unlocked state to the least, and the first match decides which of the six earth
 * entries and the bar are visible. Visible entries sit on rows 70 units apart: -20, -90, -160,
 * -230, -300, -370. The four mars entries follow the same scheme, keyed by "Alienslider", when
 * either alien screen is active. No preference is written; only object activity and local
 * positions change.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Returns nothing and works only through side effects, so it can be called again whenever
	/// flags or screens change to rebuild the lists. It indexes earthSlideObjects up to 5 and
	/// marsSlideObjects up to 3, so those arrays need at least six and four elements when their
	/// sections run, or an IndexOutOfRangeException is thrown. Each entry only moves on its local y
	/// axis; x and z are always written as 0.
	/// </summary>
	public void CommonSlider()
	{
		// Runs before any screen check, so the background is moved to (0, 18, 0) on every call,
		// even when no earth or alien screen is active and nothing else changes.
		this.sliderbg.transform.localPosition = new Vector3(0f, 18f, 0f);
		// Uses activeSelf, the object's own flag, rather than activeInHierarchy. A screen whose
		// flag is on still counts here even if a parent is inactive.
		if (this.bg1Screen.activeSelf || this.bg2Screen.activeSelf || this.bg3Screen.activeSelf || this.bg4Screen.activeSelf)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so a save that never stored "slider"
			// gets this layout. In it, the entry paired with the active screen moves to the lowest
			// occupied row: bg1 to entry 5, bg2 to 4, bg3 to 3, bg4 to 2. A stored value other
			// than 0 or 1 matches neither block, and the earth entries are left untouched.
			if (PlayerPrefs.GetInt("slider") == 0)
			{
				Debug.Log("up");
				// With "totalrecreation" at 1 or more, shark19, shark7 and shark1 are tested by
				// their Tab keys, while shark15 and shark13 still use their Popup keys. This chain
				// has no final else, so when none of its four checks pass, the bar and the entries
				// keep whatever state they already had.
				if (PlayerPrefs.GetInt("totalrecreation") >= 1)
				{
					// The conditions only ever drop requirements from one check to the next, so
					// their order matters. Moving a looser check above a stricter one would stop
					// the stricter branch from ever being reached.
					if (PlayerPrefs.GetInt("shark19Tab") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// The most complete state shows all six entries. Entries 0 and 1 always
						// take the top two rows, and only entries 2 to 5 are reordered per screen
						// below.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(true);
						this.earthSlideObjects[3].SetActive(true);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						// Screens are tested in the order bg4, bg3, bg2, bg1, so if several are
						// active the first in that order decides. Worked example for bg4: entry 2
						// goes to the bottom row at -370, and entries 5, 3 and 4 fill -160, -230
						// and -300.
						if (this.bg4Screen.activeSelf)
						{
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -370f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
						}
						else if (this.bg3Screen.activeSelf)
						{
							// For bg3, entry 3 goes to the bottom at -370 and entry 5 takes the
							// row it would have had, -230.
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -370f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
						}
						else if (this.bg2Screen.activeSelf)
						{
							// For bg2, entries 4 and 5 swap, so entry 4 sits lowest at -370.
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -370f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							// For bg1, entries 2 to 5 stay in plain index order, which already
							// puts entry 5 lowest.
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark13Tab") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// Reached when shark19Tab is not 1 but shark13Tab is. Entry 2 is hidden,
						// so entries 3 to 5 share the three rows -160 to -300. Only bg3, bg2 and
						// bg1 get placements; with bg4 active, entries 3 to 5 keep their earlier
						// positions.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(true);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						// Same rule over three rows: bg3 puts entry 3 at -300, bg2 puts entry 4 at
						// -300, bg1 puts entry 5 at -300. The other two fill -160 and -230 in
						// index order.
						if (this.bg3Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
						}
						else if (this.bg2Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// Reached when shark13Tab is also unset. Entries 2 and 3 are hidden, and
						// entries 4 and 5 use rows -160 and -230.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(false);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						// bg2 sends entry 4 to -230 with entry 5 above it; bg1 does the reverse.
						// Other screens leave the two entries where they were.
						if (this.bg2Screen.activeSelf)
						{
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// With only shark15Popup, shark13Popup and shark1Tab, entry 5 is the only
						// visible entry below the top two. It is placed at -160 only when bg1 is
						// active.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(false);
						this.earthSlideObjects[4].SetActive(false);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
						}
					}
				}
				else if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Without "totalrecreation", only Popup keys are tested. With all five set,
					// the placements match the complete Tab-based branch above, entry for entry.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(true);
					this.earthSlideObjects[2].SetActive(true);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					// Same screen-to-bottom rule as before: bg4 puts entry 2 at -370, bg3 entry 3,
					// bg2 entry 4, bg1 entry 5.
					if (this.bg4Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -370f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -370f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -370f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Reached when shark19Popup is not 1. This layout does not look at
					// "sunObject"; the layout-1 counterpart also needs it to be 2.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(true);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					// bg3 puts entry 3 lowest at -300, bg2 puts entry 4 there, and bg1 keeps index
					// order, so entry 5 is lowest. There is no bg4 case.
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("firstsharkGiven") == 1)
				{
					// Reached without shark15Popup (or after the checks above failed) but with
					// "firstsharkGiven" at 1. Entry 1 is hidden, so entries 3 to 5 move up one row
					// to -90, -160 and -230 under entry 0 at -20.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					// Example for bg3: entry 3 goes to -230, the lowest row used here, and entries
					// 5 and 4 take -90 and -160.
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Same Popup flags without "firstsharkGiven". Entry 0 is hidden as well; its
					// position is still written, and entries 3 to 5 use the same three rows as the
					// branch above.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// With only shark7Popup and shark1Popup, two entries are visible and take the
					// top rows -20 and -90.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(false);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					// bg2 puts entry 4 on the lower row (-90) and entry 5 on top; bg1 puts entry 5
					// lower. The order of the two writes in the bg2 branch has no effect.
					if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// With only shark1Popup, the bar is hidden but entry 5 stays visible. It is
					// moved to the top row only when bg1 is active.
					this.earthbar.SetActive(false);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(false);
					this.earthSlideObjects[4].SetActive(false);
					this.earthSlideObjects[5].SetActive(true);
					if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -20f, 0f);
					}
				}
				else
				{
					// Fallback for a save where none of the checked keys is 1; a fresh save lands
					// here because GetInt returns 0 for every absent key. All six entries and the
					// bar are hidden.
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(false);
					this.earthSlideObjects[4].SetActive(false);
					this.earthSlideObjects[5].SetActive(false);
					this.earthbar.SetActive(false);
				}
			}
			// A separate if rather than an else. Nothing between the two reads writes "slider", so
			// at most one of the two layout blocks runs per call.
			if (PlayerPrefs.GetInt("slider") == 1)
			{
				Debug.Log("down");
				// Layout 1 repeats the branch structure of layout 0, but every screen case writes
				// the same plain index order. Unlike layout 0, its non-"totalrecreation" chain has
				// no final else, so with shark1Popup unset the entries and the bar keep their
				// previous state.
				if (PlayerPrefs.GetInt("totalrecreation") >= 1)
				{
					if (PlayerPrefs.GetInt("shark19Tab") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// The outer check guarantees one of bg1 to bg4 is active, so one of the
						// four identical placements below always runs: entry 2 at -160 down to
						// entry 5 at -370.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(true);
						this.earthSlideObjects[3].SetActive(true);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						if (this.bg4Screen.activeSelf)
						{
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
						}
						else if (this.bg3Screen.activeSelf)
						{
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
						}
						else if (this.bg2Screen.activeSelf)
						{
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark13Tab") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// Entry 2 is hidden, and entries 3 to 5 take -160, -230 and -300 on bg3,
						// bg2 and bg1. bg4 has no case, so on that screen they keep their previous
						// rows.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(true);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						if (this.bg3Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
						}
						else if (this.bg2Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Tab") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// Entries 4 and 5 go to -160 and -230 in index order on both bg2 and bg1.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(false);
						this.earthSlideObjects[4].SetActive(true);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						if (this.bg2Screen.activeSelf)
						{
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
						}
						else if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
						}
					}
					else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark1Tab") == 1)
					{
						// Entry 5 is placed at -160 only on bg1; on other screens it stays where
						// it was.
						this.earthbar.SetActive(true);
						this.earthSlideObjects[0].SetActive(true);
						this.earthSlideObjects[1].SetActive(true);
						this.earthSlideObjects[2].SetActive(false);
						this.earthSlideObjects[3].SetActive(false);
						this.earthSlideObjects[4].SetActive(false);
						this.earthSlideObjects[5].SetActive(true);
						this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
						if (this.bg1Screen.activeSelf)
						{
							this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
						}
					}
				}
				else if (PlayerPrefs.GetInt("shark19Popup") == 1 && PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Complete Popup-only state: all six entries are visible and placed in index
					// order from -20 to -370, whatever screen is active.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(true);
					this.earthSlideObjects[2].SetActive(true);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					if (this.bg4Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
					}
					else if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -300f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -370f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2)
				{
					// In this layout the branch also needs "sunObject" to equal 2. With
					// shark15Popup set but "sunObject" not 2, control falls through to the
					// "firstsharkGiven" check below, which hides entry 1.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(true);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.earthSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -300f, 0f);
					}
					// "tutorial15" at 0, which includes an absent key, turns titanNotifyIcon on.
					// This method only ever activates the icon and never hides it.
					if (PlayerPrefs.GetInt("tutorial15") == 0)
					{
						this.titanNotifyIcon.SetActive(true);
					}
				}
				else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1 && PlayerPrefs.GetInt("firstsharkGiven") == 1)
				{
					// Entry 1 is hidden, so entries 3 to 5 take -90, -160 and -230 beneath entry
					// 0, in the same order on every listed screen.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(true);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					// alienNotifyIcon follows the same one-way rule, keyed by "tutorial16".
					if (PlayerPrefs.GetInt("tutorial16") == 0)
					{
						this.alienNotifyIcon.SetActive(true);
					}
				}
				else if (PlayerPrefs.GetInt("shark13Popup") == 1 && PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Entries 0 to 2 are all hidden here. Unlike layout 0, entries 3 to 5 move up
					// to the top rows -20, -90 and -160. Entry 0's position is still written even
					// though it is hidden.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(true);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					this.earthSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					if (this.bg3Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[3].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark7Popup") == 1 && PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Both bg2 and bg1 give the same result: entry 4 at -20 and entry 5 at -90.
					this.earthbar.SetActive(true);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(false);
					this.earthSlideObjects[4].SetActive(true);
					this.earthSlideObjects[5].SetActive(true);
					if (this.bg2Screen.activeSelf)
					{
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
					else if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[4].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark1Popup") == 1)
				{
					// Only entry 5 stays visible and the bar is hidden. Its row is set to -20 only
					// when bg1 is active.
					this.earthbar.SetActive(false);
					this.earthSlideObjects[0].SetActive(false);
					this.earthSlideObjects[1].SetActive(false);
					this.earthSlideObjects[2].SetActive(false);
					this.earthSlideObjects[3].SetActive(false);
					this.earthSlideObjects[4].SetActive(false);
					this.earthSlideObjects[5].SetActive(true);
					if (this.bg1Screen.activeSelf)
					{
						this.earthSlideObjects[5].transform.localPosition = new Vector3(0f, -20f, 0f);
					}
				}
			}
		}
		// This block is independent of the earth block, so one call can update both lists if earth
		// and alien screens are active together. earthbar is not touched here.
		if (this.bgAlien1Screen.activeSelf || this.bgAlien2Screen.activeSelf)
		{
			// An absent "Alienslider" reads as 0 and selects this layout. Here the entry paired
			// with the active alien screen goes lowest: bgAlien1 to entry 3, bgAlien2 to entry 2.
			// Entries 0 and 3 are shown in every branch of both layouts.
			if (PlayerPrefs.GetInt("Alienslider") == 0)
			{
				// All three flags set: shark15Popup, "sunObject" equal to 2, and alien7Popup. All
				// four mars entries are shown, with entries 0 and 1 fixed on the top two rows.
				if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2 && PlayerPrefs.GetInt("alien7Popup") == 1)
				{
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(true);
					this.marsSlideObjects[2].SetActive(true);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					// bgAlien1 keeps index order, so entry 3 is lowest at -230.
					if (this.bgAlien1Screen.activeSelf)
					{
						this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
					}
					// A separate if, not an else, so if both alien screens are active this later
					// write stands. Example for bgAlien2: entry 2 goes to -230 and entry 3 to
					// -160.
					if (this.bgAlien2Screen.activeSelf)
					{
						this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -230f, 0f);
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2)
				{
					// Without alien7Popup, entry 2 is hidden. Entry 3 moves to -160 only on
					// bgAlien1; on bgAlien2 it keeps its previous row.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(true);
					this.marsSlideObjects[2].SetActive(false);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					if (this.bgAlien1Screen.activeSelf)
					{
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
				}
				else if (PlayerPrefs.GetInt("alien7Popup") == 1)
				{
					// Only alien7Popup set: entry 1 is hidden, and entries 2 and 3 share -90 and
					// -160 under entry 0.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(false);
					this.marsSlideObjects[2].SetActive(true);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					// bgAlien1 puts entry 3 lowest at -160. The following separate if lets
					// bgAlien2 override this and put entry 2 lowest instead.
					if (this.bgAlien1Screen.activeSelf)
					{
						this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -90f, 0f);
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
					}
					if (this.bgAlien2Screen.activeSelf)
					{
						this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
				}
				else
				{
					// Fallback when none of the flags match, as on a fresh save: only entries 0
					// and 3 are shown. Their rows are set only when bgAlien1 is active.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(false);
					this.marsSlideObjects[2].SetActive(false);
					this.marsSlideObjects[3].SetActive(true);
					if (this.bgAlien1Screen.activeSelf)
					{
						this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
						this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
					}
				}
			}
			// Layout 1 ignores which alien screen is active. Each branch writes rows directly in
			// index order.
			if (PlayerPrefs.GetInt("Alienslider") == 1)
			{
				if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2 && PlayerPrefs.GetInt("alien7Popup") == 1)
				{
					// All four entries are stacked from -20 to -230 in index order.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(true);
					this.marsSlideObjects[2].SetActive(true);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -160f, 0f);
					this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -230f, 0f);
				}
				else if (PlayerPrefs.GetInt("shark15Popup") == 1 && PlayerPrefs.GetInt("sunObject") == 2)
				{
					// Entry 2 is hidden, and entry 3 moves up to -160, directly under entry 1.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(true);
					this.marsSlideObjects[2].SetActive(false);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[1].transform.localPosition = new Vector3(0f, -90f, 0f);
					this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
				}
				else if (PlayerPrefs.GetInt("alien7Popup") == 1)
				{
					// Entry 1 is hidden, so entries 2 and 3 move up to -90 and -160.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(false);
					this.marsSlideObjects[2].SetActive(true);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[2].transform.localPosition = new Vector3(0f, -90f, 0f);
					this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -160f, 0f);
				}
				else
				{
					// The fallback shows only entries 0 and 3, on the top two rows -20 and -90.
					this.marsSlideObjects[0].SetActive(true);
					this.marsSlideObjects[1].SetActive(false);
					this.marsSlideObjects[2].SetActive(false);
					this.marsSlideObjects[3].SetActive(true);
					this.marsSlideObjects[0].transform.localPosition = new Vector3(0f, -20f, 0f);
					this.marsSlideObjects[3].transform.localPosition = new Vector3(0f, -90f, 0f);
				}
			}
		}
	}
}
