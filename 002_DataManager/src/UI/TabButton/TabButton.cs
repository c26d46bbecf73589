using UnityEngine;

namespace UI
{
    public class TabButton : MonoBehaviour
    {
    }
}
