// Stand-in for the native ad plug-in: shows no ad, logs and records each position asked for.
using System.Collections.Concurrent;
using UnityEngine;

public class Adunion4Unity
{
    public static Adunion4Unity Instance = new Adunion4Unity();
    public ConcurrentQueue<string> Shown = new ConcurrentQueue<string>();

    public void ShowFullScreenAd(string position)
    {
        Debug.Log("Adunion4Unity stand-in: full-screen ad " + position);
        Shown.Enqueue(position);
    }

    public void ShowBanner(string position)
    {
        Debug.Log("Adunion4Unity stand-in: banner " + position);
        Shown.Enqueue(position);
    }
}
