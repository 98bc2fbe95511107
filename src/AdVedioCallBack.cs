/*
 * Shows ads at startup and passes a numeric result to a waiting action, once. Awake starts two
 * coroutines that each wait two seconds, then ask Adunion4Unity for a full-screen ad and a banner.
 * It also makes this component the shared instance and keeps it across scene loads. handleResult
 * runs the action stored by SetCallback when the result parses to 1.
 */
using System.Collections;
using UnityEngine;

public class AdVedioCallBack : MonoBehaviour
{

    System.Action callback;
    private static AdVedioCallBack mInstance = null;
    public static AdVedioCallBack Instance
    {
        get
        {
            return mInstance;
        }
    }
    void Awake()
    {
        Debug.Log("+++AdVedioCallBack Awake: ");
        StartCoroutine(ShowFirstAd());
        StartCoroutine(ShowForeverBanner());
        AdVedioCallBack.mInstance = this;
        DontDestroyOnLoad(gameObject);
    }
    public void handleResult(string result)
    {
        Debug.Log("+++AdVedioCallBack handleResult: " + result);
        if (string.IsNullOrEmpty(result))
        {
            return;
        }
        // A non-numeric, non-empty string makes int.Parse throw.
        int intResult = int.Parse(result);
        if (intResult == 1)
        {
            Debug.Log("+++AdVedioCallBack");
            if (null != callback)
            {
                callback();
                // Clearing the action after it runs means each SetCallback leads to at most one
                // call.
                callback = null;
            }
        }
    }
    public void SetCallback(System.Action action)
    {
        callback = action;
    }

    IEnumerator ShowFirstAd()
    {
        Debug.Log("+++ Show First FullScreenAd After 1.0 Second ...");
        yield return new WaitForSeconds(2f);
        Adunion4Unity.Instance.ShowFullScreenAd("10");
    }

    IEnumerator ShowForeverBanner()
    {
        yield return new WaitForSeconds(2f);
        Adunion4Unity.Instance.ShowBanner("8");
    }
}
