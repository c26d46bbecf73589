using UnityEngine;

namespace Manager
{
    public class CameraFollow : MonoBehaviour
    {
    }
}
