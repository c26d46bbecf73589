/*
 * Base MonoBehaviour for panels. It holds a UIEventDelegate set through SetUIEventDelegate and
 * drops it in Dispose; Init and Reset are empty so subclasses can override them.
 */
using Game.UI;
using UnityEngine;

namespace UI.Base
{
	public class PanelBase : MonoBehaviour
    {
        protected UIEventDelegate _uiEventDelegate;

        public void SetUIEventDelegate(UIEventDelegate uiEventDelegate)
        {
            _uiEventDelegate = uiEventDelegate;
        }

        public virtual void Init()
        {
        }

		public virtual void Reset()
		{
		}

        public virtual void Dispose()
        {
            _uiEventDelegate = null;
        }
        
    }
}
