/*
 * Requests one interstitial ad at start. showInterstitialAd shows it only if loading has finished
 * and does nothing otherwise.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour
{
    private InterstitialAd interstitial;
    // Start is called before the first frame update
    void Start()
    {
        RequestInterstitial();
    }

    void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        this.interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
    }

    public void showInterstitialAd()
    {
        // Only one ad is ever requested here, so nothing is reloaded after it is shown.
        if (this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
        }
    }
}
