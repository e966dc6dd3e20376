/*
 * Equips one fixed outfit slot on every shark whose object is currently active, and stores the
 * choice in PlayerPrefs. Each public method uses one slot index: 0 in alladinhatonstewieUseClick,
 * 1 in angelhaloUseClick, 2 in BirthdayCapUseClick and 3 in BlankahairUseClick. Each method walks
 * the same eighteen blocks. In block k, sharkOutfitObjects[k] decides whether the shark is
 * handled, shark(k+1)Outfits holds its outfit objects, and keys "sharks" + k + "c" + i hold one
 * 0/1 flag per outfit. Every outfit of the shark is switched off and zeroed before the chosen slot
 * is switched on and set to 1. OutfitItemCheckList then runs once at the end.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour 
{
	// Alladin outfit
	public void alladinhatonstewieUseClick()
	{
		// Shark block k always pairs sharkOutfitObjects[k] with shark(k+1)Outfits and the key
		// prefix "sharks" + k + "c". The object arrays count from 1 while the keys count from 0,
		// so here index 0 goes with shark1Outfits and "sharks0c". activeSelf reads only this
		// object's own flag, so a shark is handled even when one of its parents is inactive.
		if ( sharkOutfitObjects[0].activeSelf == true )
		{
			// This clearing pass hides every outfit this shark has and writes its flag as 0.
			// Whatever slot was equipped before therefore no longer stays visible or stays saved
			// as 1.
			for ( int i=0; i < shark1Outfits.Length; i++ )
			{
				shark1Outfits[i].SetActive( false );
				// The key is built by concatenation: for i = 2 it gives "sharks0c2". One key is
				// written per array element, so the number of keys touched follows the array
				// length set on this component.
				PlayerPrefs.SetInt( "sharks0c" + i, 0 );
			}
			// This must come after the loop. In the other order, the loop would switch slot 0
			// straight back off. shark1Outfits needs at least one element; otherwise an
			// IndexOutOfRangeException ends the method here, skipping the remaining sharks and
			// OutfitItemCheckList.
			shark1Outfits[0].SetActive( true );
			// The literal equals "sharks0c" + 0 from the loop. It overwrites the 0 just written
			// with 1, leaving one flag at 1 among the keys the loop covered.
			PlayerPrefs.SetInt( "sharks0c0", 1 );
		}

		// These are separate ifs, not else-if. If several sharkOutfitObjects entries are active at
		// once, each of those sharks gets the same outfit in this one call.
		if ( sharkOutfitObjects[1].activeSelf == true )
		{
			for ( int i=0; i < shark2Outfits.Length; i++ )
			{
				shark2Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks1c" + i, 0 );
			}
			shark2Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks1c0", 1 );
		}

		if ( sharkOutfitObjects[2].activeSelf == true )
		{
			for ( int i=0; i < shark3Outfits.Length; i++ )
			{
				shark3Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks2c" + i, 0 );
			}
			shark3Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks2c0", 1 );
		}

		if ( sharkOutfitObjects[3].activeSelf == true )
		{
			for ( int i=0; i < shark4Outfits.Length; i++ )
			{
				shark4Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks3c" + i, 0 );
			}
			shark4Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks3c0", 1 );
		}

		if ( sharkOutfitObjects[4].activeSelf == true )
		{
			for ( int i=0; i < shark5Outfits.Length; i++ )
			{
				shark5Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks4c" + i, 0 );
			}
			shark5Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks4c0", 1 );
		}

		// Block 5 follows the same shift: shark6Outfits is saved under "sharks5c".
		if ( sharkOutfitObjects[5].activeSelf == true )
		{
			for ( int i=0; i < shark6Outfits.Length; i++ )
			{
				shark6Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks5c" + i, 0 );
			}
			shark6Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks5c0", 1 );
		}

		if ( sharkOutfitObjects[6].activeSelf == true )
		{
			for ( int i=0; i < shark7Outfits.Length; i++ )
			{
				shark7Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks6c" + i, 0 );
			}
			shark7Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks6c0", 1 );
		}

		if ( sharkOutfitObjects[7].activeSelf == true )
		{
			for ( int i=0; i < shark8Outfits.Length; i++ )
			{
				shark8Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks7c" + i, 0 );
			}
			shark8Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks7c0", 1 );
		}

		if ( sharkOutfitObjects[8].activeSelf == true )
		{
			for ( int i=0; i < shark9Outfits.Length; i++ )
			{
				shark9Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks8c" + i, 0 );
			}
			shark9Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks8c0", 1 );
		}

		if ( sharkOutfitObjects[9].activeSelf == true )
		{
			for ( int i=0; i < shark10Outfits.Length; i++ )
			{
				shark10Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks9c" + i, 0 );
			}
			shark10Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks9c0", 1 );
		}

		// From k = 10 the prefix has two digits, for example "sharks10c0". It stays distinct from
		// "sharks1c0" because the c follows the whole shark number.
		if ( sharkOutfitObjects[10].activeSelf == true )
		{
			for ( int i=0; i < shark11Outfits.Length; i++ )
			{
				shark11Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks10c" + i, 0 );
			}
			shark11Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks10c0", 1 );
		}

		if ( sharkOutfitObjects[11].activeSelf == true )
		{
			for ( int i=0; i < shark12Outfits.Length; i++ )
			{
				shark12Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks11c" + i, 0 );
			}
			shark12Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks11c0", 1 );
		}

		if ( sharkOutfitObjects[12].activeSelf == true )
		{
			for ( int i=0; i < shark13Outfits.Length; i++ )
			{
				shark13Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks12c" + i, 0 );
			}
			shark13Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks12c0", 1 );
		}

		if ( sharkOutfitObjects[13].activeSelf == true )
		{
			for ( int i=0; i < shark14Outfits.Length; i++ )
			{
				shark14Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks13c" + i, 0 );
			}
			shark14Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks13c0", 1 );
		}

		if ( sharkOutfitObjects[14].activeSelf == true )
		{
			for ( int i=0; i < shark15Outfits.Length; i++ )
			{
				shark15Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks14c" + i, 0 );
			}
			shark15Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks14c0", 1 );
		}

		if ( sharkOutfitObjects[15].activeSelf == true )
		{
			for ( int i=0; i < shark16Outfits.Length; i++ )
			{
				shark16Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks15c" + i, 0 );
			}
			shark16Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks15c0", 1 );
		}

		if ( sharkOutfitObjects[16].activeSelf == true )
		{
			for ( int i=0; i < shark17Outfits.Length; i++ )
			{
				shark17Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks16c" + i, 0 );
			}
			shark17Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks16c0", 1 );
		}

		// This is the last block and reads index 17. sharkOutfitObjects therefore needs at least
		// eighteen entries, or the method throws before reaching OutfitItemCheckList.
		if ( sharkOutfitObjects[17].activeSelf == true )
		{
			for ( int i=0; i < shark18Outfits.Length; i++ )
			{
				shark18Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks17c" + i, 0 );
			}
			shark18Outfits[0].SetActive( true );
			PlayerPrefs.SetInt( "sharks17c0", 1 );
		}

		// Called once after all eighteen blocks, even when no shark was active. It runs with the
		// active states and flags as this method left them.
		OutfitItemCheckList();
	}


	// AngelHalo outfit
	public void angelhaloUseClick()
	{
		// Same walk as alladinhatonstewieUseClick, but with slot 1. For each active shark, every
		// outfit is hidden and zeroed, then element 1 is shown and flagged.
		if ( sharkOutfitObjects[0].activeSelf == true )
		{
			for ( int i=0; i < shark1Outfits.Length; i++ )
			{
				shark1Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks0c" + i, 0 );
			}
			// shark1Outfits needs at least two elements here. If slot 0 was on before, the loop
			// has already set "sharks0c0" to 0, so changing outfits never leaves two flags at 1.
			shark1Outfits[1].SetActive( true );
			// "sharks0c1" is the same string the loop built for i = 1, so its 0 becomes 1.
			PlayerPrefs.SetInt( "sharks0c1", 1 );
		}

		// Shark 1 is checked on its own flag. It may be updated in the same call as shark 0, or
		// instead of it.
		if ( sharkOutfitObjects[1].activeSelf == true )
		{
			for ( int i=0; i < shark2Outfits.Length; i++ )
			{
				shark2Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks1c" + i, 0 );
			}
			shark2Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks1c1", 1 );
		}

		if ( sharkOutfitObjects[2].activeSelf == true )
		{
			for ( int i=0; i < shark3Outfits.Length; i++ )
			{
				shark3Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks2c" + i, 0 );
			}
			shark3Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks2c1", 1 );
		}

		if ( sharkOutfitObjects[3].activeSelf == true )
		{
			for ( int i=0; i < shark4Outfits.Length; i++ )
			{
				shark4Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks3c" + i, 0 );
			}
			shark4Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks3c1", 1 );
		}

		if ( sharkOutfitObjects[4].activeSelf == true )
		{
			for ( int i=0; i < shark5Outfits.Length; i++ )
			{
				shark5Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks4c" + i, 0 );
			}
			shark5Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks4c1", 1 );
		}

		if ( sharkOutfitObjects[5].activeSelf == true )
		{
			for ( int i=0; i < shark6Outfits.Length; i++ )
			{
				shark6Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks5c" + i, 0 );
			}
			shark6Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks5c1", 1 );
		}

		if ( sharkOutfitObjects[6].activeSelf == true )
		{
			for ( int i=0; i < shark7Outfits.Length; i++ )
			{
				shark7Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks6c" + i, 0 );
			}
			shark7Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks6c1", 1 );
		}

		if ( sharkOutfitObjects[7].activeSelf == true )
		{
			for ( int i=0; i < shark8Outfits.Length; i++ )
			{
				shark8Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks7c" + i, 0 );
			}
			shark8Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks7c1", 1 );
		}

		if ( sharkOutfitObjects[8].activeSelf == true )
		{
			for ( int i=0; i < shark9Outfits.Length; i++ )
			{
				shark9Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks8c" + i, 0 );
			}
			shark9Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks8c1", 1 );
		}

		if ( sharkOutfitObjects[9].activeSelf == true )
		{
			for ( int i=0; i < shark10Outfits.Length; i++ )
			{
				shark10Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks9c" + i, 0 );
			}
			shark10Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks9c1", 1 );
		}

		// For shark 10 the slot-1 key is "sharks10c1", matching "sharks10c" + 1 from the loop
		// above.
		if ( sharkOutfitObjects[10].activeSelf == true )
		{
			for ( int i=0; i < shark11Outfits.Length; i++ )
			{
				shark11Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks10c" + i, 0 );
			}
			shark11Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks10c1", 1 );
		}

		if ( sharkOutfitObjects[11].activeSelf == true )
		{
			for ( int i=0; i < shark12Outfits.Length; i++ )
			{
				shark12Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks11c" + i, 0 );
			}
			shark12Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks11c1", 1 );
		}

		if ( sharkOutfitObjects[12].activeSelf == true )
		{
			for ( int i=0; i < shark13Outfits.Length; i++ )
			{
				shark13Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks12c" + i, 0 );
			}
			shark13Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks12c1", 1 );
		}

		if ( sharkOutfitObjects[13].activeSelf == true )
		{
			for ( int i=0; i < shark14Outfits.Length; i++ )
			{
				shark14Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks13c" + i, 0 );
			}
			shark14Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks13c1", 1 );
		}

		if ( sharkOutfitObjects[14].activeSelf == true )
		{
			for ( int i=0; i < shark15Outfits.Length; i++ )
			{
				shark15Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks14c" + i, 0 );
			}
			shark15Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks14c1", 1 );
		}

		if ( sharkOutfitObjects[15].activeSelf == true )
		{
			for ( int i=0; i < shark16Outfits.Length; i++ )
			{
				shark16Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks15c" + i, 0 );
			}
			shark16Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks15c1", 1 );
		}

		if ( sharkOutfitObjects[16].activeSelf == true )
		{
			for ( int i=0; i < shark17Outfits.Length; i++ )
			{
				shark17Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks16c" + i, 0 );
			}
			shark17Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks16c1", 1 );
		}

		// Shark 17 uses shark18Outfits and the prefix "sharks17c", keeping the one-off pairing of
		// all earlier blocks.
		if ( sharkOutfitObjects[17].activeSelf == true )
		{
			for ( int i=0; i < shark18Outfits.Length; i++ )
			{
				shark18Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks17c" + i, 0 );
			}
			shark18Outfits[1].SetActive( true );
			PlayerPrefs.SetInt( "sharks17c1", 1 );
		}

		// Runs after slot 1 has been written for every active shark, so it sees the halo state on
		// all of them.
		OutfitItemCheckList();
	}


	// BirthdayCap outfit
	public void BirthdayCapUseClick()
	{
		// Slot 2 version of the same pattern. Every outfit array reached here must hold at least
		// three elements.
		if ( sharkOutfitObjects[0].activeSelf == true )
		{
			for ( int i=0; i < shark1Outfits.Length; i++ )
			{
				shark1Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks0c" + i, 0 );
			}
			// Worked example: shark 0 showing slot 1 before the call ends with "sharks0c1" = 0,
			// "sharks0c2" = 1, and only shark1Outfits[2] active.
			shark1Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks0c2", 1 );
		}

		// Sharks whose object is inactive are skipped entirely. Their outfit objects and saved
		// keys keep whatever slot they had.
		if ( sharkOutfitObjects[1].activeSelf == true )
		{
			for ( int i=0; i < shark2Outfits.Length; i++ )
			{
				shark2Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks1c" + i, 0 );
			}
			shark2Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks1c2", 1 );
		}

		if ( sharkOutfitObjects[2].activeSelf == true )
		{
			for ( int i=0; i < shark3Outfits.Length; i++ )
			{
				shark3Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks2c" + i, 0 );
			}
			shark3Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks2c2", 1 );
		}

		if ( sharkOutfitObjects[3].activeSelf == true )
		{
			for ( int i=0; i < shark4Outfits.Length; i++ )
			{
				shark4Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks3c" + i, 0 );
			}
			shark4Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks3c2", 1 );
		}

		if ( sharkOutfitObjects[4].activeSelf == true )
		{
			for ( int i=0; i < shark5Outfits.Length; i++ )
			{
				shark5Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks4c" + i, 0 );
			}
			shark5Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks4c2", 1 );
		}

		if ( sharkOutfitObjects[5].activeSelf == true )
		{
			for ( int i=0; i < shark6Outfits.Length; i++ )
			{
				shark6Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks5c" + i, 0 );
			}
			shark6Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks5c2", 1 );
		}

		if ( sharkOutfitObjects[6].activeSelf == true )
		{
			for ( int i=0; i < shark7Outfits.Length; i++ )
			{
				shark7Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks6c" + i, 0 );
			}
			shark7Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks6c2", 1 );
		}

		if ( sharkOutfitObjects[7].activeSelf == true )
		{
			for ( int i=0; i < shark8Outfits.Length; i++ )
			{
				shark8Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks7c" + i, 0 );
			}
			shark8Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks7c2", 1 );
		}

		if ( sharkOutfitObjects[8].activeSelf == true )
		{
			for ( int i=0; i < shark9Outfits.Length; i++ )
			{
				shark9Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks8c" + i, 0 );
			}
			shark9Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks8c2", 1 );
		}

		if ( sharkOutfitObjects[9].activeSelf == true )
		{
			for ( int i=0; i < shark10Outfits.Length; i++ )
			{
				shark10Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks9c" + i, 0 );
			}
			shark10Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks9c2", 1 );
		}

		if ( sharkOutfitObjects[10].activeSelf == true )
		{
			for ( int i=0; i < shark11Outfits.Length; i++ )
			{
				shark11Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks10c" + i, 0 );
			}
			shark11Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks10c2", 1 );
		}

		if ( sharkOutfitObjects[11].activeSelf == true )
		{
			for ( int i=0; i < shark12Outfits.Length; i++ )
			{
				shark12Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks11c" + i, 0 );
			}
			// The loop above has just written "sharks11c2" as 0; this write turns it into 1.
			shark12Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks11c2", 1 );
		}

		if ( sharkOutfitObjects[12].activeSelf == true )
		{
			for ( int i=0; i < shark13Outfits.Length; i++ )
			{
				shark13Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks12c" + i, 0 );
			}
			shark13Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks12c2", 1 );
		}

		if ( sharkOutfitObjects[13].activeSelf == true )
		{
			for ( int i=0; i < shark14Outfits.Length; i++ )
			{
				shark14Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks13c" + i, 0 );
			}
			shark14Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks13c2", 1 );
		}

		if ( sharkOutfitObjects[14].activeSelf == true )
		{
			for ( int i=0; i < shark15Outfits.Length; i++ )
			{
				shark15Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks14c" + i, 0 );
			}
			shark15Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks14c2", 1 );
		}

		if ( sharkOutfitObjects[15].activeSelf == true )
		{
			for ( int i=0; i < shark16Outfits.Length; i++ )
			{
				shark16Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks15c" + i, 0 );
			}
			shark16Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks15c2", 1 );
		}

		if ( sharkOutfitObjects[16].activeSelf == true )
		{
			for ( int i=0; i < shark17Outfits.Length; i++ )
			{
				shark17Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks16c" + i, 0 );
			}
			shark17Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks16c2", 1 );
		}

		if ( sharkOutfitObjects[17].activeSelf == true )
		{
			for ( int i=0; i < shark18Outfits.Length; i++ )
			{
				shark18Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks17c" + i, 0 );
			}
			// Last shark block for slot 2, using index 2 of shark18Outfits and the key
			// "sharks17c2".
			shark18Outfits[2].SetActive( true );
			PlayerPrefs.SetInt( "sharks17c2", 1 );
		}

		// Runs once, after the cap has been applied to every active shark.
		OutfitItemCheckList();
	}


	// Blankahair outfit
	public void BlankahairUseClick()
	{
		// Slot 3 version. This is the highest fixed index in the file, so each outfit array
		// reached needs at least four elements or the call throws at the matching SetActive.
		if ( sharkOutfitObjects[0].activeSelf == true )
		{
			for ( int i=0; i < shark1Outfits.Length; i++ )
			{
				shark1Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks0c" + i, 0 );
			}
			// If shark1Outfits has exactly four elements, the loop zeroes "sharks0c0" to
			// "sharks0c3". This line then shows the last of them.
			shark1Outfits[3].SetActive( true );
			// "sharks0c3" equals "sharks0c" + 3, so only that flag ends at 1 for shark 0.
			PlayerPrefs.SetInt( "sharks0c3", 1 );
		}

		if ( sharkOutfitObjects[1].activeSelf == true )
		{
			for ( int i=0; i < shark2Outfits.Length; i++ )
			{
				shark2Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks1c" + i, 0 );
			}
			shark2Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks1c3", 1 );
		}

		if ( sharkOutfitObjects[2].activeSelf == true )
		{
			for ( int i=0; i < shark3Outfits.Length; i++ )
			{
				shark3Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks2c" + i, 0 );
			}
			shark3Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks2c3", 1 );
		}

		if ( sharkOutfitObjects[3].activeSelf == true )
		{
			for ( int i=0; i < shark4Outfits.Length; i++ )
			{
				shark4Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks3c" + i, 0 );
			}
			shark4Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks3c3", 1 );
		}

		if ( sharkOutfitObjects[4].activeSelf == true )
		{
			for ( int i=0; i < shark5Outfits.Length; i++ )
			{
				shark5Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks4c" + i, 0 );
			}
			shark5Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks4c3", 1 );
		}

		if ( sharkOutfitObjects[5].activeSelf == true )
		{
			for ( int i=0; i < shark6Outfits.Length; i++ )
			{
				shark6Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks5c" + i, 0 );
			}
			shark6Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks5c3", 1 );
		}

		if ( sharkOutfitObjects[6].activeSelf == true )
		{
			for ( int i=0; i < shark7Outfits.Length; i++ )
			{
				shark7Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks6c" + i, 0 );
			}
			shark7Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks6c3", 1 );
		}

		if ( sharkOutfitObjects[7].activeSelf == true )
		{
			for ( int i=0; i < shark8Outfits.Length; i++ )
			{
				shark8Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks7c" + i, 0 );
			}
			shark8Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks7c3", 1 );
		}

		if ( sharkOutfitObjects[8].activeSelf == true )
		{
			for ( int i=0; i < shark9Outfits.Length; i++ )
			{
				shark9Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks8c" + i, 0 );
			}
			shark9Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks8c3", 1 );
		}

		if ( sharkOutfitObjects[9].activeSelf == true )
		{
			for ( int i=0; i < shark10Outfits.Length; i++ )
			{
				shark10Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks9c" + i, 0 );
			}
			shark10Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks9c3", 1 );
		}

		// Block 10 uses shark11Outfits, its slot 3 and keys built from "sharks10c".
		if ( sharkOutfitObjects[10].activeSelf == true )
		{
			for ( int i=0; i < shark11Outfits.Length; i++ )
			{
				shark11Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks10c" + i, 0 );
			}
			shark11Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks10c3", 1 );
		}

		if ( sharkOutfitObjects[11].activeSelf == true )
		{
			for ( int i=0; i < shark12Outfits.Length; i++ )
			{
				shark12Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks11c" + i, 0 );
			}
			shark12Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks11c3", 1 );
		}

		if ( sharkOutfitObjects[12].activeSelf == true )
		{
			for ( int i=0; i < shark13Outfits.Length; i++ )
			{
				shark13Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks12c" + i, 0 );
			}
			shark13Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks12c3", 1 );
		}

		if ( sharkOutfitObjects[13].activeSelf == true )
		{
			for ( int i=0; i < shark14Outfits.Length; i++ )
			{
				shark14Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks13c" + i, 0 );
			}
			shark14Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks13c3", 1 );
		}

		if ( sharkOutfitObjects[14].activeSelf == true )
		{
			for ( int i=0; i < shark15Outfits.Length; i++ )
			{
				shark15Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks14c" + i, 0 );
			}
			shark15Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks14c3", 1 );
		}

		if ( sharkOutfitObjects[15].activeSelf == true )
		{
			for ( int i=0; i < shark16Outfits.Length; i++ )
			{
				shark16Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks15c" + i, 0 );
			}
			shark16Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks15c3", 1 );
		}

		if ( sharkOutfitObjects[16].activeSelf == true )
		{
			for ( int i=0; i < shark17Outfits.Length; i++ )
			{
				shark17Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks16c" + i, 0 );
			}
			shark17Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks16c3", 1 );
		}

		if ( sharkOutfitObjects[17].activeSelf == true )
		{
			for ( int i=0; i < shark18Outfits.Length; i++ )
			{
				shark18Outfits[i].SetActive( false );
				PlayerPrefs.SetInt( "sharks17c" + i, 0 );
			}
			// Last shark block: slot 3 of shark18Outfits under "sharks17c3". Any shark whose flag
			// was off keeps its earlier outfit.
			shark18Outfits[3].SetActive( true );
			PlayerPrefs.SetInt( "sharks17c3", 1 );
		}

		// Called after every active shark has slot 3 shown and saved. It runs even when no shark
		// matched.
		OutfitItemCheckList();
	}
}
