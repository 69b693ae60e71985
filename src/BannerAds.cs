/*
 * Creates and loads a standard-size banner ad at the top of the screen when the object starts;
 * BannerKapat and BannerGoster hide and show it, and OnDestroy releases it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class BannerAds : MonoBehaviour
{
    private BannerView bannerView;
    
    // Start is called before the first frame update
    void Start()
    {
        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        // The null-conditional call skips cleanup when no banner was created.
        this.bannerView?.Destroy();
    }

    public void BannerKapat()
    {
        this.bannerView.Hide();
    }

    public void BannerGoster()
    {
        this.bannerView.Show();
    }
}
