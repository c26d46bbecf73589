/*
 * Tells a click from a charged long press using pointer down and up, timing the press in Update
 * with Time.time.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 区分点击和长按蓄力：按下后超过 longPressTime 秒算长按，之后每帧回报蓄力值(0~100，
/// storageCapacityTime 秒蓄满)，抬起时交出最后的蓄力值；不到长按时间就抬起算点击。
/// isPointerDown 由外部清掉时蓄力停止。
/// </summary>
public class LongPressOrClickEventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void EnergyDelegate(GameObject go, float energy);

    public float longPressTime = 0.3f;
    public float storageCapacityTime = 1f;

    public bool isPointerDown = false;

    public VoidDelegate onClick;
    public EnergyDelegate OnStorageCapacityLongPress;
    public EnergyDelegate OnStorageCapacityClickUp;

    private float _downTime;
    private bool _isLongPress = false;
    private float _energy;

    public static LongPressOrClickEventTrigger Get(GameObject go)
    {
        LongPressOrClickEventTrigger trigger = go.GetComponent<LongPressOrClickEventTrigger>();
        if (trigger == null)
        {
            trigger = go.AddComponent<LongPressOrClickEventTrigger>();
        }
        return trigger;
    }

    void Update()
    {
        if (!isPointerDown)
        {
            return;
        }
        // Time.time follows the time scale, so pausing time also stalls the charge.
        float pressTime = Time.time - _downTime;
        if (pressTime < longPressTime)
        {
            return;
        }
        // Once set, the press stays long even if isPointerDown is cleared, so the next up reports
        // energy rather than a click.
        _isLongPress = true;
        // Example: with longPressTime 0.3 and storageCapacityTime 1, holding for 0.8 s gives (0.8
        // - 0.3) / 1 * 100 = 50; from 1.3 s on it stays at 100.
        _energy = Mathf.Min(100f, (pressTime - longPressTime) / storageCapacityTime * 100f);
        if (OnStorageCapacityLongPress != null)
        {
            OnStorageCapacityLongPress(gameObject, _energy);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isPointerDown = true;
        // Each press starts fresh, discarding the energy from any earlier press.
        _isLongPress = false;
        _energy = 0;
        _downTime = Time.time;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // If isPointerDown was cleared before the up and no long press began, wasDown is false and
        // no click fires.
        bool wasDown = isPointerDown;
        isPointerDown = false;
        if (_isLongPress)
        {
            _isLongPress = false;
            if (OnStorageCapacityClickUp != null)
            {
                OnStorageCapacityClickUp(gameObject, _energy);
            }
        }
        else if (wasDown && onClick != null)
        {
            onClick(gameObject);
        }
    }
}
