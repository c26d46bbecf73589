using UnityEngine;

namespace Utility
{
    public class CameraFollow : MonoBehaviour
    {
    }
}
