/*
 * Holds one touch condition: an id, a type, string parameters and an isTouch flag. Reset clears
 * the flag and drops the parameter list to null.
 */
using System.Collections.Generic;
using Data.Scene;

namespace Data.Map.MapItem
{ 
    public class SceneTouchCondition
    {
        public uint id;
        
        public TouchConditionType type;
        
        public IList<string> parameters;
        
        public bool isTouch;

        public void Reset()
        {
            isTouch = false;
            parameters = null;
        }
    }
}
