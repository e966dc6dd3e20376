/*
 * Holds the scene wiring and shared state of the partial GameManager component: Inspector-assigned
 * GameObjects, UILabel and UI2DSprite references, per-species script arrays, counters and flags.
 * It also has one Reset method that wipes every stored PlayerPrefs key and quits. Because the
 * class is partial, every field here belongs to the same GameManager instance as its other parts.
 * Public fields are serialized by Unity and take their values from the scene. Private counters
 * start at 0 and private references start at null until code assigns them.
 */
using UnityEngine;
using Prime31;
using AudienceNetwork;
using P31RestKit;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    #region ObjectList

    /// <summary>
    /// Public GameObject fields like these get their values from objects dragged onto them in the
    /// Inspector. Any slot left empty is null at runtime, so calling SetActive or reading transform
    /// on it would throw a NullReferenceException.
    /// </summary>
    public GameObject box;
    public GameObject boxFill;

	public GameObject menu;
	public GameObject speciesPedia;
	public GameObject settings;
	public GameObject stats;
	public GameObject speciesUpgradeOutfitShop;
	public GameObject scrollSpecies;
	public GameObject scrollUpgrade;
	public GameObject scrollShop;
	public GameObject scrollOutfit;
	/// <summary>
	/// bg1Screen to bg4Screen and the two alien screens are separate references, not an array, so
	/// code that switches between them must name each one.
	/// </summary>
	public GameObject bg1Screen;
	public GameObject bg2Screen;
	public GameObject bg3Screen;
	public GameObject bg4Screen;
	public GameObject bgAlien1Screen;
	public GameObject bgAlien2Screen;

	public GameObject titansScreen;
	public GameObject recreateUniversePopup;
	public GameObject boxAnimation;
	public GameObject levelIndicatorBar;
	public GameObject pillfill;

	public GameObject eggAnimation;
	public GameObject earth;

	public GameObject mars;

	public GameObject titans;

	public GameObject earthCoins;

	public GameObject marsCoins;

	public GameObject sunsCoins;

	public GameObject fuse;

	public GameObject NewNarwhalPopup;

	public GameObject NarwhalFullPopUp;

	public GameObject submarinePopUp;

	public GameObject specialFoodDaimond;
	public GameObject specialFoodCoins;

	public GameObject earthBottomButtons;

	public GameObject alienBottomButtons;
	public GameObject titanBottomButtons;
    public GameObject speciesUpgradeOutfitShopAlien;
    public GameObject scrollUpgradeAlien;
    public GameObject scrollShopAlien;
    public GameObject speciesUpgradeOutfitShopTitans;
    public GameObject scrollUpgradeTitans;
    public GameObject scrollShopTitans;
    /// <summary>
    /// Several names share one declaration here, but each is still a separate serialized reference
    /// with its own Inspector slot.
    /// </summary>
    public GameObject alienAnimOne, alienAnimTwo, alienShip, alienShipBubble;
    public GameObject alienAnimOneAlien, alienAnimTwoAlien, alienShipAlien;
    public GameObject achivements;
    public GameObject sliderbg, earthbar;
    public GameObject sliderbgAlien,sliderbgTitans,alienbar,titanbar;
    public GameObject scrollOutfitPreview;
    public GameObject outfitNext;
    public GameObject outfitBack;
    public GameObject outfitRemoveBtn;
    public GameObject sevenDuplicate;
    public GameObject thirteenDuplicate;
    public GameObject sharkpediaEarthTabObject;
    public GameObject sharkpediaAlienTabObject;
    public GameObject sunObject;
    public GameObject levelindicatorCoins;
    public GameObject DiamondMenu;
    public GameObject earthset1Object;
    public GameObject boxObject;
    public GameObject pillObject;
    public GameObject watchadObject;
    public GameObject SpeciesObject;
    public GameObject fusionBarPopUp;
    public GameObject gameSlider;
    public GameObject alienArrivePopup;
    public GameObject AchivementPopupOkay;
    public GameObject TitanPopup;
    public GameObject alienNotifyIcon;
    public GameObject titanNotifyIcon;
    public GameObject alienUpgradeTab;
    public GameObject sharkpediaEarthNext;
    public GameObject sharkpediaEarthBack;
    public GameObject sharkpediaMarsNext;
    public GameObject sharkpediaMarsBack;
    public GameObject holyNarwhalStar;
    public GameObject recreateUniverseActive;
    public GameObject recreateUniverseDeActive;
    public GameObject soundon;
    public GameObject soundoff;
    public GameObject musicon;
    public GameObject musicoff;
    public GameObject mainaud;
    public GameObject cam;
    public GameObject titanSunPopup;
    public GameObject sharkpediaAlienTab;
    public GameObject mergePopup;
    public GameObject holynarwhalPopup;
    public GameObject sevenAlienDuplicate;
    public GameObject alienNarwhalPopup;
    public GameObject alienPopupyesNo;
    public GameObject NewTitanPopup;
    public GameObject upgradeNotifyIcon;
    public GameObject speciesNotifyIcon;
    public GameObject AlienupgradeNotifyIcon;
    public GameObject storePopUp;
    public GameObject diamondAnimation;
	public GameObject loadingPopUp;
	public GameObject blastParent;
	public GameObject blast;
	public GameObject fusionBarEffect;
	public GameObject Diamond;
	public GameObject inlinewebView;
	public GameObject mainPanel;
    public GameObject gamehandboxClick;
    public GameObject gamehandspecieswaitclick;
    public GameObject gamehandtutorialtopurchaseshark;
    public GameObject gamehandtutorialtopurchasesharkclose;
    public GameObject gamehandtutorialupdradeClick;
    public GameObject gamehandtutorialtoupgrade;
    public GameObject gamehandspeciesTitanwaitclick;
    public GameObject gamehandtutorialtopurchasetitans;
    public GameObject gamehandtutorialtopurchasestitanclose;

    /// <summary>
    /// iPhoneX1Icon through iPhoneX12Icon are twelve separate fields rather than an array, so they
    /// cannot be reached by an index in a loop.
    /// </summary>
    public GameObject iPhoneX1Icon;
    public GameObject iPhoneX2Icon;
    public GameObject iPhoneX3Icon;
    public GameObject iPhoneX4Icon;
    public GameObject iPhoneX5Icon;
    public GameObject iPhoneX6Icon;
    public GameObject iPhoneX7Icon;
    public GameObject iPhoneX8Icon;
    public GameObject iPhoneX9Icon;
    public GameObject iPhoneX10Icon;
    public GameObject iPhoneX11Icon;
    public GameObject iPhoneX12Icon;

	public GameObject noAdPopUp;
	public GameObject moreGamesPopup;

	/// <summary>
	/// icon1 to icon15 are fifteen separate fields rather than an array, so each must be addressed
	/// by name.
	/// </summary>
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	public GameObject icon4;
	public GameObject icon5;
	public GameObject icon6;
	public GameObject icon7;
	public GameObject icon8;
	public GameObject icon9;
	public GameObject icon10;
	public GameObject icon11;
	public GameObject icon12;
	public GameObject icon13;
	public GameObject icon14;
	public GameObject icon15;

    /// <summary>
    /// These labels display text. A label left unassigned in the scene is null, and setting its
    /// text would then throw.
    /// </summary>
    public UILabel gameCoinLabel;
    public UILabel gameDiamondLabel;

	public UILabel gamePerSecondLabel;

    public UILabel gameRubiesLabel;
    public UILabel gameRubiesPerSecondLabel;

    public UILabel gameEggCostLabel;
    public UILabel boxcountLabel;

    public UILabel gamesSunslabel;

    public UILabel achivementLabel;

    public UILabel newNarwhalnameLabel;
    public UILabel holynarLevellabel;
    public UILabel newTitannameLabel;

    public string alineWhatShark;

    public Camera myCamera;

	/// <summary>
	/// Private ints like spawnBoxvalue, boxposition and timer are not serialized. They start at 0
	/// whenever the component is created and keep nothing between runs on their own.
	/// </summary>
	private int spawnBoxvalue;

	private int boxposition;

	private int timer;

	private int spawnPillValue;

	private int timerAlien;
    private int atomicFusionTimer;
	private int alienShipRandonValue;
	private int watchadcount;
	/// <summary>
	/// alienshipCounter is public, unlike the private counters around it, so Unity serializes it
	/// and other scripts can read or change it directly.
	/// </summary>
	public int alienshipCounter;

	private int notifyNum;

	private int ingamewaitTime;

	private int threedays;
	private int sevendays;
	private int twelvedays;
	private int onedays;

	private int adBufferTimer;
	/// <summary>
	/// The three magnet timers and three magnet counts are public and serialized. A value saved
	/// with the scene replaces the zero default when the component loads.
	/// </summary>
	public int MagnetTimerBG1;

	public int MagnetTimerBG2;

	public int MagnetTimerBG3;

	public int magnetCountBg1;
	public int magnetCountBg2;
	public int magnetCountBg3;
    /// <summary>
    /// A public Vector3 that is serialized with the scene and defaults to (0, 0, 0) when nothing is
    /// set.
    /// </summary>
    public Vector3 vectorBoxPosition;
    /// <summary>
    /// Public bools default to false unless the scene stores true for them.
    /// </summary>
    public bool alienShipOnlyOnce;
    public bool submarineOnlyOnce;
    public bool alienAcquirShark, alienAcquirSharkAlien;
    public bool sunobjectbool;
    public bool alienshipEffect;

    /// <summary>
    /// This line and the next three hold forty-eight flags: one each for sharks 1 to 12 in blue,
    /// red, yellow and purple. Each flag is its own serialized bool, so a shark and colour pair is
    /// reached by field name, not by index.
    /// </summary>
    public bool shark1bluecolor, shark2bluecolor, shark3bluecolor, shark4bluecolor, shark5bluecolor, shark6bluecolor, shark7bluecolor, shark8bluecolor, shark9bluecolor, shark10bluecolor, shark11bluecolor, shark12bluecolor;

    public bool shark1redcolor, shark2redcolor, shark3redcolor, shark4redcolor, shark5redcolor, shark6redcolor, shark7redcolor, shark8redcolor, shark9redcolor, shark10redcolor, shark11redcolor, shark12redcolor;
    public bool shark1yellowcolor, shark2yellowcolor, shark3yellowcolor, shark4yellowcolor, shark5yellowcolor, shark6yellowcolor, shark7yellowcolor, shark8yellowcolor, shark9yellowcolor, shark10yellowcolor, shark11yellowcolor, shark12yellowcolor;
    public bool shark1purplecolor, shark2purplecolor, shark3purplecolor, shark4purplecolor, shark5purplecolor, shark6purplecolor, shark7purplecolor, shark8purplecolor, shark9purplecolor, shark10purplecolor, shark11purplecolor, shark12purplecolor;

	public bool specialFoodSpecialBool;
    public bool waitForBurst;
    public bool alienshipEffectAlien;
    public bool checkoutfitBool;
    public bool oneTimeSlider;

	public UI2DSprite warp;

    /// <summary>
    /// The length of each array is set in the Inspector. Reading an index at or past that length
    /// throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] sharks;
    public GameObject[] tabsActiveDeactive;
    public GameObject[] AlientabsActiveDeactive;
    public GameObject[] TitanstabsActiveDeactive;
    public GameObject[] stars;
    public GameObject[] upgradeCoins;
    public GameObject[] upgradeDaimond;
    public GameObject[] pills;
    public GameObject[] aliens;
    public GameObject[] newPopupNaewhal;

    public GameObject[] titanCoins;
    public GameObject[] magents;
    public GameObject[] speciesTabitems;
    public GameObject[] upgradeTabitems;
    public GameObject[] alienSharksActive;
    public GameObject[] achivementLocks;
    public GameObject[] AchivementTick;
    public GameObject[] magentsUiSprites;
    public GameObject[] TitanObjects;
    public GameObject[] marsSlideObjects;
    public GameObject[] earthSlideObjects;

    /// <summary>
    /// There is one outfit array per shark, shark1Outfits through shark18Outfits, eighteen in all.
    /// Each array is sized on its own in the Inspector.
    /// </summary>
    public GameObject[] shark1Outfits;
    public GameObject[] shark2Outfits;
    public GameObject[] shark3Outfits;
    public GameObject[] shark4Outfits;
    public GameObject[] shark5Outfits;
    public GameObject[] shark6Outfits;
    public GameObject[] shark7Outfits;
    public GameObject[] shark8Outfits;
    public GameObject[] shark9Outfits;
    public GameObject[] shark10Outfits;
    public GameObject[] shark11Outfits;
    public GameObject[] shark12Outfits;
    public GameObject[] shark13Outfits;
    public GameObject[] shark14Outfits;
    public GameObject[] shark15Outfits;
    public GameObject[] shark16Outfits;
    public GameObject[] shark17Outfits;
    public GameObject[] shark18Outfits;
    public GameObject[] sharkOutfitObjects;
    public GameObject[] outfitTry;
    public GameObject[] outfitUse;
    public GameObject[] outfitCoinblue;
    public GameObject[] outfitCoinGray;

    /// <summary>
    /// Species, upgrade, titan, stat and achievement labels sit in parallel-named arrays. Their
    /// lengths are set one by one in the Inspector, so code that pairs them by index must check
    /// each length.
    /// </summary>
    public UILabel[] speciesNameLabel;
    public UILabel[] speciesCoinLabel;
    public UILabel[] speciesDiamondLabel;
    public UILabel[] speciesPurchasedLabel;

    public UILabel[] upgradeDesplabel;
    public UILabel[] upgradeCoinLabel;
    public UILabel[] upgradeDiamondLabel;

    public UILabel[] titansName;

    public UILabel[] titansDisp;
	public UILabel[] titanDispChange;

    public UILabel[] titansCoinlabel;

    public UILabel[] statNames;

    public UILabel[] statValues;

    public GameObject[] sharkpediaEarthObjects;
    public GameObject[] sharkpediaAlienObjects;
    public GameObject[] sharkpediaTabs;

    public UILabel[] achivementName;

    public UILabel[] achivementDisp;

    public GameObject[] titanEggObjects;
	public GameObject[] titanImageobjects;

    public UILabel[] TitanLabels;

    public GameObject[] AreaFullpopupSprites;

	public GameObject[] MusicClips;

	public GameObject[] EarthShoptabs;

	public GameObject[] newPopupTitan;
    public GameObject[] outfitTabsActiveDeactive;
    public UILabel[] outfitCountLabel;
    /// <summary>
    /// GameValue and GameValueAlien are int arrays, and GameString and GameStringAlien are string
    /// arrays. Nothing here ties their lengths together, so a loop over one must not assume the
    /// size of another.
    /// </summary>
    public int[] GameValue, GameValueAlien;
    public string[] GameString, GameStringAlien;

    /// <summary>
    /// These are eighteen arrays typed by the scripts Shark1 to Shark18. Each array can hold only
    /// components of its own type, so the species is chosen by which field is used.
    /// </summary>
    public Shark1[] myScriptObjectsShark1;
    public Shark2[] myScriptObjectsShark2;
    public Shark3[] myScriptObjectsShark3;
    public Shark4[] myScriptObjectsShark4;
    public Shark5[] myScriptObjectsShark5;
    public Shark6[] myScriptObjectsShark6;
    public Shark7[] myScriptObjectsShark7;
    public Shark8[] myScriptObjectsShark8;
    public Shark9[] myScriptObjectsShark9;
    public Shark10[] myScriptObjectsShark10;
    public Shark11[] myScriptObjectsShark11;
    public Shark12[] myScriptObjectsShark12;
    public Shark13[] myScriptObjectsShark13;
    public Shark14[] myScriptObjectsShark14;
    public Shark15[] myScriptObjectsShark15;
    public Shark16[] myScriptObjectsShark16;
    public Shark17[] myScriptObjectsShark17;
    public Shark18[] myScriptObjectsShark18;

    /// <summary>
    /// These are twelve arrays typed by Alien1 to Alien12, each limited to components of its own
    /// script type.
    /// </summary>
    public Alien1[] myScriptObjectsAlien1;
    public Alien2[] myScriptObjectsAlien2;
    public Alien3[] myScriptObjectsAlien3;
    public Alien4[] myScriptObjectsAlien4;
    public Alien5[] myScriptObjectsAlien5;
    public Alien6[] myScriptObjectsAlien6;
    public Alien7[] myScriptObjectsAlien7;
    public Alien8[] myScriptObjectsAlien8;
    public Alien9[] myScriptObjectsAlien9;
    public Alien10[] myScriptObjectsAlien10;
    public Alien11[] myScriptObjectsAlien11;
    public Alien12[] myScriptObjectsAlien12;

    /// <summary>
    /// sft and cdt are private and lack SerializeField, so Unity never fills them from the scene.
    /// They stay null until code assigns them.
    /// </summary>
    SpecialFoodTimer sft;

    CountDownTimer cdt;

    /// <summary>
    /// IngameAudios holds clips set in the Inspector, and audio is the AudioSource reference kept
    /// alongside them.
    /// </summary>
    public AudioClip[] IngameAudios;
    public AudioSource audio;

    private bool myvallue;
    /// <summary>
    /// The Audience Network interstitial is private and unserialized, so it starts null. zoneId and
    /// the private counters below start at null and 0.
    /// </summary>
    private InterstitialAd interstitialAd;
    private int mycountAlien;
    private string zoneId;
    private int mycount;
    private int outfitcount;
    private int sharkpediaEarthcount;
    private int sharkpediaAliencount;
    private int calculatedvalue;

	/// <summary>
	/// Deletes every key stored through PlayerPrefs for this application and then asks the
	/// application to quit. Unity also calls a MonoBehaviour method with this exact name in the
	/// editor when the component is first added or when Reset is chosen from the Inspector menu, so
	/// the same deletion runs then too.
	/// </summary>
	public void Reset()
	{
		PlayerPrefs.DeleteAll();
		// In a built player this closes the application. In the editor the call is ignored, so
		// play mode or editing continues with PlayerPrefs already cleared.
		Application.Quit();
	}
    #endregion
}
