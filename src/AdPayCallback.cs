/*
 * Passes a result string from outside the scene to a waiting string action, once. Awake makes this
 * component the shared instance and keeps it across scene loads. SetCallback stores the action,
 * and handleResult fires it on a success result.
 */
using UnityEngine;

public class AdPayCallback : MonoBehaviour
{

    System.Action<string> callback_Str;
    System.Action<int> callback;

    private static AdPayCallback mInstance = null;
    public static AdPayCallback Instance
    {
        get
        {
            return mInstance;
        }
    }
    void Awake()
    {
        Debug.Log("+++AdPayCallback Awake: ");
        AdPayCallback.mInstance = this;
        DontDestroyOnLoad(gameObject);
    }
    public void handleResult(string result)
    {
        Debug.Log("+++AdPayCallback handleResult: " + result);
        if (string.IsNullOrEmpty(result))
        {
            return;
        }
        // For "1,5,abc" the fields are "1", "5" and "abc", so the action receives "abc". A success
        // string with fewer than three fields throws when indexed.
        string[] openInformation = result.Split(',');
        if (openInformation[0].Equals("1"))
        {
            Debug.Log("+++AdPayCallback payid : " + openInformation[1]);
            Debug.Log("+++AdPayCallback payStr : " + openInformation[2]);
            if (null != callback_Str)
            {
                // NoAds is written only when an action is waiting. Both actions are then cleared,
                // so a repeated result does nothing until SetCallback runs again.
                PlayerPrefs.SetInt("NoAds", 1);
                callback_Str(openInformation[2]);
                callback = null;
                callback_Str = null;
            }
        }
    }
    public void SetCallback(System.Action<string> action)
    {
        callback_Str = action;
    }
    public void SetCallback(System.Action<int> action)
    {
        callback = action;
    }
}
