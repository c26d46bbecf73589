// Stand-in for the AppsFlyer attribution plug-in: AppsFlyerManager. There is no AppsFlyer service
// here: events are logged and dropped.
using UnityEngine;

public class AppsFlyerManager
{
    private static AppsFlyerManager _instance;

    public static AppsFlyerManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AppsFlyerManager();
            }
            return _instance;
        }
    }

    public void TrackingEvents(string actionName)
    {
        TrackingEvents(actionName, null, null);
    }

    public void TrackingEvents(string actionName, string[] keys, string[] values)
    {
        Debug.Log("[appsflyer event] " + TrackingLog.Format(actionName, keys, values));
    }
}
