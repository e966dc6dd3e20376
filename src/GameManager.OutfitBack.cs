/*
 * Steps the outfit screen back by one shark model and then refreshes which outfit pieces that
 * model shows. OutfitBackClick first calls OutfitItemCheckList. Then, when the shared counter
 * outfitcount is between 2 and 19 and the matching PlayerPrefs flag is 1, it hides every shark
 * model, shows the model at index outfitcount minus 2, and lowers the counter by one. It then
 * makes two passes over the models that are active. The first pass hides all of a model's outfit
 * pieces, and the second shows only the pieces whose saved PlayerPrefs value is 1. After a step
 * back, the index of the shown model in sharkOutfitObjects is outfitcount minus one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing, so its only results are changes to model visibility,
    /// piece visibility and outfitcount. The popup flags and the saved piece choices are only read
    /// here and never written, so PlayerPrefs is not changed by a click.
    /// </summary>
    public void OutfitBackClick()
    {
        
        // Runs first, before outfitcount is tested and before any model or piece is switched.
        OutfitItemCheckList();

        // Only one branch of this else-if chain can run per click, so the counter drops by at most
        // one. The branch for a count N reads key "shark(N-1)Popup" and shows index N-2. For
        // example, outfitcount 5 reads "shark4Popup"; if that is 1, it shows sharkOutfitObjects[3]
        // and leaves the counter at 4. PlayerPrefs.GetInt returns 0 for a missing key, so an unset
        // flag blocks the step. With outfitcount at 1 or less, above 19, or with the flag not
        // equal to 1, nothing in the chain changes.
        if (outfitcount == 2 && PlayerPrefs.GetInt("shark1Popup") == 1)
        {
            // Every model is hidden, including any entries past index 17, so after the branch
            // exactly one model is active.
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // Switched on after the hide loop so that the loop does not turn it off again.
            sharkOutfitObjects[0].SetActive(true);
            // Counter 2 becomes 1 with index 0 shown, which is the lowest state this chain can
            // reach; a further click matches no branch.
            outfitcount--;
        }
        
        else if (outfitcount == 3 && PlayerPrefs.GetInt("shark2Popup") == 1)
        {
            // The count 3 branch reads "shark2Popup".
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // Index 1 is shown and the counter becomes 2, so the next click can reach the first
            // branch if "shark1Popup" is 1.
            sharkOutfitObjects[1].SetActive(true);
            outfitcount--;
             
        }

        else if (outfitcount == 4 && PlayerPrefs.GetInt("shark3Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // The count 4 branch shows index 2 and leaves the counter at 3.
            sharkOutfitObjects[2].SetActive(true);
            outfitcount--;
            
        }

        else if (outfitcount == 5 && PlayerPrefs.GetInt("shark4Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[3].SetActive(true);
            outfitcount--;
        
         
        }

        else if (outfitcount == 6 && PlayerPrefs.GetInt("shark5Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // For outfitcount 6 the key number (5) is one more than the index shown (4). Every
            // branch keeps this offset, so key "sharkKPopup" gates sharkOutfitObjects[K-1].
            sharkOutfitObjects[4].SetActive(true);
            outfitcount--;

            
        }
      
        else if (outfitcount == 7 && PlayerPrefs.GetInt("shark6Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[5].SetActive(true);
            outfitcount--;
            
          
        }

        else if (outfitcount == 8 && PlayerPrefs.GetInt("shark7Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[6].SetActive(true);
            outfitcount--;

            
        }

        else if (outfitcount == 9 && PlayerPrefs.GetInt("shark8Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[7].SetActive(true);
            outfitcount--;
            
           
        }

        else if (outfitcount == 10 && PlayerPrefs.GetInt("shark9Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // For count 10 the branch shows index 8, gated by "shark9Popup".
            sharkOutfitObjects[8].SetActive(true);
            outfitcount--;
            
            
        }

        else if (outfitcount == 11 && PlayerPrefs.GetInt("shark10Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // For count 11 the branch shows index 9, gated by "shark10Popup"; from here on the key
            // numbers have two digits.
            sharkOutfitObjects[9].SetActive(true);
            outfitcount--;

            
        }

        else if (outfitcount == 12 && PlayerPrefs.GetInt("shark11Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[10].SetActive(true);
            outfitcount--;
            
           
        }

        else if (outfitcount == 13 && PlayerPrefs.GetInt("shark12Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[11].SetActive(true);
            outfitcount--;
           
        }

        else if (outfitcount == 14 && PlayerPrefs.GetInt("shark13Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[12].SetActive(true);
            outfitcount--;
           
        }

        else if (outfitcount == 15 && PlayerPrefs.GetInt("shark14Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // For count 15 the branch shows index 13 and leaves the counter at 14.
            sharkOutfitObjects[13].SetActive(true);
            outfitcount--;
        
        }

        else if (outfitcount == 16 && PlayerPrefs.GetInt("shark15Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[14].SetActive(true);
            outfitcount--;
           
        }

        else if (outfitcount == 17 && PlayerPrefs.GetInt("shark16Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[15].SetActive(true);
            outfitcount--;
          
        }

        else if (outfitcount == 18 && PlayerPrefs.GetInt("shark17Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            sharkOutfitObjects[16].SetActive(true);
            outfitcount--;
            
        }

        else if (outfitcount == 19 && PlayerPrefs.GetInt("shark18Popup") == 1)
        {
            for (int i = 0; i < sharkOutfitObjects.Length; i++)
            {
                sharkOutfitObjects[i].SetActive(false);
            }
            // This is the highest branch: outfitcount 19 with "shark18Popup" equal to 1 shows
            // index 17, the last model this method addresses.
            sharkOutfitObjects[17].SetActive(true);
            // The counter becomes 18. A counter above 19 never matches, so it is never lowered by
            // this method.
            outfitcount--;

        }


        // This check and the seventeen after it index sharkOutfitObjects up to 17 unconditionally,
        // so the array needs at least 18 entries even on clicks where no branch ran. activeSelf
        // reads the model's own active flag, not whether its parents are active. If several models
        // are active, which can happen when no branch ran, each of them is handled.
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Hides every piece of the first model. The restore pass below then turns pieces back
            // on one by one. The loop length comes from the array, so an empty array does nothing.
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                shark1Outfits[i].SetActive(false);
            }
        }

        // The same clearing is done for the second model's pieces.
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

        // The tenth model's pieces, held in shark10Outfits, are cleared when sharkOutfitObjects[9]
        // is active.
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

        // This is the last clearing step, for the model at index 17.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                shark18Outfits[i].SetActive(false);
            }
        }


        ////Outfit Item Save /Get-Set equip Current Item
        if (sharkOutfitObjects[0].activeSelf)
        {
            // Restore pass: for each active model, piece i is shown only when its saved value is 1
            // and hidden otherwise, so the pieces end up matching what was saved. The key is
            // "sharks", then the model index, then "c", then the piece index; for the first
            // model's piece 3 that is "sharks0c3".
            for (int i = 0; i < shark1Outfits.Length; i++)
            {
                // A missing key reads as 0, so a piece with nothing saved stays hidden.
                if (PlayerPrefs.GetInt("sharks0c" + i) == 1)
                {
                    shark1Outfits[i].SetActive(true);
                }
                else { shark1Outfits[i].SetActive(false); }
            }

        }

        // The key uses the zero-based model index while the array name counts from 1, so
        // shark2Outfits reads keys that begin with "sharks1c".
        if (sharkOutfitObjects[1].activeSelf)
        {
            for (int i = 0; i < shark2Outfits.Length; i++)
            {
                // For piece 12 this builds "sharks1c12".
                if (PlayerPrefs.GetInt("sharks1c" + i) == 1)
                {
                    shark2Outfits[i].SetActive(true);
                }
                else { shark2Outfits[i].SetActive(false); }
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
                else { shark3Outfits[i].SetActive(false); }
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
                else { shark4Outfits[i].SetActive(false); }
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
                else { shark5Outfits[i].SetActive(false); }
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
                else { shark6Outfits[i].SetActive(false); }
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
                else { shark7Outfits[i].SetActive(false); }
            }

        }

        if (sharkOutfitObjects[7].activeSelf)
        {
            for (int i = 0; i < shark8Outfits.Length; i++)
            {
                if (PlayerPrefs.GetInt("sharks7c" + i) == 1)
                {
                    shark8Outfits[i].SetActive(true);
                }
                else { shark8Outfits[i].SetActive(false); }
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
                else { shark9Outfits[i].SetActive(false); }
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
                else { shark10Outfits[i].SetActive(false); }
            }

        }

        // The model at index 10 pairs with shark11Outfits.
        if (sharkOutfitObjects[10].activeSelf)
        {
            for (int i = 0; i < shark11Outfits.Length; i++)
            {
                // The two-digit index is joined straight into the string: piece 2 reads
                // "sharks10c2". The "c" separator keeps model and piece apart, so "sharks1c12"
                // (model 1, piece 12) and "sharks11c2" (model 11, piece 2) stay different keys.
                if (PlayerPrefs.GetInt("sharks10c" + i) == 1)
                {
                    shark11Outfits[i].SetActive(true);
                }
                else { shark11Outfits[i].SetActive(false); }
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
                else { shark12Outfits[i].SetActive(false); }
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
                else { shark13Outfits[i].SetActive(false); }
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
                else { shark14Outfits[i].SetActive(false); }
            }

        }

        // For the model at index 14, pieces come from shark15Outfits.
        if (sharkOutfitObjects[14].activeSelf)
        {
            for (int i = 0; i < shark15Outfits.Length; i++)
            {
                // Piece 0 of this model reads "sharks14c0".
                if (PlayerPrefs.GetInt("sharks14c" + i) == 1)
                {
                    shark15Outfits[i].SetActive(true);
                }
                else { shark15Outfits[i].SetActive(false); }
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
                else { shark16Outfits[i].SetActive(false); }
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
                else { shark17Outfits[i].SetActive(false); }
            }

        }

        // Last model, index 17. Like the others, its pieces are restored only if that model is
        // active.
        if (sharkOutfitObjects[17].activeSelf)
        {
            for (int i = 0; i < shark18Outfits.Length; i++)
            {
                // Reads "sharks17c" + i for each piece. The number of keys read equals the length
                // of shark18Outfits.
                if (PlayerPrefs.GetInt("sharks17c" + i) == 1)
                {
                    shark18Outfits[i].SetActive(true);
                }
                else { shark18Outfits[i].SetActive(false); }
            }

        }
    }



}
