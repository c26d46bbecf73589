/*
 * Plays an action on an interaction spine. When that action completes, it kills the spine with
 * Damage as the death source and reports it to DamageManager.
 */
using System;
using SceneUtil;
using Network;

namespace Scene.Damage
{
    public class DamageObject
    {
        private InteractionSceneSpine spine;
        private string actionName;
        public void ExecuteAction(InteractionSceneSpine spine, string actionName)
        {
            // A null spine is ignored and leaves the stored spine and action name unchanged.
            if (spine != null)
            {
                this.spine = spine;
                this.actionName = actionName;
                spine.Action.ExecuteAction(actionName, true, ActionComplete);
            }
        }

        private void ActionComplete(string actionName, object obj)
        {
            // Completions of other actions are ignored; after a matching one the stored spine is
            // cleared.
            if (actionName == this.actionName)
            {
                spine.ExecuteDeath(Data.Scene.ExecuteDeathSourceType.Damage);
                DamageManager.Instance.SpineActionComplte(spine);
                spine = null;
            }
        }
    }
}
