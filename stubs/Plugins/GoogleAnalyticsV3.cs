// Stand-in for the Google Analytics plug-in (GoogleAnalyticsV3): screens and events are written to
// the log instead of being sent.
using UnityEngine;

public class GoogleAnalyticsV3
{
    static GoogleAnalyticsV3 instance;

    public static GoogleAnalyticsV3 getInstance()
    {
        if (instance == null) instance = new GoogleAnalyticsV3();
        return instance;
    }

    public void LogScreen(string title) { Debug.Log("GA screen: " + title); }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Debug.Log("GA event: " + eventCategory + " | " + eventAction + " | " + eventLabel + " | " + value);
    }
}
