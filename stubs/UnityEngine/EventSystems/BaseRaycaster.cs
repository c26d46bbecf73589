// Stand-in for the Unity engine (the host program): UnityEngine.EventSystems.BaseRaycaster; the live ones
// answer EventSystem.RaycastAll, the one with the higher sortOrderPriority first (the UI's before the
// scene's).
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.EventSystems
{
    public abstract class BaseRaycaster : UIBehaviour
    {
        internal static readonly List<BaseRaycaster> s_Live = new List<BaseRaycaster>();

        public virtual int sortOrderPriority { get { return int.MinValue; } }

        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);

        protected override void OnEnable() { base.OnEnable(); s_Live.Add(this); }
        protected override void OnDisable() { s_Live.Remove(this); base.OnDisable(); }
    }
}
