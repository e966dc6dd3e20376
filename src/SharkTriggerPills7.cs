/*
 * Applies the four coloured pill effects and the alien-ship hand-over to the object it sits on.
 * Counts and currencies are kept as PlayerPrefs values, and the shared on-screen state lives on
 * the GameManager. Start applies any colour the GameManager has flagged for this object, then
 * clears that flag. Update records a left-button release, FixedUpdate turns it into a one-step
 * window, and OnTriggerStay acts only inside that window, depending on the overlapped object's
 * tag. The blue, purple and yellow effects run as coroutines that tint the child sprite, wait
 * PillEffect seconds, and then pay out or promote the shark.
 */
using UnityEngine ;
using System.Collections ;

public class SharkTriggerPills7 : MonoBehaviour
{
    /// <summary>
    /// Found by type in Start, so the scene must contain a GameManager before this object starts;
    /// every callback below uses it without a null check.
    /// </summary>
    private GameManager gm = null;
    /// <summary>
    /// Looked up scene-wide with FindObjectOfType rather than on this object; Start and the alien
    /// branch use it, while the other branches call GetComponent&lt;Shark7&gt;() directly.
    /// </summary>
    private Shark7 s7;
    /// <summary>
    /// Set after the first hand-over, so the alien branch can run only once for this object even
    /// while the overlap and further releases continue.
    /// </summary>
    private bool mouseOnce ;
    /// <summary>
    /// True only when the purple effect came from the GameManager flag in Start; purplepilllevel
    /// grants the achievement only then, not for a purple pill picked up here.
    /// </summary>
    private bool TransgenicBool;
    /// <summary>
    /// Written in Update and consumed by the next FixedUpdate, because frames and physics steps run
    /// at different rates and a release read directly in the trigger callback could be missed.
    /// </summary>
    private bool releasePending;
    private bool releaseInStep;
    /// <summary>
    /// Prefab spawned under the main panel when the blue effect ends.
    /// </summary>
    public GameObject diamond;
    /// <summary>
    /// Prefab spawned as a child of this object when the yellow effect starts, so it follows the
    /// shark.
    /// </summary>
    public GameObject yellowCoinsObject;

    void Start()
    {
        gm = ( GameManager )FindObjectOfType ( typeof ( GameManager ) );
        s7 = ( Shark7 )FindObjectOfType ( typeof ( Shark7 ) );
        // Each flag is cleared right after use so its effect applies once; PillEffect (0 if never
        // stored) becomes the coroutine's wait in seconds.
        if(gm.shark6bluecolor)
        {
            StartCoroutine (bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark6bluecolor = false;
            gameObject.tag = "colorblue";
        }
        if(gm.shark6redcolor)
        {
            // Red has no timed phase: it sets the Shark7 flags and the red tint, and nothing in
            // this class starts a timer to undo them.
            s7.wait = true;
            s7.redpillBool = true;
            gm.shark6redcolor = false;
            gameObject.tag = "colorred";
            transform.GetComponentInChildren<UI2DSprite>().color = new Color(0.93f, 0.11f, 0.14f);
            GetComponent<Shark7>().colorPillBool = true;
        }
        if(gm.shark6purplecolor)
        {
            StartCoroutine (purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark6purplecolor = false;
            gameObject.tag = "colorpurple";
            TransgenicBool = true;
        }
        if(gm.shark6yellowcolor)
        {
            StartCoroutine (yellowpilllevel(PlayerPrefs.GetInt("PillEffect")));
            gm.shark6yellowcolor = false;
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
            // The hand-over needs all four conditions: the overlap is the alien ship, this
            // object's name equals the name the GameManager has chosen, mouseOnce is still false,
            // and the parent's tag is "7".
            if ( other.gameObject.tag == "alienship" && gameObject.name == gm.alineWhatShark && ! mouseOnce&&gameObject.transform.parent.tag == "7")
            {
                // Removing the movement component stops the shark while the added TweenScale
                // shrinks it from full size to zero; the parent is destroyed one second later,
                // leaving the tween time to play.
                Destroy ( gameObject.GetComponent<Shark7Movement>());
                gameObject.AddComponent<TweenScale>();
                gameObject.GetComponent<TweenScale>().from = new Vector3(1f,1f,1f);
                gameObject.GetComponent<TweenScale>().to = new Vector3(0f,0f,0f);
                PlayerPrefs.SetInt ( "boxcount1" , PlayerPrefs.GetInt("boxcount1")-1 );
                PlayerPrefs.SetInt("shark7", PlayerPrefs.GetInt("shark7") - 1);
                // Rubies are stored as a string and parsed to double, so a stored "1000" becomes
                // "10000"; a stored value that is not a number makes double.Parse throw.
                double tempHope = double.Parse(PlayerPrefs.GetString("gameRubies")) + 9000;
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
                // The alien prefab comes from s7 and is placed at unit scale and zero local
                // position under the GameManager's alienShip object.
                GameObject alien = (GameObject)Instantiate(s7.alienshipobject, transform.position, Quaternion.identity);
                alien.transform.parent = gm.alienShip.transform;
                alien.transform.localScale =new Vector3(1f,1f,1f);
                alien.transform.localPosition = new Vector3(0,0,0);
                gm.alienAcquirShark = true;
                PlayerPrefs.SetInt("firstsharkGiven",1);
                gm.CommonSlider();
                mouseOnce = true;
            }
            // The pill branches are separate checks on the overlapped tag; each destroys the pill
            // so it cannot be consumed again, and each retags this object with its colour.
            if ( other.gameObject.tag == "bluepill" )
            {
                StartCoroutine (bluepilllevel(PlayerPrefs.GetInt("PillEffect")));
                Destroy ( other.gameObject );
                gameObject.tag = "colorblue";
            }
            if ( other.gameObject.tag == "purplepill" )
            {
                StartCoroutine (purplepilllevel(PlayerPrefs.GetInt("PillEffect")));
                // The parent is destroyed 0.1 s after the purple wait, e.g. PillEffect 3 gives 3.1
                // s, so the coroutine on this child, which would stop with it, still reaches its
                // own steps at 3 s.
                float waitTime = PlayerPrefs.GetInt("PillEffect") + 0.1f;
                Destroy ( transform.parent.gameObject, waitTime);
                Destroy ( other.gameObject );
                gameObject.tag = "colorpurple";
            }
            if ( other.gameObject.tag == "redpill" )
            {
                GetComponent<Shark7>().wait = true;
                GetComponent<Shark7>().redpillBool = true;
                Destroy ( other.gameObject );
                gameObject.tag = "colorred";
                GetComponent<Shark7>().colorPillBool = true;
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
    /// Promotes the shark: after the wait it calls commonInstantiate(7), moves one from the shark7
    /// count to shark8, destroys the parent and clears the pill flags.
    /// </summary>
    IEnumerator purplepilllevel ( float waitTime )
    {
        GetComponent<Shark7>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 1f, 0.36f, 0.74f );
        yield return new WaitForSeconds ( waitTime ) ;
        gm.commonInstantiate(7);
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color (1f,1f,1f);
        PlayerPrefs.SetInt ( "shark7" , PlayerPrefs.GetInt ( "shark7" ) - 1 ) ;
        PlayerPrefs.SetInt ( "shark8" , PlayerPrefs.GetInt ( "shark8" ) + 1 ) ;
        Destroy ( transform.parent.gameObject );
        gm.alienAcquirShark = true;
        PlayerPrefs.SetInt ( "onlyonepill" , 0) ;
        GetComponent<Shark7>().colorPillBool = false;
        GetComponent<Shark7>().specialFoodBool = false;
        gm.specialFoodSpecialBool = true; 

        // achivement9 is written every time, but the popup shows only while achive9 is 0, and
        // achive9 is then set to 1, so it appears once per saved game.
        if(TransgenicBool)
        {
            PlayerPrefs.SetInt("achivement9", 1);
            if (PlayerPrefs.GetInt ("achive9") == 0)
            {
                gm.achivementLabel.text = "Transgenic Mutation";
                gm.AchivementPopupOkay.SetActive(true);
                PlayerPrefs.SetInt ("achive9", 1);
            }
        }
    }

    /// <summary>
    /// Pays at once, before the wait: speciesBenifit6 times 5 is added to gameCoins, e.g. "200" and
    /// "500" give "1500"; the wait only sets how long the yellow tint lasts before the tag returns
    /// to "7".
    /// </summary>
    IEnumerator yellowpilllevel ( float waitTime )
    {
        GetComponent<Shark7>().colorPillBool = true;
        double tempBenifit = double.Parse(PlayerPrefs.GetString("speciesBenifit6"))*5;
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
        GetComponent<Shark7>().colorPillBool = false;
        GetComponent<Shark7>().specialFoodBool = false;
        gameObject.tag = "7";
        gm.specialFoodSpecialBool = true; 
    }

    /// <summary>
    /// Pays after the wait: one is added to the stored gameDaimond string and the label is
    /// refreshed through Calculations. The tint and the tag "7" are then restored, and a diamond
    /// prefab is spawned under the main panel.
    /// </summary>
    public IEnumerator bluepilllevel ( float waitTime )
    {
        GetComponent<Shark7>().colorPillBool = true;
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color( 0f, 0.47f, 0.95f );
        yield return new WaitForSeconds ( waitTime ) ;
        double tempDiamond = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 1;
        PlayerPrefs.SetString("gameDaimond", tempDiamond.ToString());
        gm.gameDiamondLabel.text = gm.Calculations (PlayerPrefs.GetString ("gameDaimond"));
        gameObject.transform.GetComponentInChildren<UI2DSprite>().color = new Color ( 1f,1f,1f);
        PlayerPrefs.SetInt ( "onlyonepill" , 0) ;
        GetComponent<Shark7>().colorPillBool = false;
        GetComponent<Shark7>().specialFoodBool = false;
        gameObject.tag = "7";
        gm.specialFoodSpecialBool = true; 
        GameObject myObject = (GameObject)Instantiate(diamond, transform.position, Quaternion.identity);  
        myObject.transform.parent = gm.mainPanel.transform;
        myObject.transform.localScale = new Vector3(1f,1f,1f);
        diamond.transform.localPosition = transform.localPosition ;
    }

    /// <summary>
    /// Any collider leaving the trigger, whatever its tag, makes the GameManager reset its shared
    /// values.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        gm.commonSharpsResetValues();
    }
}
