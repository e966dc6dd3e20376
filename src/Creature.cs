using UnityEngine;
using System.Collections;

/// <summary>
/// Shared logic of Shark1…Shark18 and Alien1…Alien12. Sits on the child of a creature prefab (the
/// object with the BoxCollider); the root, transform.parent, is what a merge destroys. Two
/// creatures of the same tier released on each other merge; a red pill pauses them for
/// "PillEffect" seconds.
/// </summary>
public abstract class Creature : MonoBehaviour
{
    public bool wait, redpillBool, colorPillBool, specialFoodBool, checkoutfitBool;
    public GameObject alienshipobject;
    public bool merged;

    /// <summary>
    /// True from a press that hits this creature's collider until the next press: the creature the
    /// player carries. A release merges a pair only when it holds the carried creature.
    /// </summary>
    bool carried;

    /// <summary>
    /// A release seen in Update, held for the next physics step, since a frame may have no step or
    /// several.
    /// </summary>
    bool releasePending, releaseInStep;

    /// <summary>
    /// Free to merge: not merged yet, not paused, not under a pill (a pill's timer would be lost).
    /// </summary>
    public bool free
    {
        get { return !merged && !wait && !colorPillBool; }
    }

    GameManager gm;

    bool paused;
    Vector3 pausePosition;

    bool redpillEnding;
    float redpillTime;

    /// <summary>
    /// The tier index, 0-based (Shark1 and Alien1 are 0).
    /// </summary>
    public abstract int tierIndex { get; }

    /// <summary>
    /// True for Alien1…Alien12, false for the sharks.
    /// </summary>
    public abstract bool isAlien { get; }

    /// <summary>
    /// The PlayerPrefs key GameManager.Update merges at 2, e.g. "oneValue" or "oneAlienValue".
    /// </summary>
    public abstract string mergeKey { get; }

    /// <summary>
    /// Two top-tier aliens do not merge: GameManager only opens alienNarwhalPopup. Nor does a pair
    /// whose next tier lives in a full area (tier 6 and 12 sharks, tier 6 aliens): GameManager
    /// only opens NarwhalFullPopUp. In both cases the pair stays in the sea.
    /// </summary>
    public bool staysInSea
    {
        get
        {
            if (isAlien)
            {
                return tierIndex == 11 || (tierIndex == 5 && PlayerPrefs.GetInt("aliencount1") >= 16);
            }
            return (tierIndex == 5 && PlayerPrefs.GetInt("boxcount1") >= 16) || (tierIndex == 11 && PlayerPrefs.GetInt("boxcount2") >= 16);
        }
    }

    void Start()
    {
        gm = FindObjectOfType(typeof(GameManager)) as GameManager;
    }

    void Update()
    {
        // The press finds its creature as GameManager.Update finds a tapped crate.
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            carried = Physics.Raycast(gm.myCamera.ScreenPointToRay(Input.mousePosition), out hit, 20.0f) && hit.transform == transform;
        }
        if (Input.GetMouseButtonUp(0))
        {
            releasePending = true;
        }

        // While paused by a red pill the creature keeps the place it had when the pause began.
        if (wait)
        {
            if (!paused)
            {
                pausePosition = transform.localPosition;
                paused = true;
            }
            transform.localPosition = pausePosition;
        }
        else
        {
            paused = false;
        }

        // SharkTriggerPillsN tints a red-pilled creature and tags it "colorred"; the end is timed
        // here in Update, so it also runs out after a screen switch paused it.
        if (gameObject.tag == "colorred" && !redpillEnding)
        {
            redpillEnding = true;
            redpillTime = 0f;
        }

        if (redpillEnding)
        {
            redpillTime += Time.deltaTime;
            if (redpillTime >= PlayerPrefs.GetInt("PillEffect"))
            {
                redpillEnd();
            }
        }

        // A kept pair can merge again on a later release.
        if (merged && staysInSea)
        {
            merged = false;
        }
    }

    /// <summary>
    /// Ends a red pill as the yellow and blue pills end in SharkTriggerPillsN: white again, the
    /// tier tag back, another pill allowed, and every creature of this tier unpaused.
    /// </summary>
    void redpillEnd()
    {
        redpillEnding = false;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color(1f, 1f, 1f);
        gameObject.tag = transform.parent.tag;
        colorPillBool = false;
        specialFoodBool = false;
        PlayerPrefs.SetInt("onlyonepill", 0);
        gm.specialFoodSpecialBool = true;

        // A red pill carried over to a new creature (SharkTriggerPills2-7 Start) pauses the first
        // creature of this tier found, not always this one.
        foreach (Creature c in FindObjectsOfType(GetType()))
        {
            c.wait = false;
            c.redpillBool = false;
        }
    }

    void FixedUpdate()
    {
        releaseInStep = releasePending;
        releasePending = false;
    }

    /// <summary>
    /// Runs in the first physics step after the left button is released: the carried creature and
    /// one of exactly its tier, neither paused nor under a pill, merge together.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (releaseInStep && free)
        {
            Creature c = other.GetComponent<Creature>();
            if (c != null && c.GetType() == GetType() && c.free && (carried || c.carried))
            {
                // Both merge at once, so the pair adds 2 to the key whichever gets the message
                // first; the partner's own message then finds itself merged.
                Merge();
                c.Merge();
            }
        }
    }

    /// <summary>
    /// An alien that stops touching another creature clears the merge keys, as SharkTriggerPillsN
    /// does for the sharks, so a pair kept by a full area can merge later.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (isAlien)
        {
            gm.commonSharpsResetValues();
        }
    }

    /// <summary>
    /// Adds this creature to its tier's merge key (GameManager.Update spawns the next tier at 2),
    /// records it in GameValue/GameString (GameValueAlien/GameStringAlien for aliens), puts the
    /// new creature where it met its partner, asks GameManager to rescan its caches, and destroys
    /// the creature's root.
    /// </summary>
    public void Merge()
    {
        if (merged)
        {
            return;
        }
        merged = true;

        if (gm == null)
        {
            gm = FindObjectOfType(typeof(GameManager)) as GameManager;
        }

        PlayerPrefs.SetInt(mergeKey, PlayerPrefs.GetInt(mergeKey) + 1);

        if (isAlien)
        {
            gm.GameValueAlien[tierIndex]++;
            gm.GameStringAlien[tierIndex] = gameObject.name;
            gm.alienAcquirSharkAlien = true;
        }
        else
        {
            gm.GameValue[tierIndex]++;
            gm.GameString[tierIndex] = gameObject.name;
            gm.alienAcquirShark = true;
        }

        // commonInstantiate places the new creature's child at vectorBoxPosition.
        gm.vectorBoxPosition = transform.localPosition;

        if (!staysInSea)
        {
            Destroy(transform.parent.gameObject);
        }
    }
}
