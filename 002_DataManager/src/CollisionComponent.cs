using Manager;
using UnityEngine;

/// <summary>
/// Put on interactive scene objects. The engine reports trigger contacts with this object's
/// collider here, and they are passed to PlayerManager with this object as the target.
/// Disabled while the object is off screen (OnBecameComponent).
/// </summary>
public class CollisionComponent : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D coll)
    {
        if (enabled)
        {
            PlayerManager.Instance.OnTriggerEnter2D(coll, transform);
        }
    }

    private void OnTriggerExit2D(Collider2D coll)
    {
        if (enabled)
        {
            PlayerManager.Instance.OnTriggerExit2D(coll, transform);
        }
    }
}
