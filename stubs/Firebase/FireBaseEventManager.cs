// Stand-in for the Firebase Analytics plug-in: FireBaseEventManager. There is no Firebase service
// here: events are logged and dropped.
using UnityEngine;

public class FireBaseEventManager
{
    private static FireBaseEventManager _instance;

    public static FireBaseEventManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FireBaseEventManager();
            }
            return _instance;
        }
    }

    public void TrackingEvents(string actionName, string[] keys, string[] values)
    {
        Debug.Log("[firebase event] " + TrackingLog.Format(actionName, keys, values));
    }
}
