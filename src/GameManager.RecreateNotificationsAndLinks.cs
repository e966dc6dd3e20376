using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Text;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using AudienceNetwork;

#if UNITY_IOS

using Unity.Notifications.iOS;

#endif
public partial class GameManager : MonoBehaviour {

	public void spacemaskUseClick(){
		if(sharkOutfitObjects[0].activeSelf == true){
			for(int i=0;i<shark1Outfits.Length;i++){
				shark1Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks0c"+i,0);
			}
			shark1Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks0c24",1);
		}
		if(sharkOutfitObjects[1].activeSelf == true){
			for(int i=0;i<shark2Outfits.Length;i++){
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c"+i,0);
			}
			shark2Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks1c24",1);
		}
		if(sharkOutfitObjects[2].activeSelf == true){
			for(int i=0;i<shark3Outfits.Length;i++){
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c"+i,0);
			}
			shark3Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks2c24",1);
		}
		if(sharkOutfitObjects[3].activeSelf == true){
			for(int i=0;i<shark4Outfits.Length;i++){
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c"+i,0);
			}
			shark4Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks3c24",1);
		}
		if(sharkOutfitObjects[4].activeSelf == true){
			for(int i=0;i<shark5Outfits.Length;i++){
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c"+i,0);
			}
			shark5Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks4c24",1);
		}
		if(sharkOutfitObjects[5].activeSelf == true){
			for(int i=0;i<shark6Outfits.Length;i++){
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c"+i,0);
			}
			shark6Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks5c24",1);
		}
		if(sharkOutfitObjects[6].activeSelf == true){
			for(int i=0;i<shark7Outfits.Length;i++){
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c"+i,0);
			}
			shark7Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks6c24",1);
		}
		if(sharkOutfitObjects[7].activeSelf == true){
			for(int i=0;i<shark8Outfits.Length;i++){
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c"+i,0);
			}
			shark8Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks7c24",1);
		}
		if(sharkOutfitObjects[8].activeSelf == true){
			for(int i=0;i<shark9Outfits.Length;i++){
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c"+i,0);
			}
			shark9Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks8c24",1);
		}
		if(sharkOutfitObjects[9].activeSelf == true){
			for(int i=0;i<shark10Outfits.Length;i++){
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c"+i,0);
			}
			shark10Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks9c24",1);
		}
		if(sharkOutfitObjects[10].activeSelf == true){
			for(int i=0;i<shark11Outfits.Length;i++){
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c"+i,0);
			}
			shark11Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks10c24",1);
		}
		
		if(sharkOutfitObjects[11].activeSelf == true){
			for(int i=0;i<shark12Outfits.Length;i++){
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c"+i,0);
			}
			shark12Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks11c24",1);
		}
		if(sharkOutfitObjects[12].activeSelf == true){
			for(int i=0;i<shark13Outfits.Length;i++){
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c"+i,0);
			}
			shark13Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks12c24",1);
		}
		if(sharkOutfitObjects[13].activeSelf == true){
			for(int i=0;i<shark14Outfits.Length;i++){
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c"+i,0);
			}
			shark14Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks13c24",1);
		}
		if(sharkOutfitObjects[14].activeSelf == true){
			for(int i=0;i<shark15Outfits.Length;i++){
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c"+i,0);
			}
			shark15Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks14c24",1);
		}
		if(sharkOutfitObjects[15].activeSelf == true){
			for(int i=0;i<shark16Outfits.Length;i++){
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c"+i,0);
			}
			shark16Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks15c24",1);
		}
		if(sharkOutfitObjects[16].activeSelf == true){
			for(int i=0;i<shark17Outfits.Length;i++){
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c"+i,0);
			}
			shark17Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks16c24",1);
		}
		if(sharkOutfitObjects[17].activeSelf == true){
			for(int i=0;i<shark18Outfits.Length;i++){
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c"+i,0);
			}
			shark18Outfits[24].SetActive(true);
			PlayerPrefs.SetInt("sharks17c24",1);
		}

		OutfitItemCheckList();
	}


	public void VikingCapUseClick(){
		if(sharkOutfitObjects[0].activeSelf == true){
			for(int i=0;i<shark1Outfits.Length;i++){
				shark1Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks0c"+i,0);
			}
			shark1Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks0c25",1);
		}
		if(sharkOutfitObjects[1].activeSelf == true){
			for(int i=0;i<shark2Outfits.Length;i++){
				shark2Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks1c"+i,0);
			}
			shark2Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks1c25",1);
		}
		if(sharkOutfitObjects[2].activeSelf == true){
			for(int i=0;i<shark3Outfits.Length;i++){
				shark3Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks2c"+i,0);
			}
			shark3Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks2c25",1);
		}
		if(sharkOutfitObjects[3].activeSelf == true){
			for(int i=0;i<shark4Outfits.Length;i++){
				shark4Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks3c"+i,0);
			}
			shark4Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks3c25",1);
		}
		if(sharkOutfitObjects[4].activeSelf == true){
			for(int i=0;i<shark5Outfits.Length;i++){
				shark5Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks4c"+i,0);
			}
			shark5Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks4c25",1);
		}
		if(sharkOutfitObjects[5].activeSelf == true){
			for(int i=0;i<shark6Outfits.Length;i++){
				shark6Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks5c"+i,0);
			}
			shark6Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks5c25",1);
		}
		if(sharkOutfitObjects[6].activeSelf == true){
			for(int i=0;i<shark7Outfits.Length;i++){
				shark7Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks6c"+i,0);
			}
			shark7Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks6c25",1);
		}
		if(sharkOutfitObjects[7].activeSelf == true){
			for(int i=0;i<shark8Outfits.Length;i++){
				shark8Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks7c"+i,0);
			}
			shark8Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks7c25",1);
		}
		if(sharkOutfitObjects[8].activeSelf == true){
			for(int i=0;i<shark9Outfits.Length;i++){
				shark9Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks8c"+i,0);
			}
			shark9Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks8c25",1);
		}
		if(sharkOutfitObjects[9].activeSelf == true){
			for(int i=0;i<shark10Outfits.Length;i++){
				shark10Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks9c"+i,0);
			}
			shark10Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks9c25",1);
		}
		if(sharkOutfitObjects[10].activeSelf == true){
			for(int i=0;i<shark11Outfits.Length;i++){
				shark11Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks10c"+i,0);
			}
			shark11Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks10c25",1);
		}
		
		if(sharkOutfitObjects[11].activeSelf == true){
			for(int i=0;i<shark12Outfits.Length;i++){
				shark12Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks11c"+i,0);
			}
			shark12Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks11c25",1);
		}
		if(sharkOutfitObjects[12].activeSelf == true){
			for(int i=0;i<shark13Outfits.Length;i++){
				shark13Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks12c"+i,0);
			}
			shark13Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks12c25",1);
		}
		if(sharkOutfitObjects[13].activeSelf == true){
			for(int i=0;i<shark14Outfits.Length;i++){
				shark14Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks13c"+i,0);
			}
			shark14Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks13c25",1);
		}
		if(sharkOutfitObjects[14].activeSelf == true){
			for(int i=0;i<shark15Outfits.Length;i++){
				shark15Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks14c"+i,0);
			}
			shark15Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks14c25",1);
		}
		if(sharkOutfitObjects[15].activeSelf == true){
			for(int i=0;i<shark16Outfits.Length;i++){
				shark16Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks15c"+i,0);
			}
			shark16Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks15c25",1);
		}
		if(sharkOutfitObjects[16].activeSelf == true){
			for(int i=0;i<shark17Outfits.Length;i++){
				shark17Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks16c"+i,0);
			}
			shark17Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks16c25",1);
		}
		if(sharkOutfitObjects[17].activeSelf == true){
			for(int i=0;i<shark18Outfits.Length;i++){
				shark18Outfits[i].SetActive(false);
				PlayerPrefs.SetInt("sharks17c"+i,0);
			}
			shark18Outfits[25].SetActive(true);
			PlayerPrefs.SetInt("sharks17c25",1);
		}
		
		
		OutfitItemCheckList();
	}

	public void recreteUniverseClick(){
		recreateUniversePopup.SetActive(true);
	}

	public void recreteUniverseYesClick(){
		PlayerPrefs.SetInt("achivement14",1);
		if(PlayerPrefs.GetInt("achive14")==0){
			achivementLabel.text="Alternate Dimension";
			AchivementPopupOkay.SetActive(true);
			PlayerPrefs.SetInt("achive14",1);
		}

		recreateUniversePopup.SetActive(false);
		PlayerPrefs.SetInt("totalrecreation",PlayerPrefs.GetInt("totalrecreation") + 1);
		

	if(PlayerPrefs.GetInt("Ova") == 0){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 1;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}

	if(PlayerPrefs.GetInt("Ova") == 1){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 2;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}

	if(PlayerPrefs.GetInt("Ova") == 3){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 3;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}

	if(PlayerPrefs.GetInt("Ova") == 6){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 4;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}

	if(PlayerPrefs.GetInt("Ova") == 9){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 5;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}
	if(PlayerPrefs.GetInt("Ova") == 12){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 6;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}
	
	
	if(PlayerPrefs.GetInt("Elmera") == 0){
				double	gameCoin = 3000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}

	if(PlayerPrefs.GetInt("Elmera") == 2){
				double	gameCoin = 400000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}

	if(PlayerPrefs.GetInt("Elmera") == 3){
				double	gameCoin = 800000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}

	if(PlayerPrefs.GetInt("Elmera") == 4){
				double	gameCoin = 1200000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}

	if(PlayerPrefs.GetInt("Elmera") == 5){
				double	gameCoin = 1600000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}

	if(PlayerPrefs.GetInt("Elmera") == 6){
				double	gameCoin = 2000000;
				PlayerPrefs.SetString("gameCoins",gameCoin.ToString());
				gameCoinLabel.text = Calculations(PlayerPrefs.GetString("gameCoins"));
	}
		
		
	if(PlayerPrefs.GetInt("Odes") == 0){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 5;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}

	if(PlayerPrefs.GetInt("Odes") == 1){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 10;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}
	if(PlayerPrefs.GetInt("Odes") == 2){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 15;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}

	if(PlayerPrefs.GetInt("Odes") == 3){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 20;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}

	if(PlayerPrefs.GetInt("Odes") == 4){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 25;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}

	if(PlayerPrefs.GetInt("Odes") == 5){
				double	gameDiamand = double.Parse(PlayerPrefs.GetString("gameDaimond")) + 30;
				PlayerPrefs.SetString("gameDaimond",gameDiamand.ToString());
				gameDiamondLabel.text = Calculations(PlayerPrefs.GetString("gameDaimond"));
	}


	if(PlayerPrefs.GetInt("Rubus") == 8){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 2;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}
	if(PlayerPrefs.GetInt("Rubus") == 12){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 4;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}
	if(PlayerPrefs.GetInt("Rubus") == 16){
				double	gameSuns = double.Parse(PlayerPrefs.GetString("totalsuns")) + 6;
				PlayerPrefs.SetString("totalsuns",gameSuns.ToString());
				gamesSunslabel.text = PlayerPrefs.GetString("totalsuns");
	}

		for (int i = 1; i < 23; i++)
		{
			PlayerPrefs.SetInt("shark"+i+"Tab",0);
		}
		PlayerPrefs.SetInt("stars",0);
		PlayerPrefs.SetString("gamePerSecondValue","0");
		GameObject[] objArray = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
		foreach(var v in  objArray){
		if(v.name == "box(Clone)")
		Destroy(v);

		if(v.name == "1")
		Destroy(v);

	if(v.name == "2")
	Destroy(v);

	if(v.name == "3")
	Destroy(v);

	if(v.name == "4")
	Destroy(v);

	if(v.name == "5")
	Destroy(v);

	if(v.name == "6")
	Destroy(v);

	if(v.name == "7")
	Destroy(v);

	if(v.name == "8")
	Destroy(v);

	if(v.name == "9")
	Destroy(v);

	if(v.name == "10")
	Destroy(v);

	if(v.name == "11")
	Destroy(v);

	if(v.name == "12")
	Destroy(v);

	if(v.name == "13")
	Destroy(v);

	if(v.name == "14")
	Destroy(v);

	if(v.name == "15")
	Destroy(v);

	if(v.name == "16")
	Destroy(v);

	if(v.name == "17")
	Destroy(v);

	if(v.name == "18")
	Destroy(v);

	}

		for (int i =1; i < 19; i++)
		{
			PlayerPrefs.SetInt("shark"+i,0);
		}
		PlayerPrefs.SetInt("boxcount", 0);
		PlayerPrefs.SetInt("boxcount1", 0);
		PlayerPrefs.SetInt("boxcount2", 0);
		sharkScripts();
		// The destroyed sharks go at the end of the frame: rescan after, as a merge does, or the 5 s check respawns them.
		alienAcquirShark = true;
		for (int k = 1; k < 17; k++)
		{
			speciesTabitems[k].SetActive(false);
		}
		PlayerPrefs.SetInt("shark1Tab",1);
		speciesTabitems[0].SetActive(true);
		for (int i = 0; i < 20; i++)
		{
			PlayerPrefs.SetInt("sharkstats"+i,0);
		}

		Handheld.PlayFullScreenMovie ("doomsday.mp4", Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFit );
		recreateUniversePopup.SetActive(false);
		bg1Screen.SetActive(true);
		bg4Screen.SetActive(false);
		CommonSlider();

		PlayerPrefs.SetInt("tutorial27",0);
		PlayerPrefs.SetInt("tutorial28",0);
		PlayerPrefs.SetInt("tutorial29",0);
		PlayerPrefs.SetInt("tutorial30",0);
		PlayerPrefs.SetInt("tutorial31",0);
		PlayerPrefs.SetInt("tutorial32",0);
		PlayerPrefs.SetInt("tutorial33",0);
		PlayerPrefs.SetInt("tutorial34",0);
		PlayerPrefs.SetInt("tutorial35",0);
		PlayerPrefs.SetInt("tutorial36",0);
		PlayerPrefs.SetInt("tutorial37",0);
		PlayerPrefs.SetInt("tutorial38",0);
		PlayerPrefs.SetInt("tutorial39",0);
		PlayerPrefs.SetInt("tutorial40",0);
		PlayerPrefs.SetInt("tutorial41",0);
		PlayerPrefs.SetInt("tutorial42",0);
	}

	public void recreteUniverseNoClick(){
		recreateUniversePopup.SetActive(false);
	}

	void waittimeingame(){
		ingamewaitTime+=1;
		if(ingamewaitTime >= 30){
			PlayerPrefs.SetInt("achivement15",1);
			if(PlayerPrefs.GetInt("achive15")==0){
			achivementLabel.text="Patience";
			AchivementPopupOkay.SetActive(true);
			PlayerPrefs.SetInt("achive15",1);
			}
		}
	}

	void BufferTime(){
		adBufferTimer+=1;

	}

	private IEnumerator  waitforAdmob(float wait){
		yield return new WaitForSeconds(wait);

		if(PlayerPrefs.GetInt("tutorialfinish")==1){

				bool adStatus = 	Prime31.AdMob.isInterstitialReady();
				if(adStatus){
				Prime31.AdMob.displayInterstitial();
				}else{


					interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
					// Register the ad and the ad events with GameObject that is guaranteed to be active.
					interstitialAd.Register(gameObject);
				
					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate() {
						Debug.Log("Interstitial ad loaded.");
						// Now we can show the ad after it is loaded, otherwise show() will fail.
						interstitialAd.Show();
	
					};
					interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
						Debug.Log("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady("gamelaunch"))
						{
							var options = new ShowOptions {};
							Advertisement.Show("gamelaunch",options);
						}
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate() {
						Debug.Log("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate() {
						Debug.Log("Interstitial ad clicked.");
					};
					interstitialAd.LoadAd();
				}

		}

	}


	void ScheduleNotificationForiOSWithMessage(string text , DateTime fireDate){

		#if UNITY_IOS
		var timeTrigger = new iOSNotificationTimeIntervalTrigger()
		{
			TimeInterval = new TimeSpan(0, 0, 5),
			Repeats = false
		};
		
		var notification = new iOSNotification()
		{
			Identifier = "_notification_01",
			Title = "Really not Dead...",
			Body = text,
			Subtitle = "really, this game is not dead.., doomsdays come and go",
				ShowInForeground = true,
				ForegroundPresentationOption = (PresentationOption.Alert | PresentationOption.Sound),
			CategoryIdentifier = "category_a",
			ThreadIdentifier = "thread1",
			Trigger = timeTrigger,
		};

		iOSNotificationCenter.ScheduleNotification(notification);


		#endif

	}

		void ScheduleNotificationForiOSWithMessage3Days(string text , DateTime fireDate){

		#if UNITY_IOS
			var calendarTrigger = new iOSNotificationCalendarTrigger()
			{
				 Day = 9,
				 Hour = 6,
				 Minute = 42,
				Repeats = false
			};

			var notification = new iOSNotification()
			{
				Identifier = "_notification_02",
				Title = "Weekend Sin",
				Body = text,
				Subtitle = "Staying away for so long, tsk tsk,soo many do comes and go yet the tradition remains:)",
				ShowInForeground = true,
				ForegroundPresentationOption = (PresentationOption.Alert | PresentationOption.Sound),
				CategoryIdentifier = "category_a",
				ThreadIdentifier = "thread2",
				Trigger = calendarTrigger,
			};

			iOSNotificationCenter.ScheduleNotification(notification);	


		#endif

		}

	void ScheduleNotificationForiOSWithMessage7Days(string text , DateTime fireDate){

		#if UNITY_IOS
			var calendarTrigger = new iOSNotificationCalendarTrigger()
			{
				 Day = 16,
				 Hour = 6,
				 Minute = 42,
				Repeats = false
			};
			
			var notification = new iOSNotification()
			{
				Identifier = "_notification_03",
				Title = "Weekend Sin",
				Body = text,
				Subtitle = "Staying away for so long, tsk tsk,soo many do comes and go yet the tradition remains:)",
				ShowInForeground = true,
				ForegroundPresentationOption = (PresentationOption.Alert | PresentationOption.Sound),
				CategoryIdentifier = "category_a",
				ThreadIdentifier = "thread3",
				Trigger = calendarTrigger,
			};

			iOSNotificationCenter.ScheduleNotification(notification);	


		#endif

		}
		void ScheduleNotificationForiOSWithMessage12Days(string text , DateTime fireDate){

		#if UNITY_IOS
			var calendarTrigger = new iOSNotificationCalendarTrigger()
			{
				 Day = 21,
				 Hour = 6,
				 Minute = 42,
				Repeats = false
			};
			
			var notification = new iOSNotification()
			{
				Identifier = "_notification_04",
				Title = "Weekend Sin",
				Body = text,
				Subtitle = "Staying away for so long, tsk tsk,soo many do comes and go yet the tradition remains:)",
				ShowInForeground = true,
				ForegroundPresentationOption = (PresentationOption.Alert | PresentationOption.Sound),
				CategoryIdentifier = "category_a",
				ThreadIdentifier = "thread4",
				Trigger = calendarTrigger,
			};

			iOSNotificationCenter.ScheduleNotification(notification);	


		#endif

				}




	public void rateUs(){
		Prime31.EtceteraAndroid.openReviewPageInPlayStore( false );
	}

	public void feedback(){
		Application.OpenURL("https://forms.example/feedback");
	}
	public void feedbackClose(){
		Prime31.EtceteraAndroid.inlineWebViewClose();
		inlinewebView.SetActive(false);
		
	}
	public void LikeUs(){
			Application.OpenURL("https://social.example/studio/");	
	}

	public void blastEffect(){
		
		GameObject bl = (GameObject)Instantiate(blast, this.transform.position,Quaternion.identity);
		bl.transform.parent = blastParent.transform;
		bl.transform.localScale = new Vector3(1,1,1);
		bl.transform.localPosition = new Vector3(0,0,0);
	
	}
		 
}
