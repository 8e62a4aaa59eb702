/*
 * Drives a progress bar that advances a fixed step each frame and then moves to the next scene.
 * Update calls LoadingSCene every frame. While the stored amount is under 97 it grows by 3.5, and
 * the percentage text and bar fill follow it. Once the threshold is passed, the active scene name
 * decides the target: the "Loading" scene goes to "Menu", and the "Menu" scene picks a level scene
 * from the static MenuManager.LevelNo, requesting an interstitial ad first in both cases. Screen
 * views are logged only when a GoogleAnalytics instance exists.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {

    public Transform LoadingBar, TextIndicator, Loadingtext, OpeningText;
    /// <summary>
    /// Progress in percent, starting from whatever the Inspector sets; nothing in this class lowers
    /// it, so once it reaches 97 it stays there.
    /// </summary>
    [SerializeField] private float currentAmmount;

    public GameObject Center;
	// Use this for initialization
	void Start ()
    {
        // Unity's implicit bool check skips logging when GoogleAnalytics.instance is null or
        // destroyed, instead of throwing.
        if (GoogleAnalytics.instance)
            GoogleAnalytics.instance.LogScreen("Loading");
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Runs once per frame, so the bar's speed depends on frame rate: starting from 0, it takes
        // 28 frames to reach 98.
        LoadingSCene();
    }

    public void LoadingSCene()
    {

        // Worked steps from 0: after 27 frames the amount is 94.5, still under 97, so the 28th
        // frame raises it to 98 and the following frame takes the else branch.
        if (currentAmmount < 97)
        {
            currentAmmount += 3.5f;
            // The cast truncates, so 3.5 shows as "3%" and 98 as "98%"; TextIndicator must carry a
            // Text component or this line throws.
            TextIndicator.GetComponent<Text>().text = ((int)currentAmmount).ToString()+"%";

            // During progress the loading label is shown and the opening label hidden; the else
            // branch swaps them.
            Loadingtext.gameObject.SetActive(true);
            OpeningText.gameObject.SetActive(false);
        }
        else
        {
            // This branch runs on every Update once the threshold is passed, since nothing resets
            // the amount; the scene name chooses the destination, and in any scene other than
            // "Loading" or "Menu" only the labels and bar change.
            if (Application.loadedLevelName == "Loading")
            {
                AdsManager.Instance.ShowInterstitial();
                    Application.LoadLevel("Menu");
            }
            else if (Application.loadedLevelName == "Menu")
            {
                AdsManager.Instance.ShowInterstitial();

                // Levels 1 to 20 and the values 111, 222, 333 and 444 all load the "Classic" scene
                // and differ only in the screen name logged; 0 loads "Guns", and any other value
                // requests the ad but loads nothing.
                if (MenuManager.LevelNo == 1)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level1");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 2)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level2");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 3)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level3");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 4)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level4");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 5)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level5");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 111)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("BonusLevel1");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 6)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level6");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 7)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level7");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 8)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level8");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 9)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level9");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 10)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level10");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 222)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("BonusLevel2");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 11)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level11");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 12)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level12");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 13)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level13");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 14)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level14");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 15)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level15");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 333)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Bonus level3");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 16)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level16");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 17)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level17");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 18)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level18");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 19)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level19");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 20)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Level20");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 444)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Bonus level4");
                    Application.LoadLevel("Classic");
                }
                else if (MenuManager.LevelNo == 0)
                {
                    if (GoogleAnalytics.instance)
                        GoogleAnalytics.instance.LogScreen("Guns");
                    // Value 0 is the only case that leaves for a scene other than "Classic".
                    Application.LoadLevel("Guns");
                }

            }
           



            // After the threshold the labels swap so the opening text replaces the loading text,
            // whichever scene branch ran above.
            Loadingtext.gameObject.SetActive(false);
            OpeningText.gameObject.SetActive(true);
        }
        // Maps percent to the Image fill range of 0 to 1, for example 98 gives 0.98; it runs on
        // both branches, so the bar keeps its last value after the threshold.
        LoadingBar.GetComponent<Image>().fillAmount = currentAmmount / 100;


    }
}
