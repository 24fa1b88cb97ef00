// Stand-in for the Google Mobile Ads plug-in: there is no ad network here, so a request fills at once.
namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class InterstitialAd
{
    bool loaded;

    public InterstitialAd(string adUnitId) { }
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show() => Console.WriteLine("[interstitial ad shown]");
    public void Destroy() => loaded = false;
}
