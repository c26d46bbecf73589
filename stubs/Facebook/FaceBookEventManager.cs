// Stand-in for the Facebook app-events plug-in: FaceBookEventManager. There is no Facebook service
// here: events and purchases are logged and dropped.
using UnityEngine;

public class FaceBookEventManager
{
    private static FaceBookEventManager _instance;

    public static FaceBookEventManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FaceBookEventManager();
            }
            return _instance;
        }
    }

    public void TrackingEvents(string actionName, string[] keys, string[] values)
    {
        Debug.Log("[facebook event] " + TrackingLog.Format(actionName, keys, values));
    }

    public void Purchased(float amount, string currency, string[] keys, string[] values)
    {
        Debug.Log("[facebook purchase] " + amount + " " + currency);
    }
}
