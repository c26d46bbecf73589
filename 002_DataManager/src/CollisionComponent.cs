using UnityEngine;

public class CollisionComponent : MonoBehaviour
{
}
