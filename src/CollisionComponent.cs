using Manager;
using UnityEngine;

/// <summary>
/// Put on interactive scene objects. The engine reports trigger contacts with this object's
/// collider here (as it does to disabled behaviours too), and they are passed to PlayerManager
/// with this object as the target.
/// </summary>
public class CollisionComponent : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D coll)
    {
        PlayerManager.Instance.OnTriggerEnter2D(coll, transform);
    }

    private void OnTriggerExit2D(Collider2D coll)
    {
        PlayerManager.Instance.OnTriggerExit2D(coll, transform);
    }
}
