/*
 * Plain data holders for guide definitions. A GuideItem groups a list of trigger conditions, each
 * with a type, an operator string and an integer value, and a list of steps. Each step carries UI
 * and control names, image and arrow positions, a finish value, a nextStep id and an event type.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Data.Guide
{
    public class GuideItem
    {
        public uint id;
        public string des;
        public bool isBattle;
        public List<GuideCondtionItem> conditions;
        public List<GuideStepItem> steps;
    }

    public class GuideCondtionItem
    {
        public string type;
        public string oper;
        public int value;
    }

    public class GuideStepItem
    {
        public uint id;
        public string ui;
        public string des;
        public uint finish;
        public Vector3 imgPos;
        public string ctrlName;
        public string methodName;
        public Vector3 arrowPos;
        public string arrowDirection;
        public bool openPanel;
        public uint nextStep;
        public string eventType;
        public string waitUI;
    }
}
