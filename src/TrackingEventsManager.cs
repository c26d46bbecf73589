using UnityEngine;

public class TrackingEventsManager : MonoBehaviour
{

    //对应AppsFlyer中创建到的Event
    public static TrackingEventsManager Instance;


    // Start is called before the first frame update
    void Start()
    {
        // Set in Start, so calls made before this object's first frame find Instance null.
        Instance = this;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// 发送渠道统计数据
    /// </summary>
    public void StartTrackingEvents(string actionName)
    {
        AppsFlyerManager.Instance.TrackingEvents(actionName);
    }

    /// <summary>
    /// 发送事件埋点
    /// 目前使用渠道数据AppsFlyer
    /// </summary>
    public void TrackingEvents(string actionName, string[] keys = null, string[] values = null)
    {
        // The same name, keys and values go to all three services, so keys must suit each of them.
        AppsFlyerManager.Instance.TrackingEvents(actionName, keys, values);
        FaceBookEventManager.Instance.TrackingEvents(actionName, keys, values);
        FireBaseEventManager.Instance.TrackingEvents(actionName, keys, values);
    }

    /// <summary>
    /// 发送付款消息埋点
    /// 目前使用渠道数据AppsFlyer
    /// </summary>
    public void PayTrackingEvents(string afActionName, string[] afKeys, string[] afValues, string fbActionName, string[] fbKeys, string[] fbValues)
    {
        AppsFlyerManager.Instance.TrackingEvents(afActionName, afKeys, afValues);
        // Only fbValues is used for the Facebook purchase: index 1 is parsed as the amount and
        // index 0 is passed as the currency argument, so fbValues needs at least two entries;
        // fbActionName and fbKeys are ignored.
        FaceBookEventManager.Instance.Purchased(Utils.StringUtil.StringToFloat(fbValues[1]), fbValues[0], null, null);
    }
}
