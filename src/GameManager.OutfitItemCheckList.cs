/*
 * Refreshes the outfit and shop screens and awards three achievements, all driven by integer flags
 * stored in PlayerPrefs. It first raises checkoutfitBool on every element of eighteen object
 * arrays. It then shows, hides and stacks two lists of tab objects at fixed vertical offsets,
 * depending on whether "firstsharkGiven" is 1. Next it runs key scans in a fixed order: one
 * "Narwhal Hats" test, three "Narwhal Parade" tests and three "The Party" tests. Each passing test
 * writes a lasting achievement key and, only the first time, fills one shared label and shows one
 * shared popup, so a later win in the same call replaces earlier text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	// Call this method to check what items have been purchased from the store.
	public void OutfitItemCheckList()
	{
		// Sets checkoutfitBool to true on every element of the first array. Nothing in these loops
		// reads purchase data, so each element is flagged whether or not it was bought, and
		// whatever acts on the flag happens outside this method. An empty array skips its loop. If
		// the field itself is null, reading Length throws a NullReferenceException and nothing
		// after that point runs: no tab layout and no achievement check.
		for (int i = 0; i < myScriptObjectsShark1.Length; i++)
			myScriptObjectsShark1[i].checkoutfitBool = true;
		// Same pass over the second array. The eighteen loops run strictly in order, so an
		// exception here would leave array 1 already flagged and arrays 3 to 18 untouched.
		for (int i = 0; i < myScriptObjectsShark2.Length; i++)
			myScriptObjectsShark2[i].checkoutfitBool = true;
		// Third array. Arrays 1 and 2 are fully flagged by the time this loop starts, so a failure
		// at this point leaves the flags partly updated rather than rolled back.
		for (int i = 0; i < myScriptObjectsShark3.Length; i++)
			myScriptObjectsShark3[i].checkoutfitBool = true;
		// Fourth array. Each loop is bounded by its own array's Length, so the arrays may hold
		// different numbers of elements. A 0-length array costs nothing and flags nothing.
		for (int i = 0; i < myScriptObjectsShark4.Length; i++)
			myScriptObjectsShark4[i].checkoutfitBool = true;
		// Fifth array, flagged the same way. The value written is the constant true, so calling
		// the method repeatedly leaves the same flags as calling it once.
		for (int i = 0; i < myScriptObjectsShark5.Length; i++)
			myScriptObjectsShark5[i].checkoutfitBool = true;
		// Sixth array. No loop ever sets the flag back to false, so an element whose flag was
		// cleared elsewhere is raised again on every call of this method.
		for (int i = 0; i < myScriptObjectsShark6.Length; i++)
			myScriptObjectsShark6[i].checkoutfitBool = true;
		// Seventh array. Like the others, it is indexed from 0 to Length - 1, so an array of 5
		// elements has indices 0 through 4 set and no more.
		for (int i = 0; i < myScriptObjectsShark7.Length; i++)
			myScriptObjectsShark7[i].checkoutfitBool = true;
		// Eighth array. The loop variable is declared anew in each for statement and carries
		// nothing over, so each pass starts again at index 0.
		for (int i = 0; i < myScriptObjectsShark8.Length; i++)
			myScriptObjectsShark8[i].checkoutfitBool = true;
		// Ninth array, halfway through the eighteen. An exception here would leave arrays 1 to 8
		// flagged and arrays 10 to 18 as they were before the call.
		for (int i = 0; i < myScriptObjectsShark9.Length; i++)
			myScriptObjectsShark9[i].checkoutfitBool = true;
		// Tenth array. The arrays are separate fields rather than one nested collection, so an
		// added array would need its own loop here to be flagged as well.
		for (int i = 0; i < myScriptObjectsShark10.Length; i++)
			myScriptObjectsShark10[i].checkoutfitBool = true;
		// Eleventh array. Each element receives the same value independently of the others, so
		// element order within the array has no effect on the result.
		for (int i = 0; i < myScriptObjectsShark11.Length; i++)
			myScriptObjectsShark11[i].checkoutfitBool = true;
		// Twelfth array. Because nothing here reads PlayerPrefs, the flags are raised even on a
		// fresh install where no purchase key exists yet.
		for (int i = 0; i < myScriptObjectsShark12.Length; i++)
			myScriptObjectsShark12[i].checkoutfitBool = true;
		// Thirteenth array. The work grows linearly with the total element count of all eighteen
		// arrays; for example, 18 arrays of 10 elements each mean 180 assignments per call.
		for (int i = 0; i < myScriptObjectsShark13.Length; i++)
			myScriptObjectsShark13[i].checkoutfitBool = true;
		// Fourteenth array, flagged unconditionally like the rest. Its contents are not checked
		// before being written, so every element present is reached.
		for (int i = 0; i < myScriptObjectsShark14.Length; i++)
			myScriptObjectsShark14[i].checkoutfitBool = true;
		// Fifteenth array. With three arrays still to go, a failure here would still leave the tab
		// layout and every achievement check unrun.
		for (int i = 0; i < myScriptObjectsShark15.Length; i++)
			myScriptObjectsShark15[i].checkoutfitBool = true;
		// Sixteenth array. Its bound is its own Length and not that of an earlier array, so arrays
		// of different sizes cannot make one loop run past another array's end.
		for (int i = 0; i < myScriptObjectsShark16.Length; i++)
			myScriptObjectsShark16[i].checkoutfitBool = true;
		// Seventeenth array, handled exactly as the sixteen before it, with one true written per
		// element and no condition.
		for (int i = 0; i < myScriptObjectsShark17.Length; i++)
			myScriptObjectsShark17[i].checkoutfitBool = true;
		// Eighteenth and last array. Once this loop finishes, every array is flagged and the
		// method moves on to the tab layout, which does not depend on any flag set above.
		for (int i = 0; i < myScriptObjectsShark18.Length; i++)
			myScriptObjectsShark18[i].checkoutfitBool = true;


		// Chooses between two tab layouts. PlayerPrefs.GetInt returns 0 for a key that has never
		// been written, so on a fresh install, or after the prefs are cleared, the else branch
		// runs. Only a stored value of exactly 1 selects the full layout; any other number, such
		// as 2, also falls into the else branch.
		if (PlayerPrefs.GetInt("firstsharkGiven") == 1)
		{
			// The alien tab is shown only in this branch and hidden in the other. Its visibility
			// therefore follows the "firstsharkGiven" value on every call, whatever state it was
			// left in before.
			sharkpediaAlienTab.SetActive (true);

			// Activates every shop tab, however many the array holds, while only the first four
			// are positioned below. A fifth or later tab would become visible at whatever position
			// it already had.
			for (int i = 0; i < EarthShoptabs.Length; i++) 
			EarthShoptabs [i].SetActive (true);
			// Stacks the four shop tabs downward from y = -720 in 90-unit steps, in the parent's
			// local space. x and z are set to 0, so only the vertical offset differs between tabs.
			// These fixed indices need EarthShoptabs to hold at least four elements; with fewer,
			// an IndexOutOfRangeException stops the method before any achievement check.
			EarthShoptabs [0].transform.localPosition = new Vector3 (0f, -720f, 0f);
			// Second slot: -720 - 90 = -810. In the else branch this slot is taken by tab 3
			// instead, because tabs 0 and 1 are hidden there.
			EarthShoptabs [1].transform.localPosition = new Vector3 (0f, -810f, 0f);
			// Third slot: -720 - 2 × 90 = -900. In the else branch this same tab moves up to -720,
			// two slots higher, because both tabs above it are hidden.
			EarthShoptabs [2].transform.localPosition = new Vector3 (0f, -900f, 0f);
			// Fourth slot: -720 - 3 × 90 = -990, the lowest shop tab in this layout. The outfit
			// list below starts 180 units further down, at -1170.
			EarthShoptabs [3].transform.localPosition = new Vector3 (0f, -990f, 0f);

			// Activates all outfit tabs. The thirteen fixed positions that follow need the array
			// to hold at least thirteen elements; with fewer, indexing [12] throws and the
			// achievement checks are never reached.
			for (int i = 0; i < outfitTabsActiveDeactive.Length; i++) 
				outfitTabsActiveDeactive [i].SetActive (true);
			// Outfit tabs are stacked with the same 90-unit step as the shop tabs, starting at y =
			// -1170. Tab k lands at -1170 - 90k, so tab 0 is at -1170 and tab 12 at -2250.
			outfitTabsActiveDeactive [0].transform.localPosition = new Vector3 (0f, -1170f, 0f);
			// Tab 1: -1170 - 90 = -1260. It is one of the tabs hidden in the else branch, where it
			// is left unpositioned.
			outfitTabsActiveDeactive [1].transform.localPosition = new Vector3 (0f, -1260f, 0f);
			// Tab 2: -1170 - 180 = -1350. Tabs 0 to 2 are the three leading tabs that the else
			// branch hides.
			outfitTabsActiveDeactive [2].transform.localPosition = new Vector3 (0f, -1350f, 0f);
			// Tab 3: -1170 - 270 = -1440. In the else branch this tab moves to -1170, three slots
			// higher, because tabs 0, 1 and 2 are hidden there.
			outfitTabsActiveDeactive [3].transform.localPosition = new Vector3 (0f, -1440f, 0f);
			// Tab 4: -1170 - 360 = -1530. In the else branch it sits at -1260, still three slots
			// higher for the same reason.
			outfitTabsActiveDeactive [4].transform.localPosition = new Vector3 (0f, -1530f, 0f);
			// Tab 5: -1170 - 450 = -1620, compared with -1350 in the else branch.
			outfitTabsActiveDeactive [5].transform.localPosition = new Vector3 (0f, -1620f, 0f);
			// Tab 6: -1170 - 540 = -1710. In the else branch that same offset goes to tab 11
			// instead, and tab 6 sits at -1440.
			outfitTabsActiveDeactive [6].transform.localPosition = new Vector3 (0f, -1710f, 0f);
			// Tab 7: -1170 - 630 = -1800, against -1530 in the else branch.
			outfitTabsActiveDeactive [7].transform.localPosition = new Vector3 (0f, -1800f, 0f);
			// Tab 8: -1170 - 720 = -1890. It is the last tab of the run that stays visible in both
			// branches, before the gap the else branch leaves at 9 and 10.
			outfitTabsActiveDeactive [8].transform.localPosition = new Vector3 (0f, -1890f, 0f);
			// Tab 9: -1170 - 810 = -1980. This tab is hidden in the else branch, and its position
			// there is left untouched.
			outfitTabsActiveDeactive [9].transform.localPosition = new Vector3 (0f, -1980f, 0f);
			// Tab 10: -1170 - 900 = -2070. It is also hidden in the else branch.
			outfitTabsActiveDeactive [10].transform.localPosition = new Vector3 (0f, -2070f, 0f);
			// Tab 11: -1170 - 990 = -2160. In the else branch it sits at -1710, five slots higher,
			// because five tabs before it (0, 1, 2, 9 and 10) are hidden.
			outfitTabsActiveDeactive [11].transform.localPosition = new Vector3 (0f, -2160f, 0f);
			// Tab 12: -1170 - 1080 = -2250, the bottom of the list. A tab at index 13 or above
			// would be activated by the loop but left wherever it already was.
			outfitTabsActiveDeactive [12].transform.localPosition = new Vector3 (0f, -2250f, 0f);

		}
		else
		{
			// Reached when "firstsharkGiven" is anything other than 1, including the 0 returned
			// for a missing key. The alien tab is hidden here, so this layout never shows it.
			sharkpediaAlienTab.SetActive (false);

			// Hides the first shop tab without moving it. It keeps its last position, which has no
			// visible effect while it is inactive and is overwritten if the other branch runs
			// later.
			EarthShoptabs [0].SetActive (false);
			// Second shop tab hidden the same way. With both leading tabs gone, the two remaining
			// tabs are moved up below.
			EarthShoptabs [1].SetActive (false);
			// Activation and localPosition are independent, so the order of these two calls does
			// not change the result. Both happen in the same call either way.
			EarthShoptabs [2].SetActive (true);
			// Tab 2 takes the top slot at -720, which tab 0 holds in the other branch. This closes
			// the gap left by the two hidden tabs: -900 there becomes -720 here, a move of 180
			// units or two slots.
			EarthShoptabs [2].transform.localPosition = new Vector3 (0f, -720f, 0f);
			// The fourth shop tab stays visible in this layout too, so exactly two shop tabs show
			// here.
			EarthShoptabs [3].SetActive (true);
			// Tab 3 goes to -810, the second slot, so the two visible tabs sit 90 units apart,
			// just as all four do in the other branch. Unlike that branch, no loop runs here, so a
			// shop tab beyond index 3 is neither activated nor hidden.
			EarthShoptabs [3].transform.localPosition = new Vector3 (0f, -810f, 0f);



			// Only indices 0 to 12 are touched in this branch, so the array must again hold at
			// least thirteen elements. Tabs 0, 1, 2, 9 and 10 are hidden and the other eight are
			// shown.
			outfitTabsActiveDeactive [0].SetActive (false);
			// Second of the three leading outfit tabs hidden in this layout. Like tab 0, it keeps
			// whatever position it had.
			outfitTabsActiveDeactive [1].SetActive (false);
			// Third hidden tab. With 0 to 2 gone, tab 3 becomes the first visible one and is
			// placed at the list's starting offset below.
			outfitTabsActiveDeactive [2].SetActive (false);
			// Tabs 3 to 8 form a run of six visible tabs. They are positioned in the same order as
			// their indices.
			outfitTabsActiveDeactive [3].SetActive (true);
			// Tab 4 shown. Every index from 0 to 12 gets an explicit SetActive call in this
			// branch, so no visibility left over from the other layout survives for these tabs.
			outfitTabsActiveDeactive [4].SetActive (true);
			// Tab 5 shown, third in the visible run.
			outfitTabsActiveDeactive [5].SetActive (true);	
			// Tab 6 shown. It ends up in slot 3 of the visible list.
			outfitTabsActiveDeactive [6].SetActive (true);
			// Tab 7 shown, fifth in the visible run.
			outfitTabsActiveDeactive [7].SetActive (true);
			// Tab 8 ends the first visible run. The positions below place it at -1620.
			outfitTabsActiveDeactive [8].SetActive (true);
			// Tab 9 hidden. This opens a gap in the index order that the positioning below closes
			// by putting tab 11 directly after tab 8.
			outfitTabsActiveDeactive [9].SetActive (false);
			// Tab 10 hidden as well. Like the other hidden tabs, its position is not changed.
			outfitTabsActiveDeactive [10].SetActive (false);
			// Tabs 11 and 12 are shown again after the two hidden ones, bringing the visible count
			// to eight.
			outfitTabsActiveDeactive [11].SetActive (true);
			// Tab 12 is the last index touched in this branch.
			outfitTabsActiveDeactive [12].SetActive (true);


			// Only the eight visible outfit tabs are positioned, packed from the same start of
			// -1170 in 90-unit steps, so slot n of the visible list is at -1170 - 90n. The list
			// start is not moved up even though two fewer shop tabs show, leaving 360 units
			// between the last shop tab at -810 and this tab.
			outfitTabsActiveDeactive [3].transform.localPosition = new Vector3 (0f, -1170f, 0f);
			// Tab 4, slot 1: -1170 - 90 = -1260.
			outfitTabsActiveDeactive [4].transform.localPosition = new Vector3 (0f, -1260f, 0f);
			// Tab 5, slot 2: -1170 - 180 = -1350.
			outfitTabsActiveDeactive [5].transform.localPosition = new Vector3 (0f, -1350f, 0f);
			// Tab 6, slot 3: -1170 - 270 = -1440.
			outfitTabsActiveDeactive [6].transform.localPosition = new Vector3 (0f, -1440f, 0f);
			// Tab 7, slot 4: -1170 - 360 = -1530.
			outfitTabsActiveDeactive [7].transform.localPosition = new Vector3 (0f, -1530f, 0f);
			// Tab 8, slot 5: -1170 - 450 = -1620, the end of the first visible run.
			outfitTabsActiveDeactive [8].transform.localPosition = new Vector3 (0f, -1620f, 0f);
			// Tab 11 takes slot 6, -1170 - 540 = -1710, directly below tab 8, since tabs 9 and 10
			// are hidden and are skipped in the stacking.
			outfitTabsActiveDeactive [11].transform.localPosition = new Vector3 (0f, -1710f, 0f);
			// Tab 12, slot 7: -1170 - 630 = -1800, the bottom of this shorter list and 450 units
			// higher than its -2250 in the other branch.
			outfitTabsActiveDeactive [12].transform.localPosition = new Vector3 (0f, -1800f, 0f);

		}

		// The "Narwhal Hats" test is twenty-six nested ifs, one for each number N from 0 to 25
		// after "c". Each level is true when at least one of "ispurchaseds0cN" to
		// "ispurchaseds17cN" equals 1, so the test passes only if every N has some key set.
		// Short-circuiting stops each level at its first 1 and the nest at its first failing
		// level. A passing call therefore reads 26 to 468 keys; if no "c0" key is set, only 18 are
		// read.
		if (PlayerPrefs.GetInt ("ispurchaseds0c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds1c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds2c0") == 1 ||
			PlayerPrefs.GetInt ("ispurchaseds3c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds4c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds5c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds6c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds7c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds8c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds9c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds10c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds11c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds12c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds13c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds14c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds15c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds16c0") == 1 || 
			PlayerPrefs.GetInt ("ispurchaseds17c0") == 1)
				if (PlayerPrefs.GetInt ("ispurchaseds0c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds1c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds2c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds3c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds4c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds5c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds6c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds7c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds8c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds9c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds10c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds11c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds12c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds13c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds14c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds15c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds16c1") == 1 || 
					PlayerPrefs.GetInt ("ispurchaseds17c1") == 1)
						if (PlayerPrefs.GetInt ("ispurchaseds0c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds1c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds2c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds3c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds4c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds5c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds6c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds7c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds8c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds9c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds10c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds11c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds12c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds13c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds14c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds15c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds16c2") == 1 || 
							PlayerPrefs.GetInt ("ispurchaseds17c2") == 1)
								if (PlayerPrefs.GetInt ("ispurchaseds0c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds1c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds2c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds3c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds4c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds5c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds6c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds7c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds8c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds9c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds10c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds11c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds12c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds13c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds14c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds15c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds16c3") == 1 || 
									PlayerPrefs.GetInt ("ispurchaseds17c3") == 1)
										if (PlayerPrefs.GetInt ("ispurchaseds0c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds1c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds2c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds3c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds4c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds5c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds6c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds7c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds8c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds9c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds10c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds11c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds12c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds13c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds14c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds15c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds16c4") == 1 || 
											PlayerPrefs.GetInt ("ispurchaseds17c4") == 1)
												if (PlayerPrefs.GetInt ("ispurchaseds0c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds1c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds2c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds3c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds4c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds5c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds6c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds7c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds8c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds9c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds10c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds11c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds12c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds13c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds14c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds15c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds16c5") == 1 || 
													PlayerPrefs.GetInt ("ispurchaseds17c5") == 1)
														if (PlayerPrefs.GetInt ("ispurchaseds0c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds1c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds2c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds3c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds4c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds5c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds6c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds7c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds8c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds9c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds10c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds11c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds12c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds13c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds14c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds15c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds16c6") == 1 || 
															PlayerPrefs.GetInt ("ispurchaseds17c6") == 1)
																if (PlayerPrefs.GetInt ("ispurchaseds0c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds1c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds2c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds3c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds4c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds5c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds6c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds7c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds8c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds9c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds10c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds11c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds12c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds13c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds14c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds15c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds16c7") == 1 || 
																	PlayerPrefs.GetInt ("ispurchaseds17c7") == 1)
																		if (PlayerPrefs.GetInt ("ispurchaseds0c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds1c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds2c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds3c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds4c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds5c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds6c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds7c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds8c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds9c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds10c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds11c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds12c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds13c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds14c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds15c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds16c8") == 1 || 
																			PlayerPrefs.GetInt ("ispurchaseds17c8") == 1)
																				if (PlayerPrefs.GetInt ("ispurchaseds0c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds1c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds2c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds3c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds4c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds5c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds6c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds7c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds8c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds9c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds10c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds11c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds12c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds13c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds14c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds15c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds16c9") == 1 || 
																					PlayerPrefs.GetInt ("ispurchaseds17c9") == 1)
																						if (PlayerPrefs.GetInt ("ispurchaseds0c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds1c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds2c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds3c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds4c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds5c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds6c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds7c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds8c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds9c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds10c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds11c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds12c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds13c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds14c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds15c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds16c10") == 1 || 
																							PlayerPrefs.GetInt ("ispurchaseds17c10") == 1)
																								if (PlayerPrefs.GetInt ("ispurchaseds0c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds1c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds2c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds3c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds4c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds5c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds6c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds7c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds8c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds9c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds10c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds11c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds12c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds13c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds14c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds15c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds16c11") == 1 || 
																									PlayerPrefs.GetInt ("ispurchaseds17c11") == 1)
																										if (PlayerPrefs.GetInt ("ispurchaseds0c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds1c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds2c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds3c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds4c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds5c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds6c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds7c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds8c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds9c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds10c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds11c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds12c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds13c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds14c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds15c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds16c12") == 1 || 
																											PlayerPrefs.GetInt ("ispurchaseds17c12") == 1)
																												if (PlayerPrefs.GetInt ("ispurchaseds0c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds1c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds2c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds3c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds4c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds5c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds6c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds7c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds8c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds9c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds10c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds11c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds12c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds13c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds14c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds15c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds16c13") == 1 || 
																													PlayerPrefs.GetInt ("ispurchaseds17c13") == 1)
																														if (PlayerPrefs.GetInt ("ispurchaseds0c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds1c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds2c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds3c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds4c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds5c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds6c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds7c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds8c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds9c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds10c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds11c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds12c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds13c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds14c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds15c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds16c14") == 1 || 
																															PlayerPrefs.GetInt ("ispurchaseds17c14") == 1)
																																if (PlayerPrefs.GetInt ("ispurchaseds0c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds1c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds2c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds3c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds4c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds5c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds6c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds7c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds8c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds9c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds10c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds11c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds12c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds13c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds14c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds15c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds16c15") == 1 || 
																																	PlayerPrefs.GetInt ("ispurchaseds17c15") == 1)
																																		if (PlayerPrefs.GetInt ("ispurchaseds0c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds1c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds2c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds3c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds4c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds5c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds6c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds7c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds8c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds9c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds10c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds11c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds12c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds13c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds14c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds15c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds16c16") == 1 || 
																																			PlayerPrefs.GetInt ("ispurchaseds17c16") == 1)
																																				if (PlayerPrefs.GetInt ("ispurchaseds0c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds1c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds2c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds3c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds4c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds5c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds6c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds7c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds8c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds9c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds10c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds11c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds12c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds13c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds14c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds15c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds16c17") == 1 || 
																																					PlayerPrefs.GetInt ("ispurchaseds17c17") == 1)
																																						if (PlayerPrefs.GetInt ("ispurchaseds0c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds1c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds2c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds3c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds4c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds5c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds6c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds7c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds8c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds9c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds10c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds11c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds12c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds13c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds14c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds15c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds16c18") == 1 || 
																																							PlayerPrefs.GetInt ("ispurchaseds17c18") == 1)
																																								if (PlayerPrefs.GetInt ("ispurchaseds0c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds1c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds2c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds3c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds4c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds5c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds6c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds7c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds8c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds9c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds10c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds11c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds12c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds13c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds14c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds15c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds16c19") == 1 || 
																																									PlayerPrefs.GetInt ("ispurchaseds17c19") == 1)
																																										if (PlayerPrefs.GetInt ("ispurchaseds0c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds1c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds2c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds3c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds4c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds5c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds6c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds7c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds8c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds9c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds10c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds11c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds12c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds13c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds14c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds15c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds16c20") == 1 || 
																																											PlayerPrefs.GetInt ("ispurchaseds17c20") == 1)
																																												if (PlayerPrefs.GetInt ("ispurchaseds0c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds1c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds2c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds3c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds4c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds5c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds6c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds7c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds8c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds9c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds10c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds11c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds12c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds13c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds14c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds15c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds16c21") == 1 || 
																																													PlayerPrefs.GetInt ("ispurchaseds17c21") == 1)
																																														if (PlayerPrefs.GetInt ("ispurchaseds0c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds1c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds2c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds3c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds4c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds5c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds6c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds7c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds8c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds9c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds10c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds11c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds12c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds13c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds14c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds15c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds16c22") == 1 || 
																																															PlayerPrefs.GetInt ("ispurchaseds17c22") == 1)
																																																if (PlayerPrefs.GetInt ("ispurchaseds0c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds1c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds2c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds3c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds4c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds5c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds6c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds7c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds8c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds9c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds10c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds11c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds12c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds13c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds14c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds15c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds16c23") == 1 || 
																																																	PlayerPrefs.GetInt ("ispurchaseds17c23") == 1)
																																																		if (PlayerPrefs.GetInt ("ispurchaseds0c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds1c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds2c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds3c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds4c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds5c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds6c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds7c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds8c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds9c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds10c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds11c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds12c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds13c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds14c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds15c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds16c24") == 1 || 
																																																			PlayerPrefs.GetInt ("ispurchaseds17c24") == 1)
																																																				if (PlayerPrefs.GetInt ("ispurchaseds0c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds1c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds2c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds3c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds4c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds5c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds6c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds7c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds8c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds9c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds10c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds11c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds12c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds13c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds14c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds15c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds16c25") == 1 || 
																																																					PlayerPrefs.GetInt ("ispurchaseds17c25") == 1)
																																																					{
									// Runs only when all 26 levels above pass. "achivement19" is
									// written on every such call, not just the first, so it simply
									// stays 1. The separate "achive19" key, read as 0 when
									// missing, is what limits the popup to one showing.
									PlayerPrefs.SetInt("achivement19", 1);                                         
									// Example: on the first passing call "achive19" reads 0, so
									// the popup opens and the key becomes 1. On every later
									// passing call the key reads 1 and this block is skipped,
									// while "achivement19" is rewritten with the same value.
									if (PlayerPrefs.GetInt ("achive19") == 0) 
									{
										// The label is shared with the other two achievements, and
										// both later checks in this method write to it. If either
										// of them is also earned for the first time in this call,
										// its text replaces this one within the same call.
										achivementLabel.text = "Narwhal Hats";
										// Activates the popup object. Nothing in this method hides
										// it again, so it stays open until other code deactivates
										// it.
										AchivementPopupOkay.SetActive (true);	
										// The gate is written only after the label and popup
										// lines. If either of those lines threw, "achive19" would
										// stay 0 and the popup would be tried again on the next
										// passing call.
										PlayerPrefs.SetInt ("achive19", 1);
									}
								}
		
		
		// First "Narwhal Parade" test, over the numbers 0 to 5 after "sharks". Because && binds
		// tighter than ||, each group of six comparisons forms one term, and the nested
		// parentheses just chain those terms with ||. The test is true when some N from 0 to 25
		// has "sharks0cN" through "sharks5cN" all equal to 1. Example: all six "c3" keys at 1
		// passes even with every other key 0; "sharks5c3" at 0 fails that term. At most 156 keys
		// are read.
		if (PlayerPrefs.GetInt ("sharks0c0") == 1 && 
			PlayerPrefs.GetInt ("sharks1c0") == 1 && 
			PlayerPrefs.GetInt ("sharks2c0") == 1 && 
			PlayerPrefs.GetInt ("sharks3c0") == 1 && 
			PlayerPrefs.GetInt ("sharks4c0") == 1 && 
			PlayerPrefs.GetInt ("sharks5c0") == 1 || 
			(PlayerPrefs.GetInt ("sharks0c1") == 1 && 
				PlayerPrefs.GetInt ("sharks1c1") == 1 && 
				PlayerPrefs.GetInt ("sharks2c1") == 1 && 
				PlayerPrefs.GetInt ("sharks3c1") == 1 && 
				PlayerPrefs.GetInt ("sharks4c1") == 1 && 
				PlayerPrefs.GetInt ("sharks5c1") == 1 ||
				(PlayerPrefs.GetInt ("sharks0c2") == 1 && 
					PlayerPrefs.GetInt ("sharks1c2") == 1 && 
					PlayerPrefs.GetInt ("sharks2c2") == 1 && 
					PlayerPrefs.GetInt ("sharks3c2") == 1 && 
					PlayerPrefs.GetInt ("sharks4c2") == 1 && 
					PlayerPrefs.GetInt ("sharks5c2") == 1 || 
					(PlayerPrefs.GetInt ("sharks0c3") == 1 && 
						PlayerPrefs.GetInt ("sharks1c3") == 1 && 
						PlayerPrefs.GetInt ("sharks2c3") == 1 && 
						PlayerPrefs.GetInt ("sharks3c3") == 1 && 
						PlayerPrefs.GetInt ("sharks4c3") == 1 && 
						PlayerPrefs.GetInt ("sharks5c3") == 1 ||
						(PlayerPrefs.GetInt ("sharks0c4") == 1 && 
							PlayerPrefs.GetInt ("sharks1c4") == 1 && 
							PlayerPrefs.GetInt ("sharks2c4") == 1 && 
							PlayerPrefs.GetInt ("sharks3c4") == 1 && 
							PlayerPrefs.GetInt ("sharks4c4") == 1 && 
							PlayerPrefs.GetInt ("sharks5c4") == 1 || 
							(PlayerPrefs.GetInt ("sharks0c5") == 1 && 
								PlayerPrefs.GetInt ("sharks1c5") == 1 && 
								PlayerPrefs.GetInt ("sharks2c5") == 1 && 
								PlayerPrefs.GetInt ("sharks3c5") == 1 && 
								PlayerPrefs.GetInt ("sharks4c5") == 1 && 
								PlayerPrefs.GetInt ("sharks5c5") == 1 ||
								(PlayerPrefs.GetInt ("sharks0c6") == 1 && 
									PlayerPrefs.GetInt ("sharks1c6") == 1 && 
									PlayerPrefs.GetInt ("sharks2c6") == 1 && 
									PlayerPrefs.GetInt ("sharks3c6") == 1 && 
									PlayerPrefs.GetInt ("sharks4c6") == 1 && 
									PlayerPrefs.GetInt ("sharks5c6") == 1 || 
									(PlayerPrefs.GetInt ("sharks0c7") == 1 && 
										PlayerPrefs.GetInt ("sharks1c7") == 1 && 
										PlayerPrefs.GetInt ("sharks2c7") == 1 && 
										PlayerPrefs.GetInt ("sharks3c7") == 1 && 
										PlayerPrefs.GetInt ("sharks4c7") == 1 && 
										PlayerPrefs.GetInt ("sharks5c7") == 1 ||
										(PlayerPrefs.GetInt ("sharks0c8") == 1 && 
											PlayerPrefs.GetInt ("sharks1c8") == 1 && 
											PlayerPrefs.GetInt ("sharks2c8") == 1 && 
											PlayerPrefs.GetInt ("sharks3c8") == 1 && 
											PlayerPrefs.GetInt ("sharks4c8") == 1 && 
											PlayerPrefs.GetInt ("sharks5c8") == 1 || 
											(PlayerPrefs.GetInt ("sharks0c9") == 1 && 
												PlayerPrefs.GetInt ("sharks1c9") == 1 && 
												PlayerPrefs.GetInt ("sharks2c9") == 1 && 
												PlayerPrefs.GetInt ("sharks3c9") == 1 && 
												PlayerPrefs.GetInt ("sharks4c9") == 1 && 
												PlayerPrefs.GetInt ("sharks5c9") == 1 ||
												(PlayerPrefs.GetInt ("sharks0c10") == 1 && 
													PlayerPrefs.GetInt ("sharks1c10") == 1 && 
													PlayerPrefs.GetInt ("sharks2c10") == 1 && 
													PlayerPrefs.GetInt ("sharks3c10") == 1 && 
													PlayerPrefs.GetInt ("sharks4c10") == 1 && 
													PlayerPrefs.GetInt ("sharks5c10") == 1 || 
													(PlayerPrefs.GetInt ("sharks0c11") == 1 && 
														PlayerPrefs.GetInt ("sharks1c11") == 1 && 
														PlayerPrefs.GetInt ("sharks2c11") == 1 && 
														PlayerPrefs.GetInt ("sharks3c11") == 1 && 
														PlayerPrefs.GetInt ("sharks4c11") == 1 && 
														PlayerPrefs.GetInt ("sharks5c11") == 1 ||
														(PlayerPrefs.GetInt ("sharks0c12") == 1 && 
															PlayerPrefs.GetInt ("sharks1c12") == 1 && 
															PlayerPrefs.GetInt ("sharks2c12") == 1 && 
															PlayerPrefs.GetInt ("sharks3c12") == 1 && 
															PlayerPrefs.GetInt ("sharks4c12") == 1 && 
															PlayerPrefs.GetInt ("sharks5c12") == 1 || 
															(PlayerPrefs.GetInt ("sharks0c13") == 1 && 
																PlayerPrefs.GetInt ("sharks1c13") == 1 && 
																PlayerPrefs.GetInt ("sharks2c13") == 1 && 
																PlayerPrefs.GetInt ("sharks3c13") == 1 && 
																PlayerPrefs.GetInt ("sharks4c13") == 1 && 
																PlayerPrefs.GetInt ("sharks5c13") == 1 ||
																(PlayerPrefs.GetInt ("sharks0c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks1c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks2c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks3c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks4c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks5c14") == 1 || 
																	(PlayerPrefs.GetInt ("sharks0c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks1c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks2c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks3c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks4c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks5c15") == 1 ||
																		(PlayerPrefs.GetInt ("sharks0c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks1c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks2c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks3c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks4c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks5c16") == 1 || 
																			(PlayerPrefs.GetInt ("sharks0c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks1c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks2c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks3c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks4c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks5c17") == 1 ||
																				(PlayerPrefs.GetInt ("sharks0c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks1c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks2c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks3c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks4c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks5c18") == 1 || 
																					(PlayerPrefs.GetInt ("sharks0c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks1c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks2c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks3c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks4c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks5c19") == 1 ||
																						(PlayerPrefs.GetInt ("sharks0c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks1c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks2c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks3c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks4c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks5c20") == 1 || 
																							(PlayerPrefs.GetInt ("sharks0c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks1c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks2c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks3c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks4c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks5c21") == 1 ||
																								(PlayerPrefs.GetInt ("sharks0c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks1c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks2c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks3c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks4c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks5c22") == 1 || 
																									(PlayerPrefs.GetInt ("sharks0c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks1c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks2c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks3c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks4c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks5c23") == 1 ||
																										(PlayerPrefs.GetInt ("sharks0c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks1c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks2c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks3c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks4c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks5c24") == 1 || 
																											PlayerPrefs.GetInt ("sharks0c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks1c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks2c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks3c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks4c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks5c25") == 1)))))))))))))))))))))))))
		{
			// Uses the same write-then-gate pattern as the hats block, with "achivement17" and
			// "achive17". This key pair is shared by all three parade tests, so passing any one of
			// them earns the same achievement.
			PlayerPrefs.SetInt("achivement17", 1);
			// Whichever parade test first passes while "achive17" is 0 shows the popup. For
			// example, if the 0–5 and 6–11 groups both pass in one call, this block shows it and
			// sets the gate, and the next block only rewrites "achivement17".
			if (PlayerPrefs.GetInt ("achive17") == 0) 
			{
				// Overwrites any "Narwhal Hats" text set earlier in this call. A first-time "The
				// Party" win later in the call would overwrite this text in turn.
				achivementLabel.text = "Narwhal Parade";
				// This is the same popup object every achievement uses, and activating an object
				// that is already active leaves it active.
				AchivementPopupOkay.SetActive (true);	
				// Setting the gate here is what makes the two following parade blocks skip their
				// popup, both in this call and in every later one.
				PlayerPrefs.SetInt ("achive17", 1);
			}

		}
		
		
		// Second parade test, identical in shape to the first but over the numbers 6 to 11 after
		// "sharks". It is true when some N from 0 to 25 has "sharks6cN" through "sharks11cN" all
		// equal to 1. It runs even when the first test already passed, costing up to another 156
		// reads.
		if (PlayerPrefs.GetInt ("sharks6c0") == 1 && 
			PlayerPrefs.GetInt ("sharks7c0") == 1 && 
			PlayerPrefs.GetInt ("sharks8c0") == 1 && 
			PlayerPrefs.GetInt ("sharks9c0") == 1 && 
			PlayerPrefs.GetInt ("sharks10c0") == 1 && 
			PlayerPrefs.GetInt ("sharks11c0") == 1 || 
			(PlayerPrefs.GetInt ("sharks6c1") == 1 && 
				PlayerPrefs.GetInt ("sharks7c1") == 1 && 
				PlayerPrefs.GetInt ("sharks8c1") == 1 && 
				PlayerPrefs.GetInt ("sharks9c1") == 1 && 
				PlayerPrefs.GetInt ("sharks10c1") == 1 && 
				PlayerPrefs.GetInt ("sharks11c1") == 1 ||
				(PlayerPrefs.GetInt ("sharks6c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks7c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks8c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks9c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks10c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks11c2") == 1 || 
					(PlayerPrefs.GetInt ("sharks6c3") == 1 && 
						PlayerPrefs.GetInt ("sharks7c3") == 1 && 
						PlayerPrefs.GetInt ("sharks8c3") == 1 && 
						PlayerPrefs.GetInt ("sharks9c3") == 1 && 
						PlayerPrefs.GetInt ("sharks10c3") == 1 && 
						PlayerPrefs.GetInt ("sharks11c3") == 1 ||
						(PlayerPrefs.GetInt ("sharks6c4") == 1 && 
							PlayerPrefs.GetInt ("sharks7c4") == 1 && 
							PlayerPrefs.GetInt ("sharks8c4") == 1 && 
							PlayerPrefs.GetInt ("sharks9c4") == 1 && 
							PlayerPrefs.GetInt ("sharks10c4") == 1 && 
							PlayerPrefs.GetInt ("sharks11c4") == 1 || 
							(PlayerPrefs.GetInt ("sharks6c5") == 1 && 
								PlayerPrefs.GetInt ("sharks7c5") == 1 && 
								PlayerPrefs.GetInt ("sharks8c5") == 1 && 
								PlayerPrefs.GetInt ("sharks9c5") == 1 && 
								PlayerPrefs.GetInt ("sharks10c5") == 1 && 
								PlayerPrefs.GetInt ("sharks11c5") == 1 ||
								(PlayerPrefs.GetInt ("sharks6c6") == 1 && 
									PlayerPrefs.GetInt ("sharks7c6") == 1 && 
									PlayerPrefs.GetInt ("sharks8c6") == 1 && 
									PlayerPrefs.GetInt ("sharks9c6") == 1 && 
									PlayerPrefs.GetInt ("sharks10c6") == 1 && 
									PlayerPrefs.GetInt ("sharks11c6") == 1 || 
									(PlayerPrefs.GetInt ("sharks6c7") == 1 && 
										PlayerPrefs.GetInt ("sharks7c7") == 1 && 
										PlayerPrefs.GetInt ("sharks8c7") == 1 && 
										PlayerPrefs.GetInt ("sharks9c7") == 1 && 
										PlayerPrefs.GetInt ("sharks10c7") == 1 && 
										PlayerPrefs.GetInt ("sharks11c7") == 1 ||
										(PlayerPrefs.GetInt ("sharks6c8") == 1 && 
											PlayerPrefs.GetInt ("sharks7c8") == 1 && 
											PlayerPrefs.GetInt ("sharks8c8") == 1 && 
											PlayerPrefs.GetInt ("sharks9c8") == 1 && 
											PlayerPrefs.GetInt ("sharks10c8") == 1 && 
											PlayerPrefs.GetInt ("sharks11c8") == 1 || 
											(PlayerPrefs.GetInt ("sharks6c9") == 1 && 
												PlayerPrefs.GetInt ("sharks7c9") == 1 && 
												PlayerPrefs.GetInt ("sharks8c9") == 1 && 
												PlayerPrefs.GetInt ("sharks9c9") == 1 && 
												PlayerPrefs.GetInt ("sharks10c9") == 1 && 
												PlayerPrefs.GetInt ("sharks11c9") == 1 ||
												(PlayerPrefs.GetInt ("sharks6c10") == 1 && 
													PlayerPrefs.GetInt ("sharks7c10") == 1 && 
													PlayerPrefs.GetInt ("sharks8c10") == 1 && 
													PlayerPrefs.GetInt ("sharks9c10") == 1 && 
													PlayerPrefs.GetInt ("sharks10c10") == 1 && 
													PlayerPrefs.GetInt ("sharks11c10") == 1 || 
													(PlayerPrefs.GetInt ("sharks6c11") == 1 && 
														PlayerPrefs.GetInt ("sharks7c11") == 1 && 
														PlayerPrefs.GetInt ("sharks8c11") == 1 && 
														PlayerPrefs.GetInt ("sharks9c11") == 1 && 
														PlayerPrefs.GetInt ("sharks10c11") == 1 && 
														PlayerPrefs.GetInt ("sharks11c11") == 1 ||
														(PlayerPrefs.GetInt ("sharks6c12") == 1 && 
															PlayerPrefs.GetInt ("sharks7c12") == 1 && 
															PlayerPrefs.GetInt ("sharks8c12") == 1 && 
															PlayerPrefs.GetInt ("sharks9c12") == 1 && 
															PlayerPrefs.GetInt ("sharks10c12") == 1 && 
															PlayerPrefs.GetInt ("sharks11c12") == 1 || 
															(PlayerPrefs.GetInt ("sharks6c13") == 1 && 
																PlayerPrefs.GetInt ("sharks7c13") == 1 && 
																PlayerPrefs.GetInt ("sharks8c13") == 1 && 
																PlayerPrefs.GetInt ("sharks9c13") == 1 && 
																PlayerPrefs.GetInt ("sharks10c13") == 1 && 
																PlayerPrefs.GetInt ("sharks11c13") == 1 ||
																(PlayerPrefs.GetInt ("sharks6c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks7c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks8c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks9c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks10c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks11c14") == 1 || 
																	(PlayerPrefs.GetInt ("sharks6c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks7c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks8c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks9c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks10c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks11c15") == 1 ||
																		(PlayerPrefs.GetInt ("sharks6c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks7c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks8c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks9c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks10c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks11c16") == 1 || 
																			(PlayerPrefs.GetInt ("sharks6c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks7c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks8c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks9c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks10c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks11c17") == 1 ||
																				(PlayerPrefs.GetInt ("sharks6c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks7c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks8c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks9c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks10c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks11c18") == 1 || 
																					(PlayerPrefs.GetInt ("sharks6c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks7c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks8c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks9c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks10c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks11c19") == 1 ||
																						(PlayerPrefs.GetInt ("sharks6c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks7c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks8c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks9c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks10c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks11c20") == 1 || 
																							(PlayerPrefs.GetInt ("sharks6c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks7c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks8c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks9c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks10c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks11c21") == 1 ||
																								(PlayerPrefs.GetInt ("sharks6c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks7c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks8c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks9c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks10c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks11c22") == 1 || 
																									(PlayerPrefs.GetInt ("sharks6c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks7c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks8c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks9c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks10c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks11c23") == 1 ||
																										(PlayerPrefs.GetInt ("sharks6c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks7c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks8c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks9c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks10c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks11c24") == 1 || 
																											PlayerPrefs.GetInt ("sharks6c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks7c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks8c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks9c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks10c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks11c25") == 1)))))))))))))))))))))))))
		{
			// Writes the same "achivement17" key as the first parade block. If both blocks pass,
			// this second write changes nothing.
			PlayerPrefs.SetInt("achivement17", 1);
			// The popup is shown only if "achive17" is still 0, meaning the first parade block did
			// not set it in this or an earlier call.
			if (PlayerPrefs.GetInt ("achive17") == 0) 
			{
				// Same text as the first parade block, so the label does not show which of the
				// three groups triggered the award.
				achivementLabel.text = "Narwhal Parade";
				// Opens the shared popup. If the hats popup was already opened in this call, the
				// object is simply left active with the new text.
				AchivementPopupOkay.SetActive (true);	
				// Marks the parade popup as shown. The third parade block then only rewrites the
				// achievement key.
				PlayerPrefs.SetInt ("achive17", 1);
			}

		}
		
		
		// Third parade test, over the numbers 12 to 17 after "sharks", with the same rule: six
		// keys sharing one number after "c" must all be 1. The three tests cover 0 to 17 in three
		// separate groups of six, and none spans two groups. For example, "sharks5c7" through
		// "sharks10c7" all at 1 passes none of them.
		if (PlayerPrefs.GetInt ("sharks12c0") == 1 && 
			PlayerPrefs.GetInt ("sharks13c0") == 1 && 
			PlayerPrefs.GetInt ("sharks14c0") == 1 && 
			PlayerPrefs.GetInt ("sharks15c0") == 1 && 
			PlayerPrefs.GetInt ("sharks16c0") == 1 && 
			PlayerPrefs.GetInt ("sharks17c0") == 1 || 
			(PlayerPrefs.GetInt ("sharks12c1") == 1 && 
				PlayerPrefs.GetInt ("sharks13c1") == 1 && 
				PlayerPrefs.GetInt ("sharks14c1") == 1 && 
				PlayerPrefs.GetInt ("sharks15c1") == 1 && 
				PlayerPrefs.GetInt ("sharks16c1") == 1 && 
				PlayerPrefs.GetInt ("sharks17c1") == 1 ||
				(PlayerPrefs.GetInt ("sharks12c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks13c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks14c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks15c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks16c2") == 1 && 
				 	PlayerPrefs.GetInt ("sharks17c2") == 1 || 
					(PlayerPrefs.GetInt ("sharks12c3") == 1 && 
						PlayerPrefs.GetInt ("sharks13c3") == 1 && 
						PlayerPrefs.GetInt ("sharks14c3") == 1 && 
						PlayerPrefs.GetInt ("sharks15c3") == 1 && 
						PlayerPrefs.GetInt ("sharks16c3") == 1 && 
						PlayerPrefs.GetInt ("sharks17c3") == 1 ||
						(PlayerPrefs.GetInt ("sharks12c4") == 1 && 
							PlayerPrefs.GetInt ("sharks13c4") == 1 && 
							PlayerPrefs.GetInt ("sharks14c4") == 1 && 
							PlayerPrefs.GetInt ("sharks15c4") == 1 && 
							PlayerPrefs.GetInt ("sharks16c4") == 1 && 
							PlayerPrefs.GetInt ("sharks17c4") == 1 || 
							(PlayerPrefs.GetInt ("sharks12c5") == 1 && 
								PlayerPrefs.GetInt ("sharks13c5") == 1 && 
								PlayerPrefs.GetInt ("sharks14c5") == 1 && 
								PlayerPrefs.GetInt ("sharks15c5") == 1 && 
								PlayerPrefs.GetInt ("sharks16c5") == 1 && 
								PlayerPrefs.GetInt ("sharks17c5") == 1 ||
								(PlayerPrefs.GetInt ("sharks12c6") == 1 && 
									PlayerPrefs.GetInt ("sharks13c6") == 1 && 
									PlayerPrefs.GetInt ("sharks14c6") == 1 && 
									PlayerPrefs.GetInt ("sharks15c6") == 1 && 
									PlayerPrefs.GetInt ("sharks16c6") == 1 && 
									PlayerPrefs.GetInt ("sharks17c6") == 1 || 
									(PlayerPrefs.GetInt ("sharks12c7") == 1 && 
										PlayerPrefs.GetInt ("sharks13c7") == 1 && 
										PlayerPrefs.GetInt ("sharks14c7") == 1 && 
										PlayerPrefs.GetInt ("sharks15c7") == 1 && 
										PlayerPrefs.GetInt ("sharks16c7") == 1 && 
										PlayerPrefs.GetInt ("sharks17c7") == 1 ||
										(PlayerPrefs.GetInt ("sharks12c8") == 1 && 
											PlayerPrefs.GetInt ("sharks13c8") == 1 && 
											PlayerPrefs.GetInt ("sharks14c8") == 1 && 
											PlayerPrefs.GetInt ("sharks15c8") == 1 && 
											PlayerPrefs.GetInt ("sharks16c8") == 1 && 
											PlayerPrefs.GetInt ("sharks17c8") == 1 || 
											(PlayerPrefs.GetInt ("sharks12c9") == 1 && 
												PlayerPrefs.GetInt ("sharks13c9") == 1 && 
												PlayerPrefs.GetInt ("sharks14c9") == 1 && 
												PlayerPrefs.GetInt ("sharks15c9") == 1 && 
												PlayerPrefs.GetInt ("sharks16c9") == 1 && 
												PlayerPrefs.GetInt ("sharks17c9") == 1 ||
												(PlayerPrefs.GetInt ("sharks12c10") == 1 && 
													PlayerPrefs.GetInt ("sharks13c10") == 1 && 
													PlayerPrefs.GetInt ("sharks14c10") == 1 && 
													PlayerPrefs.GetInt ("sharks15c10") == 1 && 
													PlayerPrefs.GetInt ("sharks16c10") == 1 && 
													PlayerPrefs.GetInt ("sharks17c10") == 1 || 
													(PlayerPrefs.GetInt ("sharks12c11") == 1 && 
														PlayerPrefs.GetInt ("sharks13c11") == 1 && 
														PlayerPrefs.GetInt ("sharks14c11") == 1 && 
														PlayerPrefs.GetInt ("sharks15c11") == 1 && 
														PlayerPrefs.GetInt ("sharks16c11") == 1 && 
														PlayerPrefs.GetInt ("sharks17c11") == 1 ||
														(PlayerPrefs.GetInt ("sharks12c12") == 1 && 
															PlayerPrefs.GetInt ("sharks13c12") == 1 && 
															PlayerPrefs.GetInt ("sharks14c12") == 1 && 
															PlayerPrefs.GetInt ("sharks15c12") == 1 && 
															PlayerPrefs.GetInt ("sharks16c12") == 1 && 
															PlayerPrefs.GetInt ("sharks17c12") == 1 || 
															(PlayerPrefs.GetInt ("sharks12c13") == 1 && 
																PlayerPrefs.GetInt ("sharks13c13") == 1 && 
																PlayerPrefs.GetInt ("sharks14c13") == 1 && 
																PlayerPrefs.GetInt ("sharks15c13") == 1 && 
																PlayerPrefs.GetInt ("sharks16c13") == 1 && 
																PlayerPrefs.GetInt ("sharks17c13") == 1 ||
																(PlayerPrefs.GetInt ("sharks12c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks13c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks14c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks15c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks16c14") == 1 && 
																	PlayerPrefs.GetInt ("sharks17c14") == 1 || 
																	(PlayerPrefs.GetInt ("sharks12c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks13c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks14c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks15c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks16c15") == 1 && 
																		PlayerPrefs.GetInt ("sharks17c15") == 1 ||
																		(PlayerPrefs.GetInt ("sharks12c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks13c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks14c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks15c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks16c16") == 1 && 
																			PlayerPrefs.GetInt ("sharks17c16") == 1 || 
																			(PlayerPrefs.GetInt ("sharks12c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks13c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks14c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks15c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks16c17") == 1 && 
																				PlayerPrefs.GetInt ("sharks17c17") == 1 ||
																				(PlayerPrefs.GetInt ("sharks12c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks13c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks14c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks15c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks16c18") == 1 && 
																					PlayerPrefs.GetInt ("sharks17c18") == 1 || 
																					(PlayerPrefs.GetInt ("sharks12c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks13c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks14c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks15c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks16c19") == 1 && 
																						PlayerPrefs.GetInt ("sharks17c19") == 1 ||
																						(PlayerPrefs.GetInt ("sharks12c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks13c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks14c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks15c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks16c20") == 1 && 
																							PlayerPrefs.GetInt ("sharks17c20") == 1 || 
																							(PlayerPrefs.GetInt ("sharks12c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks13c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks14c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks15c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks16c21") == 1 && 
																								PlayerPrefs.GetInt ("sharks17c21") == 1 ||
																								(PlayerPrefs.GetInt ("sharks12c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks13c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks14c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks15c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks16c22") == 1 && 
																									PlayerPrefs.GetInt ("sharks17c22") == 1 || 
																									(PlayerPrefs.GetInt ("sharks12c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks13c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks14c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks15c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks16c23") == 1 && 
																										PlayerPrefs.GetInt ("sharks17c23") == 1 ||
																										(PlayerPrefs.GetInt ("sharks12c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks13c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks14c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks15c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks16c24") == 1 && 
																											PlayerPrefs.GetInt ("sharks17c24") == 1 || 
																											PlayerPrefs.GetInt ("sharks12c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks13c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks14c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks15c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks16c25") == 1 && 
																											PlayerPrefs.GetInt ("sharks17c25") == 1)))))))))))))))))))))))))
		{
			// Third write of "achivement17". After these three blocks it is 1 if any group passed;
			// otherwise it keeps whatever was stored before, since no block writes 0.
			PlayerPrefs.SetInt("achivement17", 1);
			// Gate shared with the two earlier parade blocks. It is only still 0 here if neither
			// of them showed the popup before.
			if (PlayerPrefs.GetInt ("achive17") == 0) 
			{
				// Same label text again. Nothing tells the user which group completed the set.
				achivementLabel.text = "Narwhal Parade";
				// Activates the shared popup. The popup itself carries no record of which
				// achievement opened it; only the label text differs.
				AchivementPopupOkay.SetActive (true);	
				// Once this is 1, no later call shows the parade popup again, even if a different
				// group passes.
				PlayerPrefs.SetInt ("achive17", 1);
			}

		}
		
		// "The Party" test for the numbers 0 to 5 after "sharks": six nested ifs, each true when
		// at least one of that number's 26 keys "sharksScN" equals 1. Unlike the parade test, the
		// N values may differ between the six. For example, "sharks0c4", "sharks1c0",
		// "sharks2c25", "sharks3c9", "sharks4c4" and "sharks5c1" at 1 pass here but fail the
		// parade test. A passing call reads 6 to 156 keys.
		if (PlayerPrefs.GetInt ("sharks0c0") == 1 || 
			PlayerPrefs.GetInt ("sharks0c1") == 1 || 
			PlayerPrefs.GetInt ("sharks0c2") == 1 || 
			PlayerPrefs.GetInt ("sharks0c3") == 1 || 
			PlayerPrefs.GetInt ("sharks0c4") == 1 || 
			PlayerPrefs.GetInt ("sharks0c5") == 1 || 
			PlayerPrefs.GetInt ("sharks0c6") == 1 || 
			PlayerPrefs.GetInt ("sharks0c7") == 1 || 
			PlayerPrefs.GetInt ("sharks0c8") == 1 ||
			PlayerPrefs.GetInt ("sharks0c9") == 1 || 
			PlayerPrefs.GetInt ("sharks0c10") == 1 || 
			PlayerPrefs.GetInt ("sharks0c11") == 1 || 
			PlayerPrefs.GetInt ("sharks0c12") == 1 || 
			PlayerPrefs.GetInt ("sharks0c13") == 1 || 
			PlayerPrefs.GetInt ("sharks0c14") == 1 || 
			PlayerPrefs.GetInt ("sharks0c15") == 1 || 
			PlayerPrefs.GetInt ("sharks0c16") == 1 || 
			PlayerPrefs.GetInt ("sharks0c17") == 1 ||
			PlayerPrefs.GetInt ("sharks0c18") == 1 || 
			PlayerPrefs.GetInt ("sharks0c19") == 1 || 
			PlayerPrefs.GetInt ("sharks0c20") == 1 || 
			PlayerPrefs.GetInt ("sharks0c21") == 1 || 
			PlayerPrefs.GetInt ("sharks0c22") == 1 || 
			PlayerPrefs.GetInt ("sharks0c23") == 1 || 
			PlayerPrefs.GetInt ("sharks0c24") == 1 || 
			PlayerPrefs.GetInt ("sharks0c25") == 1 
		   )
			if (PlayerPrefs.GetInt ("sharks1c0") == 1 || 
				PlayerPrefs.GetInt ("sharks1c1") == 1 || 
				PlayerPrefs.GetInt ("sharks1c2") == 1 || 
				PlayerPrefs.GetInt ("sharks1c3") == 1 || 
				PlayerPrefs.GetInt ("sharks1c4") == 1 || 
				PlayerPrefs.GetInt ("sharks1c5") == 1 || 
				PlayerPrefs.GetInt ("sharks1c6") == 1 || 
				PlayerPrefs.GetInt ("sharks1c7") == 1 || 
				PlayerPrefs.GetInt ("sharks1c8") == 1 ||
				PlayerPrefs.GetInt ("sharks1c9") == 1 || 
				PlayerPrefs.GetInt ("sharks1c10") == 1 || 
				PlayerPrefs.GetInt ("sharks1c11") == 1 || 
				PlayerPrefs.GetInt ("sharks1c12") == 1 || 
				PlayerPrefs.GetInt ("sharks1c13") == 1 || 
				PlayerPrefs.GetInt ("sharks1c14") == 1 || 
				PlayerPrefs.GetInt ("sharks1c15") == 1 || 
				PlayerPrefs.GetInt ("sharks1c16") == 1 || 
				PlayerPrefs.GetInt ("sharks1c17") == 1 ||
				PlayerPrefs.GetInt ("sharks1c18") == 1 || 
				PlayerPrefs.GetInt ("sharks1c19") == 1 || 
				PlayerPrefs.GetInt ("sharks1c20") == 1 || 
				PlayerPrefs.GetInt ("sharks1c21") == 1 || 
				PlayerPrefs.GetInt ("sharks1c22") == 1 || 
				PlayerPrefs.GetInt ("sharks1c23") == 1 || 
				PlayerPrefs.GetInt ("sharks1c24") == 1 || 
				PlayerPrefs.GetInt ("sharks1c25") == 1 
			)
				if (PlayerPrefs.GetInt ("sharks2c0") == 1 || 
					PlayerPrefs.GetInt ("sharks2c1") == 1 || 
					PlayerPrefs.GetInt ("sharks2c2") == 1 || 
					PlayerPrefs.GetInt ("sharks2c3") == 1 || 
					PlayerPrefs.GetInt ("sharks2c4") == 1 || 
					PlayerPrefs.GetInt ("sharks2c5") == 1 || 
					PlayerPrefs.GetInt ("sharks2c6") == 1 || 
					PlayerPrefs.GetInt ("sharks2c7") == 1 || 
					PlayerPrefs.GetInt ("sharks2c8") == 1 ||
					PlayerPrefs.GetInt ("sharks2c9") == 1 || 
					PlayerPrefs.GetInt ("sharks2c10") == 1 || 
					PlayerPrefs.GetInt ("sharks2c11") == 1 || 
					PlayerPrefs.GetInt ("sharks2c12") == 1 || 
					PlayerPrefs.GetInt ("sharks2c13") == 1 || 
					PlayerPrefs.GetInt ("sharks2c14") == 1 || 
					PlayerPrefs.GetInt ("sharks2c15") == 1 || 
					PlayerPrefs.GetInt ("sharks2c16") == 1 || 
					PlayerPrefs.GetInt ("sharks2c17") == 1 ||
					PlayerPrefs.GetInt ("sharks2c18") == 1 || 
					PlayerPrefs.GetInt ("sharks2c19") == 1 || 
					PlayerPrefs.GetInt ("sharks2c20") == 1 || 
					PlayerPrefs.GetInt ("sharks2c21") == 1 || 
					PlayerPrefs.GetInt ("sharks2c22") == 1 || 
					PlayerPrefs.GetInt ("sharks2c23") == 1 || 
					PlayerPrefs.GetInt ("sharks2c24") == 1 || 
					PlayerPrefs.GetInt ("sharks2c25") == 1
				)
					if (PlayerPrefs.GetInt ("sharks3c0") == 1 || 
						PlayerPrefs.GetInt ("sharks3c1") == 1 || 
						PlayerPrefs.GetInt ("sharks3c2") == 1 || 
						PlayerPrefs.GetInt ("sharks3c3") == 1 || 
						PlayerPrefs.GetInt ("sharks3c4") == 1 || 
						PlayerPrefs.GetInt ("sharks3c5") == 1 || 
						PlayerPrefs.GetInt ("sharks3c6") == 1 || 
						PlayerPrefs.GetInt ("sharks3c7") == 1 || 
						PlayerPrefs.GetInt ("sharks3c8") == 1 ||
						PlayerPrefs.GetInt ("sharks3c9") == 1 || 
						PlayerPrefs.GetInt ("sharks3c10") == 1 || 
						PlayerPrefs.GetInt ("sharks3c11") == 1 || 
						PlayerPrefs.GetInt ("sharks3c12") == 1 || 
						PlayerPrefs.GetInt ("sharks3c13") == 1 || 
						PlayerPrefs.GetInt ("sharks3c14") == 1 || 
						PlayerPrefs.GetInt ("sharks3c15") == 1 || 
						PlayerPrefs.GetInt ("sharks3c16") == 1 || 
						PlayerPrefs.GetInt ("sharks3c17") == 1 ||
						PlayerPrefs.GetInt ("sharks3c18") == 1 || 
						PlayerPrefs.GetInt ("sharks3c19") == 1 || 
						PlayerPrefs.GetInt ("sharks3c20") == 1 || 
						PlayerPrefs.GetInt ("sharks3c21") == 1 || 
						PlayerPrefs.GetInt ("sharks3c22") == 1 || 
						PlayerPrefs.GetInt ("sharks3c23") == 1 || 
						PlayerPrefs.GetInt ("sharks3c24") == 1 || 
						PlayerPrefs.GetInt ("sharks3c25") == 1
					)
						if (PlayerPrefs.GetInt ("sharks4c0") == 1 || 
							PlayerPrefs.GetInt ("sharks4c1") == 1 || 
							PlayerPrefs.GetInt ("sharks4c2") == 1 || 
							PlayerPrefs.GetInt ("sharks4c3") == 1 || 
							PlayerPrefs.GetInt ("sharks4c4") == 1 || 
							PlayerPrefs.GetInt ("sharks4c5") == 1 || 
							PlayerPrefs.GetInt ("sharks4c6") == 1 || 
							PlayerPrefs.GetInt ("sharks4c7") == 1 || 
							PlayerPrefs.GetInt ("sharks4c8") == 1 ||
							PlayerPrefs.GetInt ("sharks4c9") == 1 || 
							PlayerPrefs.GetInt ("sharks4c10") == 1 || 
							PlayerPrefs.GetInt ("sharks4c11") == 1 || 
							PlayerPrefs.GetInt ("sharks4c12") == 1 || 
							PlayerPrefs.GetInt ("sharks4c13") == 1 || 
							PlayerPrefs.GetInt ("sharks4c14") == 1 || 
							PlayerPrefs.GetInt ("sharks4c15") == 1 || 
							PlayerPrefs.GetInt ("sharks4c16") == 1 || 
							PlayerPrefs.GetInt ("sharks4c17") == 1 ||
							PlayerPrefs.GetInt ("sharks4c18") == 1 || 
							PlayerPrefs.GetInt ("sharks4c19") == 1 || 
							PlayerPrefs.GetInt ("sharks4c20") == 1 || 
							PlayerPrefs.GetInt ("sharks4c21") == 1 || 
							PlayerPrefs.GetInt ("sharks4c22") == 1 || 
							PlayerPrefs.GetInt ("sharks4c23") == 1 || 
							PlayerPrefs.GetInt ("sharks4c24") == 1 || 
							PlayerPrefs.GetInt ("sharks4c25") == 1
						)
							if (PlayerPrefs.GetInt ("sharks5c0") == 1 || 
								PlayerPrefs.GetInt ("sharks5c1") == 1 || 
								PlayerPrefs.GetInt ("sharks5c2") == 1 || 
								PlayerPrefs.GetInt ("sharks5c3") == 1 || 
								PlayerPrefs.GetInt ("sharks5c4") == 1 || 
								PlayerPrefs.GetInt ("sharks5c5") == 1 || 
								PlayerPrefs.GetInt ("sharks5c6") == 1 || 
								PlayerPrefs.GetInt ("sharks5c7") == 1 || 
								PlayerPrefs.GetInt ("sharks5c8") == 1 ||
								PlayerPrefs.GetInt ("sharks5c9") == 1 || 
								PlayerPrefs.GetInt ("sharks5c10") == 1 || 
								PlayerPrefs.GetInt ("sharks5c11") == 1 || 
								PlayerPrefs.GetInt ("sharks5c12") == 1 || 
								PlayerPrefs.GetInt ("sharks5c13") == 1 || 
								PlayerPrefs.GetInt ("sharks5c14") == 1 || 
								PlayerPrefs.GetInt ("sharks5c15") == 1 || 
								PlayerPrefs.GetInt ("sharks5c16") == 1 || 
								PlayerPrefs.GetInt ("sharks5c17") == 1 ||
								PlayerPrefs.GetInt ("sharks5c18") == 1 || 
								PlayerPrefs.GetInt ("sharks5c19") == 1 || 
								PlayerPrefs.GetInt ("sharks5c20") == 1 || 
								PlayerPrefs.GetInt ("sharks5c21") == 1 || 
								PlayerPrefs.GetInt ("sharks5c22") == 1 || 
								PlayerPrefs.GetInt ("sharks5c23") == 1 || 
								PlayerPrefs.GetInt ("sharks5c24") == 1 || 
								PlayerPrefs.GetInt ("sharks5c25") == 1
							)
			{
									// Reached only when all six levels pass. It uses the same
									// write-then-gate pattern with "achivement18" and "achive18",
									// and this key pair is shared with the two later party blocks.
									PlayerPrefs.SetInt("achivement18", 1);
									// The gate reads 0 when the key has never been written, so the
									// first qualifying call shows the popup.
									if (PlayerPrefs.GetInt ("achive18") == 0) 
									{
										// This is the last label write in the method's order, so
										// it replaces any hats or parade text set earlier in the
										// same call.
										achivementLabel.text = "The Party";
										// Opens the shared popup. If hats or parade already opened
										// it in this call, it stays open showing this text.
										AchivementPopupOkay.SetActive (true);	
										// Set after the popup, so the two following party blocks
										// only rewrite "achivement18".
										PlayerPrefs.SetInt ("achive18", 1);
									}

							}
		
		// Party test for the numbers 6 to 11: each of the six needs at least one of its 26 keys
		// equal to 1. The three groups are checked independently, and any one passing earns the
		// award. For example, keys set for all of 0 to 5 and none for 6 to 11 still earns it
		// through the first block.
		if (PlayerPrefs.GetInt ("sharks6c0") == 1 || 
			PlayerPrefs.GetInt ("sharks6c1") == 1 || 
			PlayerPrefs.GetInt ("sharks6c2") == 1 || 
			PlayerPrefs.GetInt ("sharks6c3") == 1 || 
			PlayerPrefs.GetInt ("sharks6c4") == 1 || 
			PlayerPrefs.GetInt ("sharks6c5") == 1 || 
			PlayerPrefs.GetInt ("sharks6c6") == 1 || 
			PlayerPrefs.GetInt ("sharks6c7") == 1 || 
			PlayerPrefs.GetInt ("sharks6c8") == 1 ||
			PlayerPrefs.GetInt ("sharks6c9") == 1 || 
			PlayerPrefs.GetInt ("sharks6c10") == 1 || 
			PlayerPrefs.GetInt ("sharks6c11") == 1 || 
			PlayerPrefs.GetInt ("sharks6c12") == 1 || 
			PlayerPrefs.GetInt ("sharks6c13") == 1 || 
			PlayerPrefs.GetInt ("sharks6c14") == 1 || 
			PlayerPrefs.GetInt ("sharks6c15") == 1 || 
			PlayerPrefs.GetInt ("sharks6c16") == 1 || 
			PlayerPrefs.GetInt ("sharks6c17") == 1 ||
			PlayerPrefs.GetInt ("sharks6c18") == 1 || 
			PlayerPrefs.GetInt ("sharks6c19") == 1 || 
			PlayerPrefs.GetInt ("sharks6c20") == 1 || 
			PlayerPrefs.GetInt ("sharks6c21") == 1 || 
			PlayerPrefs.GetInt ("sharks6c22") == 1 || 
			PlayerPrefs.GetInt ("sharks6c23") == 1 || 
			PlayerPrefs.GetInt ("sharks6c24") == 1 || 
			PlayerPrefs.GetInt ("sharks6c25") == 1 
		   )
			if (PlayerPrefs.GetInt ("sharks7c0") == 1 || 
				PlayerPrefs.GetInt ("sharks7c1") == 1 || 
				PlayerPrefs.GetInt ("sharks7c2") == 1 || 
				PlayerPrefs.GetInt ("sharks7c3") == 1 || 
				PlayerPrefs.GetInt ("sharks7c4") == 1 || 
				PlayerPrefs.GetInt ("sharks7c5") == 1 || 
				PlayerPrefs.GetInt ("sharks7c6") == 1 || 
				PlayerPrefs.GetInt ("sharks7c7") == 1 || 
				PlayerPrefs.GetInt ("sharks7c8") == 1 ||
				PlayerPrefs.GetInt ("sharks7c9") == 1 || 
				PlayerPrefs.GetInt ("sharks7c10") == 1 || 
				PlayerPrefs.GetInt ("sharks7c11") == 1 || 
				PlayerPrefs.GetInt ("sharks7c12") == 1 || 
				PlayerPrefs.GetInt ("sharks7c13") == 1 || 
				PlayerPrefs.GetInt ("sharks7c14") == 1 || 
				PlayerPrefs.GetInt ("sharks7c15") == 1 || 
				PlayerPrefs.GetInt ("sharks7c16") == 1 || 
				PlayerPrefs.GetInt ("sharks7c17") == 1 ||
				PlayerPrefs.GetInt ("sharks7c18") == 1 || 
				PlayerPrefs.GetInt ("sharks7c19") == 1 || 
				PlayerPrefs.GetInt ("sharks7c20") == 1 || 
				PlayerPrefs.GetInt ("sharks7c21") == 1 || 
				PlayerPrefs.GetInt ("sharks7c22") == 1 || 
				PlayerPrefs.GetInt ("sharks7c23") == 1 || 
				PlayerPrefs.GetInt ("sharks7c24") == 1 || 
				PlayerPrefs.GetInt ("sharks7c25") == 1 
			)
				if (PlayerPrefs.GetInt ("sharks8c0") == 1 || 
					PlayerPrefs.GetInt ("sharks8c1") == 1 || 
					PlayerPrefs.GetInt ("sharks8c2") == 1 || 
					PlayerPrefs.GetInt ("sharks8c3") == 1 || 
					PlayerPrefs.GetInt ("sharks8c4") == 1 || 
					PlayerPrefs.GetInt ("sharks8c5") == 1 || 
					PlayerPrefs.GetInt ("sharks8c6") == 1 || 
					PlayerPrefs.GetInt ("sharks8c7") == 1 || 
					PlayerPrefs.GetInt ("sharks8c8") == 1 ||
					PlayerPrefs.GetInt ("sharks8c9") == 1 || 
					PlayerPrefs.GetInt ("sharks8c10") == 1 || 
					PlayerPrefs.GetInt ("sharks8c11") == 1 || 
					PlayerPrefs.GetInt ("sharks8c12") == 1 || 
					PlayerPrefs.GetInt ("sharks8c13") == 1 || 
					PlayerPrefs.GetInt ("sharks8c14") == 1 || 
					PlayerPrefs.GetInt ("sharks8c15") == 1 || 
					PlayerPrefs.GetInt ("sharks8c16") == 1 || 
					PlayerPrefs.GetInt ("sharks8c17") == 1 ||
					PlayerPrefs.GetInt ("sharks8c18") == 1 || 
					PlayerPrefs.GetInt ("sharks8c19") == 1 || 
					PlayerPrefs.GetInt ("sharks8c20") == 1 || 
					PlayerPrefs.GetInt ("sharks8c21") == 1 || 
					PlayerPrefs.GetInt ("sharks8c22") == 1 || 
					PlayerPrefs.GetInt ("sharks8c23") == 1 || 
					PlayerPrefs.GetInt ("sharks8c24") == 1 || 
					PlayerPrefs.GetInt ("sharks8c25") == 1
				)
					if (PlayerPrefs.GetInt ("sharks9c0") == 1 || 
						PlayerPrefs.GetInt ("sharks9c1") == 1 || 
						PlayerPrefs.GetInt ("sharks9c2") == 1 || 
						PlayerPrefs.GetInt ("sharks9c3") == 1 || 
						PlayerPrefs.GetInt ("sharks9c4") == 1 || 
						PlayerPrefs.GetInt ("sharks9c5") == 1 || 
						PlayerPrefs.GetInt ("sharks9c6") == 1 || 
						PlayerPrefs.GetInt ("sharks9c7") == 1 || 
						PlayerPrefs.GetInt ("sharks9c8") == 1 ||
						PlayerPrefs.GetInt ("sharks9c9") == 1 || 
						PlayerPrefs.GetInt ("sharks9c10") == 1 || 
						PlayerPrefs.GetInt ("sharks9c11") == 1 || 
						PlayerPrefs.GetInt ("sharks9c12") == 1 || 
						PlayerPrefs.GetInt ("sharks9c13") == 1 || 
						PlayerPrefs.GetInt ("sharks9c14") == 1 || 
						PlayerPrefs.GetInt ("sharks9c15") == 1 || 
						PlayerPrefs.GetInt ("sharks9c16") == 1 || 
						PlayerPrefs.GetInt ("sharks9c17") == 1 ||
						PlayerPrefs.GetInt ("sharks9c18") == 1 || 
						PlayerPrefs.GetInt ("sharks9c19") == 1 || 
						PlayerPrefs.GetInt ("sharks9c20") == 1 || 
						PlayerPrefs.GetInt ("sharks9c21") == 1 || 
						PlayerPrefs.GetInt ("sharks9c22") == 1 || 
						PlayerPrefs.GetInt ("sharks9c23") == 1 || 
						PlayerPrefs.GetInt ("sharks9c24") == 1 || 
						PlayerPrefs.GetInt ("sharks9c25") == 1
					)
						if (PlayerPrefs.GetInt ("sharks10c0") == 1 || 
							PlayerPrefs.GetInt ("sharks10c1") == 1 || 
							PlayerPrefs.GetInt ("sharks10c2") == 1 || 
							PlayerPrefs.GetInt ("sharks10c3") == 1 || 
							PlayerPrefs.GetInt ("sharks10c4") == 1 || 
							PlayerPrefs.GetInt ("sharks10c5") == 1 || 
							PlayerPrefs.GetInt ("sharks10c6") == 1 || 
							PlayerPrefs.GetInt ("sharks10c7") == 1 || 
							PlayerPrefs.GetInt ("sharks10c8") == 1 ||
							PlayerPrefs.GetInt ("sharks10c9") == 1 || 
							PlayerPrefs.GetInt ("sharks10c10") == 1 || 
							PlayerPrefs.GetInt ("sharks10c11") == 1 || 
							PlayerPrefs.GetInt ("sharks10c12") == 1 || 
							PlayerPrefs.GetInt ("sharks10c13") == 1 || 
							PlayerPrefs.GetInt ("sharks10c14") == 1 || 
							PlayerPrefs.GetInt ("sharks10c15") == 1 || 
							PlayerPrefs.GetInt ("sharks10c16") == 1 || 
							PlayerPrefs.GetInt ("sharks10c17") == 1 ||
							PlayerPrefs.GetInt ("sharks10c18") == 1 || 
							PlayerPrefs.GetInt ("sharks10c19") == 1 || 
							PlayerPrefs.GetInt ("sharks10c20") == 1 || 
							PlayerPrefs.GetInt ("sharks10c21") == 1 || 
							PlayerPrefs.GetInt ("sharks10c22") == 1 || 
							PlayerPrefs.GetInt ("sharks10c23") == 1 || 
							PlayerPrefs.GetInt ("sharks10c24") == 1 || 
							PlayerPrefs.GetInt ("sharks10c25") == 1
						)
							if (PlayerPrefs.GetInt ("sharks11c0") == 1 || 
								PlayerPrefs.GetInt ("sharks11c1") == 1 || 
								PlayerPrefs.GetInt ("sharks11c2") == 1 || 
								PlayerPrefs.GetInt ("sharks11c3") == 1 || 
								PlayerPrefs.GetInt ("sharks11c4") == 1 || 
								PlayerPrefs.GetInt ("sharks11c5") == 1 || 
								PlayerPrefs.GetInt ("sharks11c6") == 1 || 
								PlayerPrefs.GetInt ("sharks11c7") == 1 || 
								PlayerPrefs.GetInt ("sharks11c8") == 1 ||
								PlayerPrefs.GetInt ("sharks11c9") == 1 || 
								PlayerPrefs.GetInt ("sharks11c10") == 1 || 
								PlayerPrefs.GetInt ("sharks11c11") == 1 || 
								PlayerPrefs.GetInt ("sharks11c12") == 1 || 
								PlayerPrefs.GetInt ("sharks11c13") == 1 || 
								PlayerPrefs.GetInt ("sharks11c14") == 1 || 
								PlayerPrefs.GetInt ("sharks11c15") == 1 || 
								PlayerPrefs.GetInt ("sharks11c16") == 1 || 
								PlayerPrefs.GetInt ("sharks11c17") == 1 ||
								PlayerPrefs.GetInt ("sharks11c18") == 1 || 
								PlayerPrefs.GetInt ("sharks11c19") == 1 || 
								PlayerPrefs.GetInt ("sharks11c20") == 1 || 
								PlayerPrefs.GetInt ("sharks11c21") == 1 || 
								PlayerPrefs.GetInt ("sharks11c22") == 1 || 
								PlayerPrefs.GetInt ("sharks11c23") == 1 || 
								PlayerPrefs.GetInt ("sharks11c24") == 1 || 
								PlayerPrefs.GetInt ("sharks11c25") == 1
							)
							{
									// Rewrites "achivement18" to 1. This method never writes 0 to
									// an achievement or gate key, so nothing here can take an
									// achievement back.
									PlayerPrefs.SetInt("achivement18", 1);
									// Skipped if the first party block already set the gate in
									// this call or an earlier one.
									if (PlayerPrefs.GetInt ("achive18") == 0) 
									{
										// Same "The Party" text as the first block, overwriting
										// any earlier label text in this call.
										achivementLabel.text = "The Party";
										// Activates the shared popup object for this achievement.
										AchivementPopupOkay.SetActive (true);	
										// Closes the gate for the last party block and for all
										// later calls.
										PlayerPrefs.SetInt ("achive18", 1);
									}

							}
		
		// Last party test, for the numbers 12 to 17, with the same per-number rule of at least one
		// key equal to 1. As with the parade tests, a spread across groups passes none of them:
		// keys set for 0 to 2 and 12 to 14 leave both the first and third groups short.
		if (PlayerPrefs.GetInt ("sharks12c0") == 1 || 
			PlayerPrefs.GetInt ("sharks12c1") == 1 || 
			PlayerPrefs.GetInt ("sharks12c2") == 1 || 
			PlayerPrefs.GetInt ("sharks12c3") == 1 || 
			PlayerPrefs.GetInt ("sharks12c4") == 1 || 
			PlayerPrefs.GetInt ("sharks12c5") == 1 || 
			PlayerPrefs.GetInt ("sharks12c6") == 1 || 
			PlayerPrefs.GetInt ("sharks12c7") == 1 || 
			PlayerPrefs.GetInt ("sharks12c8") == 1 ||
			PlayerPrefs.GetInt ("sharks12c9") == 1 || 
			PlayerPrefs.GetInt ("sharks12c10") == 1 || 
			PlayerPrefs.GetInt ("sharks12c11") == 1 || 
			PlayerPrefs.GetInt ("sharks12c12") == 1 || 
			PlayerPrefs.GetInt ("sharks12c13") == 1 || 
			PlayerPrefs.GetInt ("sharks12c14") == 1 || 
			PlayerPrefs.GetInt ("sharks12c15") == 1 || 
			PlayerPrefs.GetInt ("sharks12c16") == 1 || 
			PlayerPrefs.GetInt ("sharks12c17") == 1 ||
			PlayerPrefs.GetInt ("sharks12c18") == 1 || 
			PlayerPrefs.GetInt ("sharks12c19") == 1 || 
			PlayerPrefs.GetInt ("sharks12c20") == 1 || 
			PlayerPrefs.GetInt ("sharks12c21") == 1 || 
			PlayerPrefs.GetInt ("sharks12c22") == 1 || 
			PlayerPrefs.GetInt ("sharks12c23") == 1 || 
			PlayerPrefs.GetInt ("sharks12c24") == 1 || 
			PlayerPrefs.GetInt ("sharks12c25") == 1 
		   )
			if (PlayerPrefs.GetInt ("sharks13c0") == 1 || 
				PlayerPrefs.GetInt ("sharks13c1") == 1 || 
				PlayerPrefs.GetInt ("sharks13c2") == 1 || 
				PlayerPrefs.GetInt ("sharks13c3") == 1 || 
				PlayerPrefs.GetInt ("sharks13c4") == 1 || 
				PlayerPrefs.GetInt ("sharks13c5") == 1 || 
				PlayerPrefs.GetInt ("sharks13c6") == 1 || 
				PlayerPrefs.GetInt ("sharks13c7") == 1 || 
				PlayerPrefs.GetInt ("sharks13c8") == 1 ||
				PlayerPrefs.GetInt ("sharks13c9") == 1 || 
				PlayerPrefs.GetInt ("sharks13c10") == 1 || 
				PlayerPrefs.GetInt ("sharks13c11") == 1 || 
				PlayerPrefs.GetInt ("sharks13c12") == 1 || 
				PlayerPrefs.GetInt ("sharks13c13") == 1 || 
				PlayerPrefs.GetInt ("sharks13c14") == 1 || 
				PlayerPrefs.GetInt ("sharks13c15") == 1 || 
				PlayerPrefs.GetInt ("sharks13c16") == 1 || 
				PlayerPrefs.GetInt ("sharks13c17") == 1 ||
				PlayerPrefs.GetInt ("sharks13c18") == 1 || 
				PlayerPrefs.GetInt ("sharks13c19") == 1 || 
				PlayerPrefs.GetInt ("sharks13c20") == 1 || 
				PlayerPrefs.GetInt ("sharks13c21") == 1 || 
				PlayerPrefs.GetInt ("sharks13c22") == 1 || 
				PlayerPrefs.GetInt ("sharks13c23") == 1 || 
				PlayerPrefs.GetInt ("sharks13c24") == 1 || 
				PlayerPrefs.GetInt ("sharks13c25") == 1 
			)
				if (PlayerPrefs.GetInt ("sharks14c0") == 1 || 
					PlayerPrefs.GetInt ("sharks14c1") == 1 || 
					PlayerPrefs.GetInt ("sharks14c2") == 1 || 
					PlayerPrefs.GetInt ("sharks14c3") == 1 || 
					PlayerPrefs.GetInt ("sharks14c4") == 1 || 
					PlayerPrefs.GetInt ("sharks14c5") == 1 || 
					PlayerPrefs.GetInt ("sharks14c6") == 1 || 
					PlayerPrefs.GetInt ("sharks14c7") == 1 || 
					PlayerPrefs.GetInt ("sharks14c8") == 1 ||
					PlayerPrefs.GetInt ("sharks14c9") == 1 || 
					PlayerPrefs.GetInt ("sharks14c10") == 1 || 
					PlayerPrefs.GetInt ("sharks14c11") == 1 || 
					PlayerPrefs.GetInt ("sharks14c12") == 1 || 
					PlayerPrefs.GetInt ("sharks14c13") == 1 || 
					PlayerPrefs.GetInt ("sharks14c14") == 1 || 
					PlayerPrefs.GetInt ("sharks14c15") == 1 || 
					PlayerPrefs.GetInt ("sharks14c16") == 1 || 
					PlayerPrefs.GetInt ("sharks14c17") == 1 ||
					PlayerPrefs.GetInt ("sharks14c18") == 1 || 
					PlayerPrefs.GetInt ("sharks14c19") == 1 || 
					PlayerPrefs.GetInt ("sharks14c20") == 1 || 
					PlayerPrefs.GetInt ("sharks14c21") == 1 || 
					PlayerPrefs.GetInt ("sharks14c22") == 1 || 
					PlayerPrefs.GetInt ("sharks14c23") == 1 || 
					PlayerPrefs.GetInt ("sharks14c24") == 1 || 
					PlayerPrefs.GetInt ("sharks14c25") == 1
				)
					if (PlayerPrefs.GetInt ("sharks15c0") == 1 || 
						PlayerPrefs.GetInt ("sharks15c1") == 1 || 
						PlayerPrefs.GetInt ("sharks15c2") == 1 || 
						PlayerPrefs.GetInt ("sharks15c3") == 1 || 
						PlayerPrefs.GetInt ("sharks15c4") == 1 || 
						PlayerPrefs.GetInt ("sharks15c5") == 1 || 
						PlayerPrefs.GetInt ("sharks15c6") == 1 || 
						PlayerPrefs.GetInt ("sharks15c7") == 1 || 
						PlayerPrefs.GetInt ("sharks15c8") == 1 ||
						PlayerPrefs.GetInt ("sharks15c9") == 1 || 
						PlayerPrefs.GetInt ("sharks15c10") == 1 || 
						PlayerPrefs.GetInt ("sharks15c11") == 1 || 
						PlayerPrefs.GetInt ("sharks15c12") == 1 || 
						PlayerPrefs.GetInt ("sharks15c13") == 1 || 
						PlayerPrefs.GetInt ("sharks15c14") == 1 || 
						PlayerPrefs.GetInt ("sharks15c15") == 1 || 
						PlayerPrefs.GetInt ("sharks15c16") == 1 || 
						PlayerPrefs.GetInt ("sharks15c17") == 1 ||
						PlayerPrefs.GetInt ("sharks15c18") == 1 || 
						PlayerPrefs.GetInt ("sharks15c19") == 1 || 
						PlayerPrefs.GetInt ("sharks15c20") == 1 || 
						PlayerPrefs.GetInt ("sharks15c21") == 1 || 
						PlayerPrefs.GetInt ("sharks15c22") == 1 || 
						PlayerPrefs.GetInt ("sharks15c23") == 1 || 
						PlayerPrefs.GetInt ("sharks15c24") == 1 || 
						PlayerPrefs.GetInt ("sharks15c25") == 1
					)
						if (PlayerPrefs.GetInt ("sharks16c0") == 1 || 
							PlayerPrefs.GetInt ("sharks16c1") == 1 || 
							PlayerPrefs.GetInt ("sharks16c2") == 1 || 
							PlayerPrefs.GetInt ("sharks16c3") == 1 || 
							PlayerPrefs.GetInt ("sharks16c4") == 1 || 
							PlayerPrefs.GetInt ("sharks16c5") == 1 || 
							PlayerPrefs.GetInt ("sharks16c6") == 1 || 
							PlayerPrefs.GetInt ("sharks16c7") == 1 || 
							PlayerPrefs.GetInt ("sharks16c8") == 1 ||
							PlayerPrefs.GetInt ("sharks16c9") == 1 || 
							PlayerPrefs.GetInt ("sharks16c10") == 1 || 
							PlayerPrefs.GetInt ("sharks16c11") == 1 || 
							PlayerPrefs.GetInt ("sharks16c12") == 1 || 
							PlayerPrefs.GetInt ("sharks16c13") == 1 || 
							PlayerPrefs.GetInt ("sharks16c14") == 1 || 
							PlayerPrefs.GetInt ("sharks16c15") == 1 || 
							PlayerPrefs.GetInt ("sharks16c16") == 1 || 
							PlayerPrefs.GetInt ("sharks16c17") == 1 ||
							PlayerPrefs.GetInt ("sharks16c18") == 1 || 
							PlayerPrefs.GetInt ("sharks16c19") == 1 || 
							PlayerPrefs.GetInt ("sharks16c20") == 1 || 
							PlayerPrefs.GetInt ("sharks16c21") == 1 || 
							PlayerPrefs.GetInt ("sharks16c22") == 1 || 
							PlayerPrefs.GetInt ("sharks16c23") == 1 || 
							PlayerPrefs.GetInt ("sharks16c24") == 1 || 
							PlayerPrefs.GetInt ("sharks16c25") == 1
						)
							if (PlayerPrefs.GetInt ("sharks17c0") == 1 || 
								PlayerPrefs.GetInt ("sharks17c1") == 1 || 
								PlayerPrefs.GetInt ("sharks17c2") == 1 || 
								PlayerPrefs.GetInt ("sharks17c3") == 1 || 
								PlayerPrefs.GetInt ("sharks17c4") == 1 || 
								PlayerPrefs.GetInt ("sharks17c5") == 1 || 
								PlayerPrefs.GetInt ("sharks17c6") == 1 || 
								PlayerPrefs.GetInt ("sharks17c7") == 1 || 
								PlayerPrefs.GetInt ("sharks17c8") == 1 ||
								PlayerPrefs.GetInt ("sharks17c9") == 1 || 
								PlayerPrefs.GetInt ("sharks17c10") == 1 || 
								PlayerPrefs.GetInt ("sharks17c11") == 1 || 
								PlayerPrefs.GetInt ("sharks17c12") == 1 || 
								PlayerPrefs.GetInt ("sharks17c13") == 1 || 
								PlayerPrefs.GetInt ("sharks17c14") == 1 || 
								PlayerPrefs.GetInt ("sharks17c15") == 1 || 
								PlayerPrefs.GetInt ("sharks17c16") == 1 || 
								PlayerPrefs.GetInt ("sharks17c17") == 1 ||
								PlayerPrefs.GetInt ("sharks17c18") == 1 || 
								PlayerPrefs.GetInt ("sharks17c19") == 1 || 
								PlayerPrefs.GetInt ("sharks17c20") == 1 || 
								PlayerPrefs.GetInt ("sharks17c21") == 1 || 
								PlayerPrefs.GetInt ("sharks17c22") == 1 || 
								PlayerPrefs.GetInt ("sharks17c23") == 1 || 
								PlayerPrefs.GetInt ("sharks17c24") == 1 || 
								PlayerPrefs.GetInt ("sharks17c25") == 1
							)
							{
									// Final key write in the method. After the method returns, the
									// label holds the text of the last achievement newly earned in
									// this call, in the order hats, parade, party.
									PlayerPrefs.SetInt("achivement18", 1);
									// Same shared gate as the two party blocks above. It is only 0
									// here if neither of them passed earlier.
									if (PlayerPrefs.GetInt ("achive18") == 0) 
									{
										// Writes the label only for a first-time party award, so
										// an earlier first-time hats or parade text from this call
										// is replaced.
										achivementLabel.text = "The Party";
										// Opens the shared popup. No code in this method hides it,
										// so it stays open until other code deactivates it.
										AchivementPopupOkay.SetActive (true);	
										// Once set, "The Party" popup is never shown again by this
										// method, while later qualifying calls still rewrite
										// "achivement18" to 1.
										PlayerPrefs.SetInt ("achive18", 1);
									}

							}
		
	}
}
