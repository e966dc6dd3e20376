// Stand-in for the Audience Network SDK's interstitial: loading succeeds at once and showing
// prints a line.
using UnityEngine;

namespace AudienceNetwork
{
    public delegate void FBInterstitialAdBridgeCallback();
    public delegate void FBInterstitialAdBridgeErrorCallback(string error);

    public class InterstitialAd
    {
        readonly string placementId;
        public FBInterstitialAdBridgeCallback InterstitialAdDidLoad, InterstitialAdWillLogImpression, InterstitialAdDidClick;
        public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError;

        public InterstitialAd(string placementId) { this.placementId = placementId; }
        public void Register(GameObject gameObject) { }
        /// <summary>
        /// Calls InterstitialAdDidLoad at once and never the error callback; the real SDK loads
        /// over the network first.
        /// </summary>
        public void LoadAd() { if (InterstitialAdDidLoad != null) InterstitialAdDidLoad(); }

        public bool Show()
        {
            Engine.output("Audience Network: interstitial " + placementId + " shown");
            if (InterstitialAdWillLogImpression != null) InterstitialAdWillLogImpression();
            return true;
        }
    }
}
