/*
 * Holds one touch result with an id, a type and string parameters; Clear sets parameters to null.
 */
using System.Collections.Generic;

namespace Data.Map.MapItem
{ 
    public class SceneTouchResult 
    { 
        public uint id;
        
        public SceneTouchResultType type;
        
        public IList<string> parameters;
        
        public void Clear()
        {
            parameters = null;
        }
    }
}
