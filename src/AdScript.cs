using UnityEngine;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour
{
    private BannerView bannerView;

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
        // The banner is kept in a field, so OnDestroy can destroy it.
        bannerView = new BannerView(id, AdSize.SmartBanner, AdPosition.Bottom);
        bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        bannerView.Destroy();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
