/*
 * An empty MonoBehaviour; attaching it adds no behaviour to a GameObject.
 */
using UnityEngine;

namespace Client
{
    public class ProgressBarView : MonoBehaviour
    {
    }
}
