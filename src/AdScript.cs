/*
 * Shows one interstitial ad three seconds after the player dies, outside VR mode only. Start finds
 * the player by the "GameMode" preference and loads the ad up front; Update watches the player's
 * tag and schedules showInterstitialAd, which also stops a player sound.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour
{

    AudioSource[] playerSounds;

    GameObject mainPlayer;

    /// <summary>
    /// Set before scheduling, so Update, which sees "PlayerDead" on every later frame, queues the
    /// ad only once.
    /// </summary>
    bool hasShownAdOneTime = false;

    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetString("GameMode") == "VR")
        {
            mainPlayer = GameObject.Find("CardboardMain/MainPlayer");
        }
        else
        {
            mainPlayer = GameObject.Find("Camera/MainPlayer");
            playerSounds = GameObject.Find("Camera/MainPlayer").GetComponents<AudioSource>();

        }

        if (PlayerPrefs.GetString("GameMode") != "VR")
        {
            RequestInterstitialAds();
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (mainPlayer.tag == "PlayerDead" && PlayerPrefs.GetString("GameMode") != "VR" && !hasShownAdOneTime)
        {
            hasShownAdOneTime = true;
            // Invoke looks the method up by this string, so it must match the method name.
            Invoke("showInterstitialAd", 3f);
        }

    }

    public void showInterstitialAd()
    {

        // If loading hasn't finished, nothing shows and the ad is never retried.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            playerSounds[1].Stop();
            Debug.Log("SHOW AD XXX");
        }
    }

    InterstitialAd interstitial;
    private void RequestInterstitialAds()
    {
        string interstitial_unit_id = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(interstitial_unit_id);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
        Debug.Log("AD LOADED XXX");
    }

    void OnDestroy()
    {
        // The ad object exists only outside VR mode, hence the null check.
        interstitial?.Destroy();
    }
}
