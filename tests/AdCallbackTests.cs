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
        foreach (string result in new[] { "", "0", "1", "1" })
        {
            video.handleResult(result);
        }
        Assert.Equal(1, rewards);
    }
}
