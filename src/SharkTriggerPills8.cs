/*
 * Handles colour pills and the alien-ship hand-over for the object it sits on, keeping counts and
 * currencies in PlayerPrefs and the shared on-screen state on the GameManager. Start picks up a
 * colour the GameManager flagged for this object and clears the flag. A left-button release is
 * recorded in Update and exposed for one physics step by FixedUpdate, and OnTriggerStay reacts
 * only in that step, branching on the tag it overlaps. Timed coroutines tint the child sprite and
 * wait PillEffect seconds; blue and yellow then restore the tag "8", while purple promotes the
 * shark and removes it.
 */
using UnityEngine ;
using System.Collections ;

public class SharkTriggerPills8 : MonoBehaviour
{
    /// <summary>
    /// Found by type in Start; all later callbacks use it without a null check, so a GameManager
    /// must be in the scene first.
    /// </summary>
    private GameManager gm = null;
    private Shark8 s8;
    /// <summary>
    /// Becomes true after the first hand-over and blocks the alien branch from running again on
    /// this object.
    /// </summary>
    private bool mouseOnce ;
    /// <summary>
    /// Set only in Start when the purple effect arrives through the GameManager flag; a purple pill
    /// picked up here leaves it false, so no achievement follows.
    /// </summary>
    private bool TransgenicBool;
    /// <summary>
    /// Raised in Update on release and copied into releaseInStep at the next FixedUpdate, then
    /// cleared, so each release opens exactly one physics step.
    /// </summary>
    private bool releasePending;
    private bool releaseInStep;
    /// <summary>
    /// Prefab spawned under the main panel when the blue effect ends.
    /// </summary>
    public GameObject diamond;
    /// <summary>
    /// Prefab attached as a child of this object while the yellow effect runs.
    /// </summary>
    public GameObject yellowCoinsObject;

    void Start()
    {
        gm = ( GameManager )FindObjectOfType ( typeof ( GameManager ) );
        // s8 is the Shark8 on this object.
        s8 = GetComponent<Shark8>();
        // The flags are cleared once used so each spawn applies its colour once; PillEffect, 0
        // when never stored, is the wait passed to the coroutines.
        if(gm.shark7bluecolor)
        {
            StartCoroutine (bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark7bluecolor = false;
            gameObject.tag = "colorblue";
        }
        if(gm.shark7redcolor)
        {
            // Red only sets flags and the red tint; nothing in this class schedules a reset for
            // it.
            s8.wait = true;
            s8.redpillBool = true;
            gm.shark7redcolor = false;
            gameObject.tag = "colorred";
            transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
            GetComponent<Shark8>().colorPillBool = true;
        }
        if(gm.shark7purplecolor)
        {
            StartCoroutine (purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark7purplecolor = false;
            gameObject.tag = "colorpurple";
            TransgenicBool = true;
        }
        if(gm.shark7yellowcolor)
        {
            StartCoroutine (yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark7yellowcolor = false;
            gameObject.tag = "coloryellow";
        }
    }

    void Update()
    {
        if ( Input.GetMouseButtonUp ( 0 ) )
        {
            releasePending = true;
        }
    }

    void FixedUpdate()
    {
        releaseInStep = releasePending;
        releasePending = false;
    }

    void OnTriggerStay(Collider other)
    {
        // OnTriggerStay runs once per physics step; the mouse-up is held for the first step after
        // it.
        if ( releaseInStep )
        {
            // The hand-over requires the alien-ship tag, a name match with the GameManager's
            // chosen shark, mouseOnce still false, and a parent tagged "8".
            if ( other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && ! mouseOnce&&gameObject.transform.parent.tag == "8")
            {
                // Without the movement component the shark stays put while TweenScale shrinks it
                // to zero; the parent is destroyed after one second, so the shrink can show.
                Destroy ( gameObject.GetComponent<Shark8Movement>());
                gameObject.AddComponent<TweenScale>();
                gameObject.GetComponent<TweenScale>().from = new Vector3(1f,1f,1f);
                gameObject.GetComponent<TweenScale>().to = new Vector3(0f,0f,0f);
                PlayerPrefs.SetInt ( "boxcount1" , PlayerPrefs.GetInt("boxcount1")-1 );
                PlayerPrefs.SetInt("shark8", PlayerPrefs.GetInt("shark8") - 1);
                // The stored string is parsed, raised by 10000 and written back, e.g. "5000"
                // becomes "15000"; a non-numeric stored value makes double.Parse throw.
                double tempHope = double.Parse(PlayerPrefs.GetString("gameRubies")) + 10000;
                PlayerPrefs.SetString("gameRubies", tempHope.ToString());
                gm.gameRubiesLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameRubies"));
                gm.alienAnimOne.SetActive(false);
                gm.alienAnimTwo.SetActive(true);
                gm.alienAnimTwo.GetComponent<UI2DSpriteAnimation>().Play();
                Destroy (transform.parent.gameObject,1f);
                gm.alienshipCounter = 0;
                gm.alienShipBubble.SetActive(false);
                gm.alienshipEffect = true;
                PlayerPrefs.SetInt("CloseEncounters",PlayerPrefs.GetInt("CloseEncounters") + 1); 
                // The alien prefab is read from s8 and parented under alienShip with unit scale
                // and zero local position.
                GameObject alien = (GameObject)Instantiate(s8.alienshipobject, transform.position, Quaternion.identity);
                alien.transform.parent = gm.alienShip.transform;
                alien.transform.localScale =new Vector3(1f,1f,1f);
                alien.transform.localPosition = new Vector3(0,0,0);
                gm.alienAcquirShark = true;
                PlayerPrefs.SetInt("firstsharkGiven", 1);
                gm.CommonSlider();
                mouseOnce = true;
            }
            // Each pill check is independent and keyed on the other object's tag; destroying the
            // pill stops it being taken again.
            if ( other.gameObject.tag == "bluepill" )
            {
                StartCoroutine (bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
                Destroy ( other.gameObject );
                gameObject.tag = "colorblue";
            }
            if ( other.gameObject.tag == "purplepill" )
            {
                StartCoroutine (purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
                // With PillEffect 2 the parent goes at 2.1 s, just after the coroutine's 2 s wait,
                // so the coroutine running on this child completes before the child is destroyed
                // with it.
                float waitTime = PlayerPrefs.GetInt("PillEffect") + 0.1f;
                Destroy ( transform.parent.gameObject, waitTime);
                Destroy ( other.gameObject );
                gameObject.tag = "colorpurple";
            }
            if ( other.gameObject.tag == "redpill" )
            {
                // s8 is the same Shark8 that GetComponent<Shark8>() returns here, so both forms
                // set flags on one component.
                s8.wait = true;
                s8.redpillBool = true;
                Destroy ( other.gameObject );
                gameObject.tag = "colorred";
                GetComponent<Shark8>().colorPillBool = true;
                transform.gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 0.93f, 0.11f, 0.14f );
            }
            if ( other.gameObject.tag == "yellowpill" )
            {
                Destroy ( other.gameObject );
                StartCoroutine(yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
                gameObject.tag = "coloryellow";
            }
        }
    }

    /// <summary>
    /// After the wait it calls commonInstantiate(8), moves one from the shark8 count to shark9,
    /// destroys the parent and clears the pill flags on the component and the GameManager.
    /// </summary>
    IEnumerator purplepilllevel ( float waitTime )
    {
        GetComponent<Shark8>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 1f, 0.36f, 0.74f );
        yield return new WaitForSeconds ( waitTime ) ;
        gm.commonInstantiate(8);
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color (1f,1f,1f);
        PlayerPrefs.SetInt ( "shark8" , PlayerPrefs.GetInt ( "shark8" ) - 1 ) ;
        PlayerPrefs.SetInt ( "shark9" , PlayerPrefs.GetInt ( "shark9" ) + 1 ) ;
        Destroy ( transform.parent.gameObject );
        gm.alienAcquirShark = true;
        PlayerPrefs.SetInt ( "onlyonepill" , 0) ;
        GetComponent<Shark8>().colorPillBool = false;
        GetComponent<Shark8>().specialFoodBool = false;
        gm.specialFoodSpecialBool = true; 

        // achivement9 is set on every such promotion, while the popup depends on achive9 being 0
        // and then sets it to 1, so it shows only once.
        if(TransgenicBool)
        { 
            PlayerPrefs.SetInt("achivement9", 1);
            if (PlayerPrefs.GetInt ("achive9")==0)
            {
                gm.achivementLabel.text = "Transgenic Mutation";
                gm.AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt ("achive9", 1);
            }
        }
    }

    /// <summary>
    /// The coins are paid before the wait: speciesBenifit7 times 5 is added to gameCoins, e.g. "40"
    /// and "100" give "300"; after the wait only the tint, the flags and the tag "8" are restored.
    /// </summary>
    IEnumerator yellowpilllevel ( float waitTime )
    {
        GetComponent<Shark8>().colorPillBool = true;
        double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit7")) * 5;
        double temptime = tempBenifit + double.Parse(PlayerPrefs.GetString("gameCoins"));
        PlayerPrefs.SetString("gameCoins", temptime.ToString());
        gm.gameCoinLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameCoins"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 1f, 0.95f, 0f );
        GameObject myObject = (GameObject)Instantiate(yellowCoinsObject, transform.position, Quaternion.identity);  
        myObject.transform.parent = gameObject.transform;
        myObject.transform.localScale = new Vector3(1f,1f,1f);
        myObject.transform.localPosition = new Vector3(0f,0f,0f);
        yield return new WaitForSeconds ( waitTime ) ;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color (1f,1f,1f);
        PlayerPrefs.SetInt ( "onlyonepill" , 0) ;
        GetComponent<Shark8>().colorPillBool = false;
        GetComponent<Shark8>().specialFoodBool = false;  
        gameObject.tag = "8";     
        gm.specialFoodSpecialBool = true;
    }

    /// <summary>
    /// After the wait it adds one to the gameDaimond string, refreshes the label through
    /// Calculations, restores the tint and the tag "8", and spawns a diamond prefab under the main
    /// panel.
    /// </summary>
    public IEnumerator bluepilllevel ( float waitTime )
    {
        GetComponent<Shark8>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 0f, 0.47f, 0.95f );
        yield return new WaitForSeconds ( waitTime ) ;
        double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
        PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
        gm.gameDiamondLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameDaimond"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color ( 1f,1f,1f);
        PlayerPrefs.SetInt ( "onlyonepill" , 0) ;
        GetComponent<Shark8>().colorPillBool = false;
        GetComponent<Shark8>().specialFoodBool = false; 
        gameObject.tag = "8";
        gm.specialFoodSpecialBool = true; 
        GameObject myObject = (GameObject)Instantiate(diamond, transform.position, Quaternion.identity);  
        myObject.transform.parent = gm.mainPanel.transform;
        myObject.transform.localScale = new Vector3(1f,1f,1f);
        diamond.transform.localPosition = transform.localPosition ;
    }

    /// <summary>
    /// Any collider leaving, pill or not, triggers the GameManager's shared reset.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        gm.commonSharpsResetValues();
    }
}
