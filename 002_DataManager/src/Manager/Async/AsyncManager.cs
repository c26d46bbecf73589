using UnityEngine;

namespace Manager.Async
{
    public class AsyncManager : MonoBehaviour
    {
    }
}
