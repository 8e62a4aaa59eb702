/*
 * Drives the main menu scene: it sets up the ad service, picks which panel to show first, and
 * refreshes the level-select buttons every frame from saved unlock flags. The public button
 * handlers store the chosen level in the static LevelNo, show an interstitial ad and raise
 * isloading. The next Update then hands control to the Loading component. A separate rewarded-ad
 * path adds to ScoreManager.score when the ad completes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class MenuManager : MonoBehaviour
{
    /// <summary>
    /// Static, so the chosen level survives the scene change that the loading step triggers.
    /// Regular levels use 1 to 20, bonus levels use 111, 222, 333 and 444, and the gun-selection
    /// path uses 0.
    /// </summary>
    public static int LevelNo;

    /// <summary>
    /// Found with FindObjectOfType in Start, so any value assigned in the Inspector is replaced by
    /// the first active Loading in the scene.
    /// </summary>
    public Loading load;
    /// <summary>
    /// Set to true only by GunSelection and ShowAds, and nothing in this class clears it, so once
    /// raised, Update calls LoadingSCene on every frame.
    /// </summary>
    private bool isloading;

    /// <summary>
    /// Unlocked[i] pairs with Locked[i - 1]. Update reads indices 1 to 23 of Unlocked and 0 to 22
    /// of Locked, so the arrays need at least 24 and 23 elements. Unlocked[0] is never toggled
    /// here.
    /// </summary>
    public GameObject[] Unlocked;
    public GameObject[] Locked;

    [HideInInspector]
    public GameObject Menu, Level, Escape;

    [HideInInspector]
    public Button FreeCash_Btn;

    [HideInInspector]
    public GameObject Rewarded;

    [HideInInspector]
    public Text R_EarningText;

    // Use this for initialization
    void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }
        else
        {
            Debug.Log("Platform not supported");
        }



        // Time.timeScale is global and persists across scene loads, so it is reset here to make
        // the menu run at normal speed.
        Time.timeScale = 1;

        load = FindObjectOfType<Loading>();


        // When the static GameManager.NextLevel flag is set, the menu opens straight on the
        // level-select panel instead of the main menu.
        if (GameManager.NextLevel)
        {
            Menu.gameObject.SetActive(false);
            Level.gameObject.SetActive(true);
        }
        else
        {
            Menu.gameObject.SetActive(true);
            Level.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Polled every frame, so the free-cash button turns interactive as soon as the
        // "rewardedVideo" placement is ready and goes inactive again when it is not.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            FreeCash_Btn.interactable = true;
        }
        else
        {
            FreeCash_Btn.interactable = false;
        }

        // GetKey stays true while the key is held, but after the first frame Menu is inactive, so
        // the swap to the Escape panel happens only once. On Android the back button reports as
        // Escape.
        if (Menu.activeSelf && Input.GetKey(KeyCode.Escape))
        {
            Menu.gameObject.SetActive(false);
            Escape.gameObject.SetActive(true);
        }



        // The flag is raised by the level handlers in the same frame as their ad request, so
        // loading starts on the next Update.
        if (isloading == true)
        {
            load.LoadingSCene();
        }




        // Every block below follows one pattern. PlayerPrefs.GetInt returns 0 for a missing key,
        // so a level counts as unlocked only when its key holds exactly 1. For example, "UnlockL2"
        // set to 1 shows Unlocked[1] and hides Locked[0], and any other value does the reverse.
        // The keys follow play order, with a bonus key after every fifth level.
        if (PlayerPrefs.GetInt("UnlockL2") == 1)
        {
            Unlocked[1].gameObject.SetActive(true);
            Locked[0].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[1].gameObject.SetActive(false);
            Locked[0].gameObject.SetActive(true);

        }

        if (PlayerPrefs.GetInt("UnlockL3") == 1)
        {
            Unlocked[2].gameObject.SetActive(true);
            Locked[1].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[2].gameObject.SetActive(false);
            Locked[1].gameObject.SetActive(true);

        }

        if (PlayerPrefs.GetInt("UnlockL4") == 1)
        {
            Unlocked[3].gameObject.SetActive(true);
            Locked[2].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[3].gameObject.SetActive(false);
            Locked[2].gameObject.SetActive(true);

        }

        if (PlayerPrefs.GetInt("UnlockL5") == 1)
        {
            Unlocked[4].gameObject.SetActive(true);
            Locked[3].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[4].gameObject.SetActive(false);
            Locked[3].gameObject.SetActive(true);
        }

        // The first bonus key takes slot 5, which shifts each later regular level one index up:
        // "UnlockL6" maps to Unlocked[6], not Unlocked[5].
        if (PlayerPrefs.GetInt("UnlockBL1") == 1)
        {
            Unlocked[5].gameObject.SetActive(true);
            Locked[4].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[5].gameObject.SetActive(false);
            Locked[4].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL6") == 1)
        {
            Unlocked[6].gameObject.SetActive(true);
            Locked[5].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[6].gameObject.SetActive(false);
            Locked[5].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL7") == 1)
        {
            Unlocked[7].gameObject.SetActive(true);
            Locked[6].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[7].gameObject.SetActive(false);
            Locked[6].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL8") == 1)
        {
            Unlocked[8].gameObject.SetActive(true);
            Locked[7].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[8].gameObject.SetActive(false);
            Locked[7].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL9") == 1)
        {
            Unlocked[9].gameObject.SetActive(true);
            Locked[8].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[9].gameObject.SetActive(false);
            Locked[8].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL10") == 1)
        {
            Unlocked[10].gameObject.SetActive(true);
            Locked[9].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[10].gameObject.SetActive(false);
            Locked[9].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockBL2") == 1)
        {
            Unlocked[11].gameObject.SetActive(true);
            Locked[10].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[11].gameObject.SetActive(false);
            Locked[10].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL11") == 1)
        {
            Unlocked[12].gameObject.SetActive(true);
            Locked[11].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[12].gameObject.SetActive(false);
            Locked[11].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL12") == 1)
        {
            Unlocked[13].gameObject.SetActive(true);
            Locked[12].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[13].gameObject.SetActive(false);
            Locked[12].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL13") == 1)
        {
            Unlocked[14].gameObject.SetActive(true);
            Locked[13].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[14].gameObject.SetActive(false);
            Locked[13].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL14") == 1)
        {
            Unlocked[15].gameObject.SetActive(true);
            Locked[14].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[15].gameObject.SetActive(false);
            Locked[14].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL15") == 1)
        {
            Unlocked[16].gameObject.SetActive(true);
            Locked[15].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[16].gameObject.SetActive(false);
            Locked[15].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockBL3") == 1)
        {
            Unlocked[17].gameObject.SetActive(true);
            Locked[16].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[17].gameObject.SetActive(false);
            Locked[16].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL16") == 1)
        {
            Unlocked[18].gameObject.SetActive(true);
            Locked[17].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[18].gameObject.SetActive(false);
            Locked[17].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL17") == 1)
        {
            Unlocked[19].gameObject.SetActive(true);
            Locked[18].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[19].gameObject.SetActive(false);
            Locked[18].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL18") == 1)
        {
            Unlocked[20].gameObject.SetActive(true);
            Locked[19].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[20].gameObject.SetActive(false);
            Locked[19].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL19") == 1)
        {
            Unlocked[21].gameObject.SetActive(true);
            Locked[20].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[21].gameObject.SetActive(false);
            Locked[20].gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetInt("UnlockL20") == 1)
        {
            Unlocked[22].gameObject.SetActive(true);
            Locked[21].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[22].gameObject.SetActive(false);
            Locked[21].gameObject.SetActive(true);
        }

        // The last pair, so it sets the minimum array lengths of 24 for Unlocked and 23 for
        // Locked.
        if (PlayerPrefs.GetInt("UnlockBL4") == 1)
        {
            Unlocked[23].gameObject.SetActive(true);
            Locked[22].gameObject.SetActive(false);
        }
        else
        {
            Unlocked[23].gameObject.SetActive(false);
            Locked[22].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Only switches panels; no level is chosen and no loading starts until a level button is
    /// pressed.
    /// </summary>
    public void ClassicPlay()
    {
        Menu.gameObject.SetActive(false);
        Level.gameObject.SetActive(true);
    }

    public void ModernPlay()
    {
        // Loads by scene name, so a scene called "Modern" must be included in the build's scene
        // list.
        SceneManager.LoadScene("Modern");
    }

    /// <summary>
    /// This and the following link handlers open an external store or web page through the
    /// platform's default handler; the menu stays as it is.
    /// </summary>
    public void DeerHuntInJungle()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.junglegame");
    }

    public void PrivacyPolicy()
    {
        Application.OpenURL("https://privacy.example/policy");
    }
    public void RealJungleHunting()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.junglesniper");
    }

    public void DeerHuntingFever()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.huntfever");
    }

    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void RateUS()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.shootingexpert");
    }

    /// <summary>
    /// Application.Quit has no effect in the editor, only in a built player.
    /// </summary>
    public void Yes()
    {
        Application.Quit();
    }

    /// <summary>
    /// Starts loading without showing an ad, and sets LevelNo to 0 rather than a level number.
    /// </summary>
    public void GunSelection()
    {
        isloading = true;
        LevelNo = 0;
    }

    /// <summary>
    /// Each level handler shows the ad first and then sets LevelNo. Both run in the same call, so
    /// LevelNo is already set by the time the next Update triggers loading.
    /// </summary>
    public void Level1()
    {
        ShowAds();
        LevelNo = 1;
    }

    public void Level2()
    {
        ShowAds();
        LevelNo = 2;
    }

    public void Level3()
    {
        ShowAds();
        LevelNo = 3;
    }

    public void Level4()
    {
        ShowAds();
        LevelNo = 4;
    }

    public void Level5()
    {
        ShowAds();
        LevelNo = 5;
    }

    /// <summary>
    /// The bonus handlers assign 111, 222, 333 and 444 instead of continuing the sequential
    /// numbering.
    /// </summary>
    public void Bonus_Level1()
    {
        ShowAds();
        LevelNo = 111;

    }

    public void Level6()
    {
        ShowAds();
        LevelNo = 6;
    }

    public void Level7()
    {
        ShowAds();
        LevelNo = 7;
    }

    public void Level8()
    {
        ShowAds();
        LevelNo = 8;
    }

    public void Level9()
    {
        ShowAds();
        LevelNo = 9;
    }

    public void Level10()
    {
        ShowAds();
        LevelNo = 10;
    }

    public void Bonus_Level2()
    {
        ShowAds();
        LevelNo = 222;

    }

    public void Level11()
    {
        ShowAds();
        LevelNo = 11;
    }

    public void Level12()
    {
        ShowAds();
        LevelNo = 12;
    }

    public void Level13()
    {
        ShowAds();
        LevelNo = 13;
    }

    public void Level14()
    {
        ShowAds();
        LevelNo = 14;
    }

    public void Level15()
    {
        ShowAds();
        LevelNo = 15;
    }

    public void Bonus_Level3()
    {
        ShowAds();
        LevelNo = 333;

    }

    public void Level16()
    {
        ShowAds();
        LevelNo = 16;
    }

    public void Level17()
    {
        ShowAds();
        LevelNo = 17;
    }

    public void Level18()
    {
        ShowAds();
        LevelNo = 18;
    }

    public void Level19()
    {
        ShowAds();
        LevelNo = 19;
    }

    public void Level20()
    {
        ShowAds();
        LevelNo = 20;
    }

    public void Bonus_Level4()
    {
        ShowAds();
        LevelNo = 444;
    }

    /// <summary>
    /// Raises isloading before asking AdsManager for an interstitial, so loading is requested on
    /// the next frame whatever the ad call does.
    /// </summary>
    public void ShowAds()
    {
        isloading = true;
        AdsManager.Instance.ShowInterstitial();
    }

    //Claim Reward
    public void FreeCash(string zone)
    {
        // The callback is attached before the readiness check, but it runs only if Show is
        // actually called.
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler;

        // If the zone is not ready, the call does nothing: no ad, no reward and no feedback.
        if (Advertisement.IsReady(zone))
        {
            Advertisement.Show(zone, options);
        }
    }

    /// <summary>
    /// Only ShowResult.Finished is handled; a skipped or failed ad falls through the switch and
    /// gives no reward.
    /// </summary>
    private void AdCallbackhanler(ShowResult result)
    {
        switch (result)
        {

            case ShowResult.Finished:

                Rewarded.SetActive(true);
                Debug.Log("Ad Finished. Rewarding player...");

                // Adds a fixed 100 and shows the new total. For example, a score of 250 becomes
                // 350 and the text reads "$ 350". PlayerPrefs.Save only writes prefs already set
                // elsewhere; this method sets none itself.
                ScoreManager.score += 100;
                PlayerPrefs.Save();
                R_EarningText.text = "$ " + ScoreManager.score;
                break;
        }
    }
}
