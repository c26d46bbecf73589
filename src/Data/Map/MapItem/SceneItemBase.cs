/*
 * Shared base for scene phases and scene items. It gates how many times an entry can be triggered:
 * IsTouch compares a private counter against maxTouchNum, and Touch increments the counter. It
 * also holds lists of touch conditions and results that can be looked up by id, a born condition
 * and an activity state. Reset puts all of these back to their starting values so the instance can
 * be reused.
 */
using System.Collections.Generic;
using Data.Scene;

namespace Data.Map.MapItem
{ 
    public class SceneItemBase
    {
        public uint id;
        
        /// <summary>
        /// Counts calls to Touch since construction or the last Reset.
        /// </summary>
        private int _touchNum = 0;
        //重生条件
        public BornCondition bornCondition;
        public IList<SceneTouchCondition> conditions;
        public IList<SceneTouchResult> results;
        /// <summary>
        /// Every entry starts INACTIVE, and Reset returns it to that state.
        /// </summary>
        private SceneItemActivityState _activityState = SceneItemActivityState.INACTIVE;
        
        public SceneItemBase()
        {
            conditions = new List<SceneTouchCondition>();
            results = new List<SceneTouchResult>();
        }

        public SceneItemActivityState ActivityState
        {
            set
            {
                _activityState = value;
            }
            get
            {
                return _activityState;
            }
        }

        /// <summary>
        /// Also restores maxTouchNum to 1 and the counter to 0. The lists are cleared in place, so
        /// any reference to them held elsewhere sees them emptied.
        /// </summary>
        public virtual void Reset()
        {
            conditions.Clear();
            results.Clear();
            _activityState = SceneItemActivityState.INACTIVE;
            bornCondition = BornCondition.NATURE;
            // maxTouchNum is declared below Reset, but C# runs field initializers before the
            // constructor, so it is 1 from the start.
            maxTouchNum = 1;
            _touchNum = 0;
        }

        //限制点击次数
        public int maxTouchNum = 1;
        //返回true。表示可以触发，返回false，表示次数已满
        public bool IsTouch()
        {
            // With maxTouchNum 1, the result is true while the counter is 0 and false after one
            // Touch. A maxTouchNum of 0 or less never allows a touch.
            return _touchNum < maxTouchNum;
        }

        public void Touch()
        {
            // Has no upper bound and does not check IsTouch, so the counter can rise past
            // maxTouchNum.
            ++_touchNum;
        }

        /// <summary>
        /// Linear scan that returns the first condition with the id, or null if none matches or the
        /// list is null.
        /// </summary>
        public SceneTouchCondition GetTouchConditionById(uint id)
        {
            if (conditions != null)
            {
                for (int i = 0, iMax = conditions.Count; i < iMax; i++)
                {
                    SceneTouchCondition condition = conditions[i];
                    
                    if (condition.id == id)
                    {
                        return condition;
                    }
                }
            }
        
            return null;
        }

        /// <summary>
        /// Same first-match scan over results; returns null when none is found.
        /// </summary>
        public SceneTouchResult GetResultById(uint id)
        {
            if (results != null)
            {
                for (int i = 0, iMax = results.Count; i < iMax; i++)
                {
                    SceneTouchResult result = results[i];
                    
                    if (result.id == id)
                    {
                        return result;
                    }
                }
            }
        
            return null;
        }
    }
}
