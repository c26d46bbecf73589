/*
 * Declares an empty MonoBehaviour subclass that adds no behaviour of its own.
 */
using UnityEngine;

namespace Manager
{
    public class LuaBehaviour : MonoBehaviour
    {
    }
}
