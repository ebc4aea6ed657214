using UnityEngine;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Ads are requested right after initialization, in the same Start call.
        MobileAds.Initialize("YOUR_ADMOB_APP_ID");

        showBannerAd();
    }

    void showBannerAd()
    {
        string id = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
        AdRequest request = new AdRequest.Builder().Build();
        // The banner is held only in this local, so no other code here can hide or destroy it
        // later.
        BannerView bannerView = new BannerView(id, AdSize.SmartBanner, AdPosition.Bottom);
        bannerView.LoadAd(request);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
