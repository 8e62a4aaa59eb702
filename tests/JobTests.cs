/*
 * Drives whole runs through Host commands from the clean state Game sets up, one run per feature
 * of the game, and checks what each leaves behind. Assertions read the scene's scripts and the
 * objects Host's Fill gave them, the values kept in PlayerPrefs, and the lines captured from the
 * console, such as analytics screens, ad requests and the [OpenURL] lines. Waits are in seconds
 * and count from Start, so "wait 1" after Start lands on the Menu.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One short test for each job of the game.
public class JobTests : Game
{
    [Fact]
    public void LoadingCountsUpThenOpensTheMenu()
    {
        // 0.2 s after Start the bar reads 35%, with the loading text shown and the opening text
        // hidden; by 1.2 s the menu has loaded and an interstitial was asked for.
        Start("wait 0.2");
        Loading loading = Find<Loading>();
        Assert.Equal("35%", loading.TextIndicator.GetComponent<Text>().text);
        Assert.Equal(0.35f, loading.LoadingBar.GetComponent<Image>().fillAmount, 3);
        Assert.True(loading.Loadingtext.gameObject.activeSelf);
        Assert.False(loading.OpeningText.gameObject.activeSelf);
        Do("wait 1");
        Assert.Equal("Menu", Scene);
        Assert.Contains("[Heyzap] interstitial", output.ToString());
    }

    [Fact]
    public void MenuShowsItsPanelAndPlayOpensTheLevelList()
    {
        // The level list is the Level panel, which ClassicPlay shows in place of Menu.
        Start("wait 1");
        MenuManager menu = Find<MenuManager>();
        Assert.True(menu.Menu.activeSelf);
        Assert.False(menu.Level.activeSelf);
        Do("click MenuManager.ClassicPlay");
        Assert.False(menu.Menu.activeSelf);
        Assert.True(menu.Level.activeSelf);
    }

    [Fact]
    public void LevelListShowsSavedProgressAndScroll()
    {
        // Seeded before Start so the menu reads them when built: UnlockL2 shows Unlocked[1] in
        // place of Locked[0], UnlockBL1 shows Unlocked[5], and xValue 2 sets the scrollbar.
        PlayerPrefs.SetInt("UnlockL2", 1);
        PlayerPrefs.SetInt("UnlockBL1", 1);
        PlayerPrefs.SetInt("xValue", 2);
        Start("wait 1");
        MenuManager menu = Find<MenuManager>();
        Assert.True(menu.Unlocked[1].activeSelf);
        Assert.False(menu.Locked[0].activeSelf);
        Assert.False(menu.Unlocked[2].activeSelf);
        Assert.True(menu.Locked[1].activeSelf);
        Assert.True(menu.Unlocked[5].activeSelf);
        Assert.Equal(.2468863f, Find<LevelScrol>().ScroleVeiwVector.value);
    }

    [Fact]
    public void ChoosingALevelLoadsClassicSetUpForIt()
    {
        // Level3 sets a total of 168, 30 bullets in the first gun and a bullseye board, and logs
        // its screen.
        GameManager game = Level("Level3");
        Assert.Equal("Classic", Scene);
        Assert.Equal(168, game.totalScore);
        Assert.Equal(30, game.Guns[0].bulletsLeft);
        Assert.NotNull(Find<Bulleye>());
        Assert.Contains("[Analytics] screen Level3", output.ToString());
    }

    [Fact]
    public void GunSelectionOpensTheGunShop()
    {
        Start("wait 1", "click MenuManager.GunSelection", "wait 1");
        Assert.Equal("Guns", Scene);
        Assert.Contains("[Analytics] screen Guns", output.ToString());
    }

    [Fact]
    public void ModernAsksForTheModernScene()
    {
        // Host builds nothing for Modern, so only the scene name is checked.
        Start("wait 1", "click MenuManager.ModernPlay");
        Assert.Equal("Modern", Scene);
    }

    [Fact]
    public void LinksOpenTheirAddresses()
    {
        // Six menu links come first, then three in-level ones, so opened[6] is the first in-level
        // link, OnRateUs; all nine addresses differ.
        Start("wait 1");
        foreach (string link in new[] { "RateUS", "PrivacyPolicy", "MoreGames", "DeerHuntInJungle", "RealJungleHunting", "DeerHuntingFever" })
            Do("click MenuManager." + link);
        Do("click MenuManager.Level1", "wait 1", "click GameManager.OnRateUs", "click GameManager.DeerHuntInJungle", "click GameManager.RealJungleHunting");
        string[] opened = Regex.Matches(output.ToString(), @"\[OpenURL\] (\S+)").Select(m => m.Groups[1].Value).ToArray();
        Assert.Equal(9, opened.Distinct().Count());
        Assert.Equal("https://play.google.com/store/apps/details?id=com.example.shootingexpert", opened[0]);
        Assert.Equal("https://play.google.com/store/apps/details?id=com.torretix.real.shooting.expert", opened[6]);
    }

    [Fact]
    public void EscapeAsksToQuitAndYesQuits()
    {
        // Escape on the menu swaps Menu for the Escape panel; Yes sets Engine.Quitting, which ends
        // Main's loop.
        Start("wait 1", "key Escape");
        MenuManager menu = Find<MenuManager>();
        Assert.True(menu.Escape.activeSelf);
        Assert.False(menu.Menu.activeSelf);
        Do("click MenuManager.Yes");
        Assert.True(Engine.Quitting);
    }

    [Fact]
    public void FreeCashAddsAHundredAndSavesIt()
    {
        Start("wait 1");
        MenuManager menu = Find<MenuManager>();
        Assert.True(menu.FreeCash_Btn.interactable);
        // FreeCash takes one string argument, passed by Click; the 100 reaches PlayerPrefs because
        // the frame after the click runs ScoreManager.Update.
        Do("click MenuManager.FreeCash rewardedVideo");
        Assert.Equal(100, ScoreManager.score);
        Assert.True(menu.Rewarded.activeSelf);
        Assert.Equal("$ 100", menu.R_EarningText.text);
        Assert.Equal(100, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void LanguageRewritesTheTextsAndIsSaved()
    {
        // Index 2 is saved under "Langauge", spelled as the scripts spell it, and the Guns scene's
        // own LanguagesScript shows it too.
        Start("wait 1", "language 2");
        Assert.Equal("JUGAR", Find<LanguagesScript>().Play_Text.text);
        Assert.Equal(2, PlayerPrefs.GetInt("Langauge"));
        Do("click MenuManager.GunSelection", "wait 1");
        Assert.Equal("ARMAS", Find<LanguagesScript>().Guns_Text.text);
    }

    [Fact]
    public void EachLevelShowsItsMission()
    {
        Level("Level2");
        MissionDescription mission = Find<MissionDescription>();
        Assert.Equal("Bottle Shooting", mission.TargetDes.text);
        Assert.StartsWith("• Shoot Seven Bottles", mission.description.text);
    }

    [Fact]
    public void PlayingALevelCountsShotsHitsTimeAndTargets()
    {
        // Set before Level so Classic equips the second gun, which starts at 25; 56 is seven
        // targets at 8 points each, and one hit takes ammo to 24, the score to 8/56 and the count
        // to 6.
        GunManager.GunNo = 2;
        GameManager game = Level("Level1");
        Assert.True(game.Guns[1].isActiveAndEnabled);
        Assert.False(game.Guns[0].isActiveAndEnabled);
        Assert.Equal("25", game.AmmoText.text);
        Assert.Equal("0/56", game.BullEyeScoreText.text);
        Assert.Equal("7", game.totalTargetText.text);
        Assert.Equal("0:39", game.totaltimeText.text);
        Do("shoot");
        Assert.Equal("24", game.AmmoText.text);
        Assert.Equal("8/56", game.BullEyeScoreText.text);
        Assert.Equal("6", game.totalTargetText.text);
        Assert.Equal(6, game.targetSpawned);
        Assert.Equal(8, ScoreManager.score);
    }

    [Fact]
    public void WinningShowsTheScoreAndUnlocksTheNextLevel()
    {
        // Seven hits clear Level1 (7 × 8 = 56); the result shows between 1.9 and 2.1 s later,
        // Completed is logged once despite a further second, and OnNext opens the level list with
        // level 2 unlocked.
        GameManager game = Level("Level1");
        Shoot(7);
        Do("wait 1.9");
        Assert.False(game.LevelComplet.activeSelf);
        Do("wait 0.2");
        Assert.True(game.LevelComplet.activeSelf);
        Assert.False(game.GamePlay.activeSelf);
        Assert.Equal("Your Score: 56", game.ComplShowScor.text);
        Assert.Equal("Total Earning: $56", game.ComplShowEarning.text);
        Do("wait 1");
        Assert.Single(output.ToString().Split('\n'), line => line.Contains("[Analytics] screen Completed"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockL2"));
        Do("click GameManager.OnNext");
        MenuManager menu = Find<MenuManager>();
        Assert.True(menu.Level.activeSelf);
        Assert.True(menu.Unlocked[1].activeSelf);
    }

    [Fact]
    public void TimeRunningOutEndsTheGame()
    {
        // 39 seconds runs out the 0:39 clock, showing GameOver and stopping time.
        GameManager game = Level("Level1");
        Do("wait 39");
        Assert.True(game.GameOver.activeSelf);
        Assert.False(game.GamePlay.activeSelf);
        Assert.Equal("Your Score: 0", game.GameoverShowScor.text);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void BonusLevelsCompleteWhenTimeRunsOut()
    {
        // Bonus levels end completed when time runs out: one hit gives 8, level 6 unlocks and
        // xValue becomes 3; Bonus_Level4 shows FinalLevel and unlocks level 25.
        GameManager game = Level("Bonus_Level1");
        Do("shoot", "wait 90");
        Assert.True(game.LevelComplet.activeSelf);
        Assert.Equal("Your Score: 8", game.ComplShowScor.text);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockL6"));
        Assert.Equal(3, PlayerPrefs.GetInt("xValue"));
        game = Level("Bonus_Level4");
        Do("wait 70");
        Assert.True(game.FinalLevel.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockL25"));
    }

    [Fact]
    public void InLevelButtonsPauseResumeRestartAndLeave()
    {
        GameManager game = Level("Level1");
        Do("click GameManager.OnPause");
        Assert.Equal(0, Time.timeScale);
        Do("click GameManager.OnResume");
        Assert.Equal(1, Time.timeScale);
        Do("shoot", "click GameManager.OnRestart");
        Assert.NotSame(game, Find<GameManager>());
        Assert.Equal("0/56", Find<GameManager>().BullEyeScoreText.text);
        Do("click GameManager.Inventory");
        Assert.Equal("Guns", Scene);
        // The Level1 click finds a MenuManager only if GunOne has left the Guns scene, since Build
        // puts none there.
        Do("click GunManager.GunOne", "click MenuManager.Level1", "wait 1", "click GameManager.MainMenu");
        Assert.True(Find<MenuManager>().Menu.activeSelf);
    }

    [Fact]
    public void TheShopSellsAndEquipsGuns()
    {
        // $50 is 1500/30, ScoreManager's dollar; BuyG2 takes 1000, leaving 500, and MinusScore 100
        // then leaves 400.
        PlayerPrefs.SetInt("Score", 1500);
        Start("wait 1", "click MenuManager.GunSelection", "wait 1");
        GunManager shop = Find<GunManager>();
        Assert.Equal("1500", shop.scoreText.text);
        Assert.Equal("$50", shop.dollarText.text);
        Assert.True(shop.BuyButton.activeSelf);
        Do("click GunManager.BuyG2");
        Assert.Equal(500, ScoreManager.score);
        Assert.Equal(500, PlayerPrefs.GetInt("Score"));
        Assert.True(shop.Successfull.activeSelf);
        Assert.True(shop.EquipButton.activeSelf);
        Do("click ScoreManager.MinusScore 100");
        Assert.Equal(400, ScoreManager.score);
        Do("click GunManager.GunTwo", "click MenuManager.Level1", "wait 1");
        Assert.True(Find<GameManager>().Guns[1].isActiveAndEnabled);
    }

    [Fact]
    public void AdsGoByLevelParityAndScreensAreLogged()
    {
        // Level1 is odd and its MainMenu asks Unity Ads, Level2 is even and asks Heyzap; output is
        // cleared first so only the click's lines are checked.
        Level("Level1");
        Assert.Contains("[Analytics] screen Loading", output.ToString());
        Assert.Contains("[Analytics] screen Level1", output.ToString());
        output.GetStringBuilder().Clear();
        Do("click GameManager.MainMenu");
        Assert.Contains("[Unity Ads] video", output.ToString());
        Assert.DoesNotContain("[Heyzap]", output.ToString());
        Do("click MenuManager.Level2", "wait 1");
        output.GetStringBuilder().Clear();
        Do("click GameManager.MainMenu");
        Assert.Contains("[Heyzap] interstitial", output.ToString());
        Assert.DoesNotContain("[Unity Ads]", output.ToString());
    }
}
