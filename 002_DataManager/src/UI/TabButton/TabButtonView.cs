using UnityEngine;

namespace UI
{
    public class TabButtonView : MonoBehaviour
    {
    }
}
