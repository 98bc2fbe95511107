// The start: plays Unity's and the plug-ins' part.
using UnityEngine;

GameObject host = new GameObject();
host.AddComponent<AdVedioCallBack>();
host.AddComponent<AdPayCallback>();
AdVedioCallBack.Instance.SetCallback(() => Debug.Log("Reward granted"));
AdPayCallback.Instance.SetCallback((string item) => Debug.Log("Bought: " + item));
foreach (string result in args)
{
    AdVedioCallBack.Instance.handleResult(result);
}
// The billing stand-in always answers unpaid.
AdPayCallback.Instance.handleResult("0,7,noads");
Debug.Log("NoAds: " + PlayerPrefs.GetInt("NoAds"));
System.Threading.Thread.Sleep(3000);
