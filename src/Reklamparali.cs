/*
 * Starts Heyzap and fetches a rewarded video. Each frame, it shows the button tagged "videoreklam"
 * only while a video is available, and registers a listener that adds 500 to the "coin" funds when
 * a rewarded view completes.
 */
using SIS;
using Heyzap;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

public class Reklamparali : MonoBehaviour {

    private GameObject rewardbtn;





    // Use this for initialization
    void Start()
    {

        // If no object has this tag, rewardbtn stays null and Update skips the button toggle.
        rewardbtn = GameObject.FindGameObjectWithTag("videoreklam");

           HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
            HZIncentivizedAd.Fetch();


    }



    // Update is called once per frame
    void Update()
    {
       if (rewardbtn != null)
        {
            rewardbtn.SetActive(HZIncentivizedAd.IsAvailable());
        }

        HZIncentivizedAd.AdDisplayListener listener = delegate (string adstate, string adtag)
        {
            if (adstate.Equals("incentivized_result_complete"))
            {
                   // For example, a balance of 1200 becomes 1700.
                   DBManager.SetFunds("coin", DBManager.GetFunds("coin") + 500);
            }

        };

     HZIncentivizedAd.SetDisplayListener(listener);
       
    }

    public void videoreklampara()
    {
        if (HZIncentivizedAd.IsAvailable())
        {
            HZIncentivizedAd.Show();
        }

    }



}
