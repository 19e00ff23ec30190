/*
 * Checks Module against the stubbed engine, with a static constructor that builds the UI object
 * and calls InitAndroidCustomAPI once before any test runs. The tests share static stub state:
 * AndroidJavaObject.Calls, AndroidJavaObject.Answers and Application.platform. ReportsReachSdk
 * clears Calls before it checks them, and RewardLoaded restores the platform after changing it.
 */
using UnityEngine;
using Xunit;

public class ModuleTests
{
    const string SDK = "com.studio.shell.assist.SDKAssist.";

    static ModuleTests()
    {
        new GameObject("UI").AddComponent<UI>();
        Module.InitAndroidCustomAPI();
    }

    [Fact]
    public void CoinPrices()
    {
        Assert.Equal("40000Coins", Module.getCoinPriceStr(2));
        Assert.Equal("", Module.getCoinPriceStr(6));
        Assert.Equal(200000, Module.getCoinPriceInt(6));
        Assert.Equal(0, Module.getCoinPriceInt(0));
    }

    [Fact]
    public void ReportsReachSdk()
    {
        AndroidJavaObject.Calls.Clear();
        Module.isAdShowWin();
        Module.isAdShowFailed();
        Module.isRemoveAds();
        Assert.Equal(new[] { SDK + "showWin()", SDK + "showFailed()", SDK + "onNoAd()" }, AndroidJavaObject.Calls);
    }

    [Fact]
    public void RewardLoaded()
    {
        // The key must match the stub's recorded text: class name, then method and arguments.
        AndroidJavaObject.Answers[SDK + "isIncentivizedAvailable(revive)"] = true;
        Assert.True(Module.isRewardLoaded("revive"));
        Assert.False(Module.isRewardLoaded("coins"));
        // The key is the same, but off Android the answer is false; platform is reset afterwards
        // because it is static.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.False(Module.isRewardLoaded("revive"));
        Application.platform = RuntimePlatform.Android;
    }

    [Fact]
    public void ThrowNullThrows()
    {
        Assert.Throws<System.NullReferenceException>(Module.ThrowNull);
    }

    [Fact]
    public void ReviveOnlyForRevive()
    {
        // Runs coins first, while revived is still false, so a revive set by coins would show.
        Module.isAdShow("coins");
        Assert.False(UI.Instance.revived);
        Module.isAdShow("revive");
        Assert.True(UI.Instance.revived);
    }
}
