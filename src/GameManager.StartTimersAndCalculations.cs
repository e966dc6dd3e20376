using UnityEngine;
using Prime31;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	void Start() {
		InvokeRepeating("spwanBox",1.0f,1.0f);
		InvokeRepeating("timerFun",1.0f,1.0f);
		InvokeRepeating("spwanPill",1.0f,1.0f);
		InvokeRepeating("timerAlienFun",1.0f,1.0f);
		InvokeRepeating("magentBG1",1.0f,1.0f);
		InvokeRepeating("magentBG2",1.0f,1.0f);
		InvokeRepeating("magentBG3",1.0f,1.0f);
		InvokeRepeating("Ship",1.0f,1.0f);
		InvokeRepeating("nextwatchAd",1.0f,1.0f);
		InvokeRepeating("waittimeingame",1.0f,1.0f);
		InvokeRepeating("BufferTime",1.0f,1.0f);



		if(PlayerPrefs.GetInt("runonlyonce")==0){
			//specialty food
			PlayerPrefs.SetString("speciesCoinPrice0","560");
			PlayerPrefs.SetString("speciesCoinPrice1","1565");
			PlayerPrefs.SetString("speciesCoinPrice2","4390");
			PlayerPrefs.SetString("speciesCoinPrice3","12292");
			PlayerPrefs.SetString("speciesCoinPrice4","34418");
			PlayerPrefs.SetString("speciesCoinPrice5","96380");
			PlayerPrefs.SetString("speciesCoinPrice6","269864");
			PlayerPrefs.SetString("speciesCoinPrice7","755620");
			PlayerPrefs.SetString("speciesCoinPrice8","1800000");
			PlayerPrefs.SetString("speciesCoinPrice9","5150000");
			PlayerPrefs.SetString("speciesCoinPrice10","10900000");
			PlayerPrefs.SetString("speciesCoinPrice11","46400000");
			PlayerPrefs.SetString("speciesCoinPrice12","130000000");
			PlayerPrefs.SetString("speciesCoinPrice13","364100000");
			PlayerPrefs.SetString("speciesCoinPrice14","1000000000");
			PlayerPrefs.SetString("speciesCoinPrice15","2840000000");
			PlayerPrefs.SetString("speciesCoinPrice16","8000000000");
			PlayerPrefs.SetString("speciesCoinPrice17","22400000000");
			PlayerPrefs.SetString("speciesBenifit0","0.5");
			PlayerPrefs.SetString("speciesBenifit1","0.5");
			PlayerPrefs.SetString("speciesBenifit2","1.0");
			PlayerPrefs.SetString("speciesBenifit3","1.5");
			PlayerPrefs.SetString("speciesBenifit4","2.0");
			PlayerPrefs.SetString("speciesBenifit5","2.5");
			PlayerPrefs.SetString("speciesBenifit6","3.0");
			PlayerPrefs.SetString("speciesBenifit7","3.5");
			PlayerPrefs.SetString("speciesBenifit8","4.0");
			PlayerPrefs.SetString("speciesBenifit9","4.5");
			PlayerPrefs.SetString("speciesBenifit10","5.0");
			PlayerPrefs.SetString("speciesBenifit11","5.5");
			PlayerPrefs.SetString("speciesBenifit12","6.0");
			PlayerPrefs.SetString("speciesBenifit13","6.5");
			PlayerPrefs.SetString("speciesBenifit14","7.0");
			PlayerPrefs.SetString("speciesBenifit15","7.5");
			PlayerPrefs.SetString("speciesBenifit16","8.0");
			PlayerPrefs.SetString("speciesBenifit17","8.5");
			PlayerPrefs.SetString("speciesBenifit18","9.0");
			PlayerPrefs.SetString("speciesDaimondPrice0","1");
			PlayerPrefs.SetString("speciesDaimondPrice1","1");
			PlayerPrefs.SetString("speciesDaimondPrice2","2");
			PlayerPrefs.SetString("speciesDaimondPrice3","2");
			PlayerPrefs.SetString("speciesDaimondPrice4","3");
			PlayerPrefs.SetString("speciesDaimondPrice5","3");
			PlayerPrefs.SetString("speciesDaimondPrice6","4");
			PlayerPrefs.SetString("speciesDaimondPrice7","4");
			PlayerPrefs.SetString("speciesDaimondPrice8","5");
			PlayerPrefs.SetString("speciesDaimondPrice9","5");
			PlayerPrefs.SetString("speciesDaimondPrice10","6");
			PlayerPrefs.SetString("speciesDaimondPrice11","6");
			PlayerPrefs.SetString("speciesDaimondPrice12","7");
			PlayerPrefs.SetString("speciesDaimondPrice13","7");
			PlayerPrefs.SetString("speciesDaimondPrice14","8");
			PlayerPrefs.SetString("speciesDaimondPrice15","8");
			PlayerPrefs.SetString("speciesDaimondPrice16","9");
			PlayerPrefs.SetString("speciesDaimondPrice17","9");

			//upgrade
			PlayerPrefs.SetString("upgradeCoinPrice0","0");
			PlayerPrefs.SetString("upgradeCoinPrice1","200");
			PlayerPrefs.SetString("upgradeCoinPrice2","500");
			PlayerPrefs.SetString("upgradeCoinPrice3","5000000");
			PlayerPrefs.SetString("upgradeCoinPrice4","10000");
			PlayerPrefs.SetString("upgradeCoinPrice5","450000000");
			PlayerPrefs.SetString("upgradeCoinPrice6","80000");
			PlayerPrefs.SetString("upgradeCoinPrice7","4000000");
			PlayerPrefs.SetString("upgradeCoinPrice8","30000");
			PlayerPrefs.SetString("upgradeCoinPrice9","300000000");
			PlayerPrefs.SetString("upgradeCoinPrice10","3000");
			PlayerPrefs.SetString("upgradeCoinPrice11","1000000000");
			PlayerPrefs.SetString("upgradeDaimondPrice0","5");
			PlayerPrefs.SetString("upgradeDaimondPrice1","20");
			PlayerPrefs.SetString("upgradeDaimondPrice2","10");
			PlayerPrefs.SetString("upgradeDaimondPrice3","10");
			PlayerPrefs.SetString("upgradeDaimondPrice4","10");
			PlayerPrefs.SetString("upgradeDaimondPrice5","15");
			PlayerPrefs.SetString("upgradeDaimondPrice6","10");
			PlayerPrefs.SetString("upgradeDaimondPrice7","15");
			PlayerPrefs.SetString("upgradeDaimondPrice8","5");
			PlayerPrefs.SetString("upgradeDaimondPrice9","15");
			PlayerPrefs.SetString("upgradeDaimondPrice10","40");
			PlayerPrefs.SetString("upgradeDaimondPrice11","15");

			PlayerPrefs.SetString("alienBenifit0","1.9");
			PlayerPrefs.SetString("alienBenifit1","3.8");
			PlayerPrefs.SetString("alienBenifit2","7.5");
			PlayerPrefs.SetString("alienBenifit3","15");
			PlayerPrefs.SetString("alienBenifit4","30");
			PlayerPrefs.SetString("alienBenifit5","60");
			PlayerPrefs.SetString("alienBenifit6","120");
			PlayerPrefs.SetString("alienBenifit7","240");
			PlayerPrefs.SetString("alienBenifit8","480");
			PlayerPrefs.SetString("alienBenifit9","960");
			PlayerPrefs.SetString("alienBenifit10","1920");
			PlayerPrefs.SetString("alienBenifit11","3840");
			PlayerPrefs.SetString("upgradeDesp0","(Doubles Coin Production for 2 hrs)");
			PlayerPrefs.SetString("upgradeDesp1","");
			PlayerPrefs.SetString("upgradeDesp2","");
			PlayerPrefs.SetString("upgradeDesp3","");
			PlayerPrefs.SetString("upgradeDesp4","");
			PlayerPrefs.SetString("upgradeDesp5","");
			PlayerPrefs.SetString("upgradeDesp6","");
			PlayerPrefs.SetString("upgradeDesp7","");
			PlayerPrefs.SetString("upgradeDesp8","");
			PlayerPrefs.SetString("upgradeDesp9","");
			PlayerPrefs.SetString("upgradeDesp10","");
			PlayerPrefs.SetString("upgradeDesp11","");
			PlayerPrefs.SetString("gameCoins","3000");
			PlayerPrefs.SetString("gameDaimond","0");
			PlayerPrefs.SetString("gamePerSecondValue","0");
			PlayerPrefs.SetString("gameRubies","2000");
			PlayerPrefs.SetInt("NarwhalDelivery",11);
			PlayerPrefs.SetInt("FusionBar",58);
			PlayerPrefs.SetInt("PillDelivery",120);
			PlayerPrefs.SetString("gameRubiesPerSecondValue","0");
			PlayerPrefs.SetString("eggCost","2000");
			PlayerPrefs.SetInt("PillEffect",15);
			PlayerPrefs.SetInt("AtomicFever",5);
			PlayerPrefs.SetInt("AlienEggQuality",0);
			PlayerPrefs.SetString("totalsuns","1");
			PlayerPrefs.SetInt("NarwhalMagnet",8);
			PlayerPrefs.SetInt("BigNarwhalMagnet",11);
			PlayerPrefs.SetInt("HugeNarwhalMagnet",15);
			//TITANS
			PlayerPrefs.SetString("titanBonus","0");
			PlayerPrefs.SetString("upgradetitansuns0","1");
			PlayerPrefs.SetString("upgradetitansuns1","1");
			PlayerPrefs.SetString("upgradetitansuns2","2");
			PlayerPrefs.SetString("upgradetitansuns3","5");
			PlayerPrefs.SetString("upgradetitansuns4","8");
			PlayerPrefs.SetString("upgradetitansuns5","12");
			PlayerPrefs.SetString("upgradetitansunsDesp0","");
			PlayerPrefs.SetString("upgradetitansunsDesp1","");
			PlayerPrefs.SetString("upgradetitansunsDesp2","");
			PlayerPrefs.SetString("upgradetitansunsDesp3","");
			PlayerPrefs.SetString("upgradetitansunsDesp4","");
			PlayerPrefs.SetString("upgradetitansunsDesp5","");
			PlayerPrefs.SetString("titanname0","?????");
			PlayerPrefs.SetString("titanname1","?????");
			PlayerPrefs.SetString("titanname2","?????");
			PlayerPrefs.SetString("titanname3","?????");
			PlayerPrefs.SetString("titanname4","?????");
			PlayerPrefs.SetString("titanname5","?????");
			PlayerPrefs.SetString("titandisp0","???????????????");
			PlayerPrefs.SetString("titandisp1","???????????????");
			PlayerPrefs.SetString("titandisp2","???????????????");
			PlayerPrefs.SetString("titandisp3","???????????????");
			PlayerPrefs.SetString("titandisp4","???????????????");
			PlayerPrefs.SetString("titandisp5","???????????????");
			PlayerPrefs.SetInt("runonlyonce",1);
		}
		gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
		gameDiamondLabel.text =Calculations( PlayerPrefs.GetString("gameDaimond"));
		if(PlayerPrefs.GetInt("Atuna1")==1){
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec" + " + " + PlayerPrefs.GetString("titanBonus") + " %";
		}else{
			gamePerSecondLabel.text = Calculations(PlayerPrefs.GetString("gamePerSecondValue")) + " Coins/Sec";
		}
		gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
		gameRubiesPerSecondLabel.text = Calculations(PlayerPrefs.GetString("gameRubiesPerSecondValue")) + "  Emeralds/Min";
		gameEggCostLabel.text = PlayerPrefs.GetString("eggCost");
		gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
		string[] prodidmobile={"sharkdoublebalance","sharkdoublemoneypersecond","60diamonds",
							"200diamonds","500diamonds","1200diamonds","3500diamonds","300krubies","1mrubies","sharknoads"};
		string[] prodid={"sharkdoublebalance","sharkdoublemoneypersecond","60Diamonds",
						"200Diamonds","500Diamonds","1200Diamonds","3500Diamonds","300KRubies","1MRubies","sharknoads"};

		IAP.requestProductData( prodid, prodidmobile, productList =>
			{
				Utils.logObject( productList );
			});

		for (int i = 0; i <(PlayerPrefs.GetInt("boxcount")-PlayerPrefs.GetInt("boxCountInst")); i++) {
			GameObject tempBox = Instantiate(box,transform.position,Quaternion.identity) as GameObject;
			tempBox.transform.parent = bg1Screen.transform;
			tempBox.transform.localScale = new Vector3(1,1,1);
			tempBox.transform.localPosition = new Vector3(UnityEngine.Random.Range(-325, 325), UnityEngine.Random.Range(-170, 250), 0);
			boxposition = (int)tempBox.transform.localPosition.x;
		}
		sharkScripts ();
		alienScripts ();

		sft = FindObjectOfType (typeof(SpecialFoodTimer)) as SpecialFoodTimer;
		cdt = FindObjectOfType (typeof(CountDownTimer)) as CountDownTimer;
		InvokeRepeating("SharkAlienScriptsrepeat",1.0f,5.0f);

		if(PlayerPrefs.GetInt("tutorial")==0){
			GameObject tempBox = Instantiate(box,transform.position,Quaternion.identity) as GameObject;
			tempBox.transform.parent = bg1Screen.transform;
			tempBox.transform.localScale = new Vector3(1,1,1);
			tempBox.transform.localPosition = new Vector3(0, 200, 0);
			PlayerPrefs.SetInt ("boxcount", PlayerPrefs.GetInt ("boxcount") + 1);
			boxposition = (int)tempBox.transform.localPosition.x;
			boxFill.transform.localScale = new Vector3(1,0,1);
			Destroy(tempBox.transform.GetComponent<Box>());
			spawnBoxvalue=0;
			gamehandboxClick.SetActive (true);
			gamehandboxClick.transform.localPosition = new Vector3(0, 150, 0);
		}
		#if UNITY_ANDROID
		if(Advertisement.isSupported && !Advertisement.isInitialized){
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID"); 
		}
		if(PlayerPrefs.GetInt("purchasednoadsSE")==0){
			AdMob.requestInterstitial(
				"YOUR_ADMOB_INTERSTITIAL_UNIT_ID_1",
				"YOUR_ADMOB_INTERSTITIAL_UNIT_ID_2"
			);
			StartCoroutine(waitforAdmob(5f));
		}
		AdMob.requestRewardBasedAd(
			"YOUR_ADMOB_REWARDED_UNIT_ID_1",
			"YOUR_ADMOB_REWARDED_UNIT_ID_2"
		);
		#endif
		Prime31.FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY",true);
		if(PlayerPrefs.GetInt("Submarine")==1){
			notifyNum=7200;
		}
		if(PlayerPrefs.GetInt("Submarine")==2){
			notifyNum=9000;
		}
		if(PlayerPrefs.GetInt("Submarine")==3){
			notifyNum=10800;
		}
		if(PlayerPrefs.GetInt("Submarine")==4){
			notifyNum=12600;
		}
		if(PlayerPrefs.GetInt("Submarine")==5){
			notifyNum=14400;
		}
		if(PlayerPrefs.GetInt("Submarine")==6){
			notifyNum=16200;
		}
		if(PlayerPrefs.GetInt("Submarine")==7){
			notifyNum=18000;
		}
		if(PlayerPrefs.GetInt("Submarine")==8){
			notifyNum=19800;
		}
		if(PlayerPrefs.GetInt("Submarine")==9){
			notifyNum=21600;
		}



		var notificationConfigTwo = new AndroidNotificationConfiguration(259200L, "Narwhal Evolution", "Don't you want to see the evolution of Narwhals? Check us out!", string.Empty)
		{
			extraData = string.Empty,
			groupKey = string.Empty
		};

		threedays = EtceteraAndroid.scheduleNotification(notificationConfigTwo);

		var notificationConfigThree = new AndroidNotificationConfiguration(604800L, "Narwhal Evolution", "Have you already unlocked all the mysteries of Narwhal Evolution? If not, now is the time!", string.Empty)
		{
			extraData = string.Empty,
			groupKey = string.Empty
		};

		sevendays = EtceteraAndroid.scheduleNotification(notificationConfigThree);

		var notificationConfigFour = new AndroidNotificationConfiguration(950400L, "Narwhal Evolution", "Narwhal Evolution misses you!", string.Empty)
		{
			extraData = string.Empty,
			groupKey = string.Empty
		};

		twelvedays = EtceteraAndroid.scheduleNotification(notificationConfigFour);

		var notificationConfigFive = new AndroidNotificationConfiguration(notifyNum, "Narwhal Evolution", "Hurry, Your submarine has finished collecting the money for you!", string.Empty)
		{
			extraData = string.Empty,
			groupKey = string.Empty
		};

		onedays = EtceteraAndroid.scheduleNotification(notificationConfigFive);

		Prime31.IAP.init("YOUR_GOOGLE_PLAY_LICENSE_KEY");
		if (PlayerPrefs.GetInt ("tutorialfinish") == 1) {
			watchadObject.SetActive (true);
		} else {
			watchadObject.SetActive (false);
		}
		OutfitItemCheckList ();
		CommonSlider ();
	}
	void timerFun(){
		timer++;
		double tempTitanBonus=double.Parse(PlayerPrefs.GetString("gamePerSecondValue")) * double.Parse(PlayerPrefs.GetString("titanBonus"));
		double titan=tempTitanBonus/100;
		double temp=double.Parse(PlayerPrefs.GetString("gamePerSecondValue"))+ double.Parse(PlayerPrefs.GetString("gameCoins"))+titan;
		PlayerPrefs.SetString("gameCoins",temp.ToString());
		gameCoinLabel.text =Calculations( PlayerPrefs.GetString("gameCoins"));
		if(double.Parse(PlayerPrefs.GetString("gamePerSecondValue"))>=1000){
			PlayerPrefs.SetInt("achivement1",1);
			if(PlayerPrefs.GetInt("achive1")==0){
				achivementLabel.text = "Narwhal Bank";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt("achive1",1);
			}
		}
		if(double.Parse(PlayerPrefs.GetString("gamePerSecondValue"))>=5000){
			PlayerPrefs.SetInt("achivement2",1);
			if(PlayerPrefs.GetInt("achive2")==0){
				achivementLabel.text = "Super Saver";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt("achive2",1);
			}
		}
		if(double.Parse(PlayerPrefs.GetString("gamePerSecondValue"))>=1000000){
			PlayerPrefs.SetInt("achivement3",1);
			if(PlayerPrefs.GetInt("achive3")==0){
				achivementLabel.text = "Narwhalnaire";
				AchivementPopupOkay.SetActive (true);
				PlayerPrefs.SetInt("achive3",1);
			}
		}
	}
	void timerAlienFun(){
		timerAlien++;
		if(timerAlien>=60){
			double temp=double.Parse(PlayerPrefs.GetString("gameRubiesPerSecondValue"))+ double.Parse(PlayerPrefs.GetString("gameRubies"));
			PlayerPrefs.SetString("gameRubies",temp.ToString());
			gameRubiesLabel.text = Calculations(PlayerPrefs.GetString("gameRubies"));
			timerAlien=0;
		}
	}
	public string Calculations(string givenValue){
		
		if(givenValue.Contains("E+")){
			givenValue=double.Parse(givenValue).ToString("F0");
		}
		if(!givenValue.Contains(".")){
			calculatedvalue=givenValue.Length;
		}else{
			string[] tempArray=givenValue.Split('.');
			calculatedvalue=tempArray[0].Length;
		}
		if(calculatedvalue>3 && calculatedvalue<7){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==4){
				return temp[0]+"."+temp[1]+temp[2]+"K";
			}
			if(calculatedvalue==5){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"K";
			}
			if(calculatedvalue==6){
				return temp[0]+temp[1]+temp[2]+"K";
			}
		}
		if(calculatedvalue>6 && calculatedvalue<10){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==7){
				return temp[0]+"."+temp[1]+temp[2]+"M";
			}
			if(calculatedvalue==8){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"M";
			}
			if(calculatedvalue==9){
				return temp[0]+temp[1]+temp[2]+"M";
			}
		}
		if(calculatedvalue>9 && calculatedvalue<13){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==10){
				return temp[0]+"."+temp[1]+temp[2]+"B";
			}
			if(calculatedvalue==11){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"B";
			}
			if(calculatedvalue==12){
				return temp[0]+temp[1]+temp[2]+"B";
			}
		}
		if(calculatedvalue>12 && calculatedvalue<16){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==13){
				return temp[0]+"."+temp[1]+temp[2]+"KB";
			}
			if(calculatedvalue==14){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"KB";
			}
			if(calculatedvalue==15){
				return temp[0]+temp[1]+temp[2]+"KB";
			}
		}
		if(calculatedvalue>15 && calculatedvalue<19){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==16){
				return temp[0]+"."+temp[1]+temp[2]+"MB";
			}
			if(calculatedvalue==17){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"MB";
			}
			if(calculatedvalue==18){
				return temp[0]+temp[1]+temp[2]+"MB";
			}
		}
		if(calculatedvalue>18 && calculatedvalue<22){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==19){
				return temp[0]+"."+temp[1]+temp[2]+"BB";
			}
			if(calculatedvalue==20){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"BB";
			}
			if(calculatedvalue==21){
				return temp[0]+temp[1]+temp[2]+"BB";
			}
		}
		if(calculatedvalue>21 && calculatedvalue<25){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==22){
				return temp[0]+"."+temp[1]+temp[2]+"KBB";
			}
			if(calculatedvalue==23){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"KBB";
			}
			if(calculatedvalue==24){
				return temp[0]+temp[1]+temp[2]+"KBB";
			}
		}
		if(calculatedvalue>24 && calculatedvalue<28){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==25){
				return temp[0]+"."+temp[1]+temp[2]+"MBB";
			}
			if(calculatedvalue==26){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"MBB";
			}
			if(calculatedvalue==27){
				return temp[0]+temp[1]+temp[2]+"MBB";
			}
		}
		if(calculatedvalue>27 && calculatedvalue<31){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==28){
				return temp[0]+"."+temp[1]+temp[2]+"BBB";
			}
			if(calculatedvalue==29){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"BBB";
			}
			if(calculatedvalue==30){
				return temp[0]+temp[1]+temp[2]+"BBB";
			}
		}
		if(calculatedvalue>30 && calculatedvalue<34){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==31){
				return temp[0]+"."+temp[1]+temp[2]+"KBBB";
			}
			if(calculatedvalue==32){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"KBBB";
			}
			if(calculatedvalue==33){
				return temp[0]+temp[1]+temp[2]+"KBBB";
			}
		}
		if(calculatedvalue>33 && calculatedvalue<37){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==34){
				return temp[0]+"."+temp[1]+temp[2]+"MBBB";
			}
			if(calculatedvalue==35){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"MBBB";
			}
			if(calculatedvalue==36){
				return temp[0]+temp[1]+temp[2]+"MBBB";
			}
		}
		if(calculatedvalue>36 && calculatedvalue<40){
			string[] temp =new string[givenValue.Length];
			for(int i=0;i<givenValue.Length;i++){
				temp[i]=givenValue[i].ToString();
			}
			if(calculatedvalue==37){
				return temp[0]+"."+temp[1]+temp[2]+"BBBB";
			}
			if(calculatedvalue==38){
				return temp[0]+temp[1]+"."+temp[2]+temp[3]+"BBBB";
			}
			if(calculatedvalue==39){
				return temp[0]+temp[1]+temp[2]+"BBBB";
			}
		}
		return givenValue;
	}
}
