/*
 * Represents one scene phase. It holds its items in a list, plus a description, an open time, a
 * success flag and a time limit that defaults to -1. Touch limits, conditions and results come
 * from SceneItemBase.
 */
using System.Collections.Generic;
using Data.Map;
using DataManager;

namespace Data.Map.MapItem
{ 
    public class ScenePhase : SceneItemBase
    {
        public IList<SceneItem> items;
        public string des;
        public uint openTime;
        public bool phaseIsSucc;
        public int phaseTimeLimit = -1;

        public ScenePhase()
        {
            items = new List<SceneItem>();
            // Sets the same -1 already given by the field initializer.
            phaseTimeLimit = -1;
            des = string.Empty;
            openTime = 0;
            phaseIsSucc = false;
        }

        /// <summary>
        /// Clears only the inherited state and the item list; des, openTime, phaseIsSucc and
        /// phaseTimeLimit keep their values.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            items.Clear();
        }

        /// <summary>
        /// Returns the first matching item or null. Unlike the other lookups there is no null
        /// check, so this relies on items never being set to null.
        /// </summary>
        public SceneItem GetSceneItemById( uint id )
        {
            for (int i = 0, iMax = items.Count; i < iMax; i++)
            {
                SceneItem item = items[i];
                
                if (item.id == id)
                {
                    return item;
                }
            }
										
            return null;
        }
    }
}
