// Stand-in for the DOTween plug-in: DG.Tweening.DOTweenAnimation.
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour
    {
    }
}
