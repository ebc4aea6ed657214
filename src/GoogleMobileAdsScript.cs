/*
 * Shows a bottom banner ad: Awake initializes the ads SDK with appId before Start requests the
 * banner, and OnDestroy destroys the banner kept in bannerView.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class GoogleMobileAdsScript : MonoBehaviour
{
    private BannerView bannerView;

    /// <summary>
    /// Both ids are serialized, so values set in the Inspector replace these defaults.
    /// </summary>
    [SerializeField]
    private string appId = "YOUR_ADMOB_APP_ID";

    [SerializeField]
    private string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

    void Awake()
    {
        MobileAds.Initialize(appId);
    }

    void Start()
    {
        RequestBanner();
    }

   

    void Update()
    {
        
    }

    void OnDestroy()
    {
        bannerView.Destroy();
    }


    void RequestBanner()
    {
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
}
