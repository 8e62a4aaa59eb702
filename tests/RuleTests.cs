/*
 * Pins the rules behind the jobs: scoring on boards and packs, respawns, ammo colour, the endings
 * of normal and bonus levels, pause, rating prompts, saved language and the shop's refusals. Each
 * test starts from Game's clean state, reaches its level or shop through Host commands, then
 * checks scene objects, PlayerPrefs and captured output.
 */
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on.
public class RuleTests : Game
{
    [Fact]
    public void BullseyeBoardStaysWhenHitAndLevelThreeStopsIt()
    {
        // Two hits on the Level3 board give 16 while it stays, with no spawned targets counted and
        // its animation stopped.
        GameManager game = Level("Level3");
        Shoot(2);
        Assert.Equal(16, game.BullEyeScore);
        Assert.Equal(0, game.targetSpawned);
        Assert.False(Find<Bulleye>().GetComponentInParent<Animation>().enabled);
    }

    [Fact]
    public void ClearedPackRespawnsWhileScoreIsShort()
    {
        // Seven hits empty the Level4 pack; within 0.3 s a fresh pack of seven is counted again.
        GameManager game = Level("Level4");
        Shoot(7);
        Assert.Empty(Object.FindObjectsOfType<Target>());
        Do("wait 0.3");
        Assert.Equal(7, Object.FindObjectsOfType<Target>().Length);
        Assert.Equal(7, game.targetSpawned);
    }

    [Fact]
    public void AmmoTurnsRedBelowTen()
    {
        GameManager game = Level("Level1");
        Assert.Equal(Color.black, game.AmmoText.color);
        // Sixteen misses from 25 leave 9, the first count below ten, which turns the text red.
        for (int i = 0; i < 16; i++)
            Do("miss");
        Assert.Equal("9", game.AmmoText.text);
        Assert.Equal(Color.red, game.AmmoText.color);
    }

    [Fact]
    public void LastBulletSpentEndsTheGameOrTheBonusLevel()
    {
        GameManager game = Level("Level1");
        // All 25 bullets missed ends Level1 in GameOver about 2 s later; running out on
        // Bonus_Level1 completes it instead.
        for (int i = 0; i < 25; i++)
            Do("miss");
        Do("wait 2.1");
        Assert.True(game.GameOver.activeSelf);
        game = Level("Bonus_Level1");
        for (int i = 0; i < 90; i++)
            Do("miss");
        Do("wait 2.1");
        Assert.True(game.LevelComplet.activeSelf);
        Assert.False(game.GameOver.activeSelf);
    }

    [Fact]
    public void PauseStopsTheClockUntilPlay()
    {
        GameManager game = Level("Level1");
        // The clock holds at 0:39 through 5 paused seconds and loses one second after PlayButton.
        Do("click GameManager.OnPause", "wait 5");
        Assert.Equal("0:39", game.totaltimeText.text);
        Do("click GameManager.PlayButton", "wait 1");
        Assert.Equal("0:38", game.totaltimeText.text);
    }

    [Fact]
    public void EvenLevelsAskForARatingUnlessDeclined()
    {
        // Level2 is even, so winning it asks for a rating; after DeactiveRate the panel stays
        // hidden and time still stops.
        GameManager game = Level("Level2");
        Shoot(5);
        Do("wait 2.1");
        Assert.True(game.RatesUs.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockL3"));
        Assert.Equal(1, PlayerPrefs.GetInt("xValue"));
        game = Level("Level2");
        Do("click GameManager.DeactiveRate");
        Shoot(5);
        Do("wait 2.1");
        Assert.False(game.RatesUs.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void SavedLanguageShowsInEveryScene()
    {
        // Language 3 shows in Loading and in the menu dropdown; setting 1 before the level changes
        // Classic's texts.
        PlayerPrefs.SetInt("Langauge", 3);
        Start("wait 0.1");
        Assert.Equal("Pemuatan...", Find<LanguagesScript>().LoadingText.text);
        Do("wait 1");
        Assert.Equal(3, Find<LanguagesScript>().LanguageDropDown.value);
        Assert.Equal("Indonesian", Find<LanguagesScript>().DropDownLabel.text);
        PlayerPrefs.SetInt("Langauge", 1);
        GameManager game = Level("Level1");
        Assert.Equal("missão Descrição", Find<MissionDescription>().MissionDes.text);
        Do("wait 39");
        Assert.Equal("Sua pontuação: 0", game.GameoverShowScor.text);
    }

    [Fact]
    public void ShopRefusesWithoutCashOrWithoutGunTwo()
    {
        // 999 is short of G2's 1000, so nothing is bought; G3 needs G2 first, and 5000 − 1000 −
        // 3000 leaves 1000.
        PlayerPrefs.SetInt("Score", 999);
        Start("wait 1", "click MenuManager.GunSelection", "wait 1", "click GunManager.BuyG2");
        GunManager shop = Find<GunManager>();
        Assert.True(shop.NotEnough.activeSelf);
        Assert.Equal(999, ScoreManager.score);
        Assert.Equal("", PlayerPrefs.GetString("G2Locked"));
        ScoreManager.score = 5000;
        Do("click GunManager.BuyG3");
        Assert.False(shop.SuccessfullG3.activeSelf);
        Assert.Equal(5000, ScoreManager.score);
        Do("click GunManager.BuyG2", "click GunManager.BuyG3");
        Assert.True(shop.SuccessfullG3.activeSelf);
        Assert.Equal(1000, ScoreManager.score);
        Assert.Equal("True", PlayerPrefs.GetString("G3Locked"));
    }

    [Fact]
    public void ShopBackAndEscapeReturnToTheMenu()
    {
        // Back returns to the menu with a Heyzap interstitial, and Escape in the shop does the
        // same.
        Start("wait 1", "click MenuManager.GunSelection", "wait 1");
        output.GetStringBuilder().Clear();
        Do("click GunManager.Back");
        Assert.Equal("Menu", Scene);
        Assert.Contains("[Heyzap] interstitial", output.ToString());
        Do("click MenuManager.GunSelection", "wait 1", "key Escape");
        Assert.Equal("Menu", Scene);
    }

    [Fact]
    public void EscapeOnTheLevelListAsksNothing()
    {
        // Escape with the level list open shows no quit panel.
        Start("wait 1", "click MenuManager.ClassicPlay", "key Escape");
        Assert.False(Find<MenuManager>().Escape.activeSelf);
    }
}
