using UnityEngine;

namespace Manager
{
    public class UITweenAnimation : MonoBehaviour
    {
    }
}
