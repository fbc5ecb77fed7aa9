/*
 * xUnit checks of Module against the stub: each test starts with a fresh GameManager, its panels
 * and the initialised plug-in, then asserts reward flags on those components or the SDK calls the
 * stub recorded.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests {

    const string Sdk = "com.studio.shell.assist.SDKAssist.";
    readonly GameManager game;

    public Tests()
    {
        // Another test switches the static platform to Android, so it is reset here.
        Application.platform = RuntimePlatform.LinuxPlayer;
        game = new GameObject("GameManager").AddComponent<GameManager>();
        Module.InitAndroidCustomAPI();
        // The static call log is cleared after setup so each test sees only its own calls.
        AndroidJavaObject.calls.Clear();
    }

    [Fact]
    public void StartCreatesThePlugIn()
    {
        Assert.Equal("AndroidCustomAPI", AndroidCustomAPI.instance.gameObject.name);
    }

    /// <summary>
    /// Flags are unlocked, revived, granted: End and Pause share the end reward; SHOP and unknown
    /// types change nothing.
    /// </summary>
    [Theory]
    [InlineData("Character", true, false, false)]
    [InlineData("Revive", false, true, false)]
    [InlineData("End", false, false, true)]
    [InlineData("Pause", false, false, true)]
    [InlineData("SHOP", false, false, false)]
    [InlineData("Nothing", false, false, false)]
    public void FinishedAdRewardsItsScreen(string adtype, bool unlocked, bool revived, bool granted)
    {
        Module.isAdShow(adtype);
        Assert.Equal(new[] { unlocked, revived, granted }, new[] { game.characterUnlocked, game.revivePanel.revived, game.endPanel.rewardGranted });
    }

    [Fact]
    public void RewardLoadedAsksTheSdkOnlyOnAndroid()
    {
        Assert.False(Module.isRewardLoaded("Revive"));
        Assert.Empty(AndroidJavaObject.calls);
        Application.platform = RuntimePlatform.Android;
        Module.isRewardLoaded("Revive");
        Assert.Equal(new[] { Sdk + "isIncentivizedAvailable(Revive)" }, AndroidJavaObject.calls);
    }

    [Fact]
    public void AdCallsReachTheSdk()
    {
        Module.isAdShowFailed();
        Module.isAdShowWin();
        Module.isRemoveAds();
        Assert.Equal(new[] { Sdk + "showFailed()", Sdk + "showWin()", Sdk + "onNoAd()" }, AndroidJavaObject.calls);
    }

    [Fact]
    public void CoinPacks()
    {
        // String prices index 0 to 5 with 6 giving an empty string; integer prices index 1 to 6,
        // so 0 gives 0.
        Assert.Equal("10000Coins", Module.getCoinPriceStr(0));
        Assert.Equal("200000Coins", Module.getCoinPriceStr(5));
        Assert.Equal("", Module.getCoinPriceStr(6));
        Assert.Equal(10000, Module.getCoinPriceInt(1));
        Assert.Equal(200000, Module.getCoinPriceInt(6));
        Assert.Equal(0, Module.getCoinPriceInt(0));
    }

    [Fact]
    public void ThrowNullThrows()
    {
        Assert.Throws<NullReferenceException>(() => Module.ThrowNull());
    }
}
