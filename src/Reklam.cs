/*
 * Shows ads only while the "no_ads" item is not purchased; otherwise the object destroys itself at
 * start. When ads run, Start initializes Heyzap, fetches a rewarded video, shows a top banner and,
 * after a short delay, an interstitial. The public methods let other code request a banner, an
 * interstitial or a video.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SIS;
using Heyzap;

public class Reklam : MonoBehaviour 
{

	void Start ()
	{
	if (DBManager.isPurchased ("no_ads") == false)	
	{

				HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
			HZIncentivizedAd.Fetch ();
                banergster();
				// The coroutine waits 0.4 seconds before showing the interstitial, so it appears
				// shortly after the banner.
				StartCoroutine(gecikmeligecisreklam());

		
	}
	else
	{
		Destroy (gameObject);
	}

	}

	void Update () 
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if(HeyzapAds.OnBackPressed())
            {
                //Heyzap handled back press to hide ad, so do nothing
            }

        }

        
 }
	IEnumerator gecikmeligecisreklam()
	{
        yield return new WaitForSeconds(0.4f);
			HZInterstitialAd.Show ();

	}




    public void banergster()
	{
        var options = new HZBannerShowOptions();

        options.Position = HZBannerShowOptions.POSITION_TOP;

        HZBannerAd.ShowWithOptions(options);


	}

    public void gecisreklamgster()
    {

        HZInterstitialAd.Show();

    }

    public void videoreklam()
    {
     // If no rewarded video is ready, an interstitial is shown instead, so the call still attempts
     // to show an ad.
     if( HZIncentivizedAd.IsAvailable())
      {
          HZIncentivizedAd.Show();
      }
        
       else
       {
            gecisreklamgster();
       }
   }


 }
