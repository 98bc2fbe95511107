// Stand-in for the native ad plug-in: shows no ad, logs and records each position asked for.
using System.Collections.Concurrent;
using UnityEngine;

public class Adunion4Unity
{
    public static Adunion4Unity Instance = new Adunion4Unity();
    public ConcurrentQueue<string> Shown = new ConcurrentQueue<string>();

    public void ShowFullScreenAd(string position)
    {
        Show("full-screen ad", position);
    }

    public void ShowBanner(string position)
    {
        Show("banner", position);
    }

    void Show(string kind, string position)
    {
        Debug.Log("Adunion4Unity stand-in: " + kind + " " + position);
        Shown.Enqueue(position);
    }
}
