/*
 * Feeds each ad callback a sequence of raw results and checks what reaches its registered
 * callback, and checks which ad positions adding the video callback requests.
 */
using UnityEngine;
using Xunit;

public class AdCallbackTests
{
    [Fact]
    public void RewardRunsOnceForFirstWatchedVideo()
    {
        AdVedioCallBack video = new GameObject().AddComponent<AdVedioCallBack>();
        int rewards = 0;
        video.SetCallback(() => rewards++);
        // The empty and "0" results are expected to grant nothing, and the second "1" is expected
        // not to reward again.
        foreach (string result in new[] { "", "0", "1", "1" })
        {
            video.handleResult(result);
        }
        Assert.Equal(1, rewards);
    }

    [Fact]
    public void PaidResultGrantsNoAdsAndHandsItemOnOnce()
    {
        AdPayCallback pay = new GameObject().AddComponent<AdPayCallback>();
        string items = "";
        pay.SetCallback((string item) => items += item);
        foreach (string result in new[] { "", "0,7,noads", "1,7,noads", "1,7,noads" })
        {
            pay.handleResult(result);
        }
        Assert.Equal("noads", items);
        Assert.Equal(1, PlayerPrefs.GetInt("NoAds"));
    }

    [Fact]
    public void AwakeAsksForFullScreenAdAndBanner()
    {
        new GameObject().AddComponent<AdVedioCallBack>();
        // This wait gives ad requests made after AddComponent returns up to three seconds to reach
        // the queue.
        System.Threading.Thread.Sleep(3000);
        Assert.Contains("10", Adunion4Unity.Instance.Shown);
        Assert.Contains("8", Adunion4Unity.Instance.Shown);
    }
}
