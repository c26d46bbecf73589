/*
 * Loads AutoWalk.xml into a static dictionary of walk routes keyed by id and serves lookups from
 * it. InitAutoWalkData creates a fresh dictionary and hands the file text to Parse, which fills
 * it. Parse therefore depends on Init having run first. Each "walk" element becomes an
 * AutoWalkItem, and its "step" children become AutoWalkStepItem entries in document order.
 * GetAutoWalkItem returns null both before Init and for unknown ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using Utils;
using UnityEngine;
namespace Data.AutoWalk
{
    public class AutoWalkData
    {
        /// <summary>
        /// Shared by all callers; calling InitAutoWalkData again replaces it and discards earlier
        /// entries.
        /// </summary>
        private static Dictionary<uint, AutoWalkItem> _autoWalkItemDic;

        public static void InitAutoWalkData()
        {
            _autoWalkItemDic = new Dictionary<uint, AutoWalkItem>();
            string xmlstr = Utils.Util.ResourceMgr.LoadTextFileByPath("Data/AutoWalk.xml");
            Parse(xmlstr);
        }

        /// <summary>
        /// Returns the text "0" for a missing attribute, so numeric fields parse to 0 and des
        /// becomes "0" rather than null or empty.
        /// </summary>
        public static string CheckXmlHasAttr(SecurityElement section, string attrNick)
        {
            if (section.Attributes[attrNick] != null)
            {
                return section.Attribute(attrNick);
            }
            return "0";
        }
        public static void Parse(string xmlstr)
        {
            SecurityElement xmlroot = Utils.Util.GetXmlByMonoXML(xmlstr, true);
            for (int i = 0, imax = xmlroot.Children.Count; i < imax; ++i)
            {
                SecurityElement section = (SecurityElement)xmlroot.Children[i];
                if (section.Tag == "walk")
                {
                    // id, taskId, taskStep, planet, map and scene are required. A missing or
                    // non-numeric value makes uint.Parse throw, which ends Parse and keeps only
                    // the walks already added.
                    uint id = uint.Parse(section.Attribute("id"));
                    // On a duplicate id the first walk is kept and each later one is logged and
                    // skipped.
                    if (!_autoWalkItemDic.ContainsKey(id))
                    {
                        AutoWalkItem awItem = new AutoWalkItem();
                        awItem.id = id;
                        awItem.taskId = uint.Parse(section.Attribute("taskId"));
                        awItem.taskStep = uint.Parse(section.Attribute("taskStep"));
                        awItem.planet = uint.Parse(section.Attribute("planet"));
                        awItem.map = uint.Parse(section.Attribute("map"));
                        awItem.scene = uint.Parse(section.Attribute("scene"));
                        awItem.des = CheckXmlHasAttr(section, "des");
                        ArrayList list = section.Children;
                        int len = list != null ? list.Count : 0;
                        List<AutoWalkStepItem> awsIList = new List<AutoWalkStepItem>();
                        for (int j = 0; j < len; ++j)
                        {
                            SecurityElement Minsection = (SecurityElement)list[j];
                            if (Minsection.Tag == "step")
                            {
                                AutoWalkStepItem awsItem = new AutoWalkStepItem();
                                awsItem.id = uint.Parse(Minsection.Attribute("id"));
                                awsItem.type = uint.Parse(Minsection.Attribute("type"));
                                // A target of "x,y" gives (x, y); a single value gives (x, 0); any
                                // other count gives zero. Example: "3.2,1.6" gives (3.2, 1.6). The
                                // Vector3 is stored into a Vector2 field, so its z is dropped. A
                                // missing target attribute throws on Split.
                                string[] pos = Minsection.Attribute("target").Split(new char[] { ',' });
                                if (pos.Length == 2)
                                {
                                    awsItem.targetPos = new Vector3(StringUtil.StringToFloat(pos[0], string.Empty), StringUtil.StringToFloat(pos[1], string.Empty));
                                }
                                else if (pos.Length == 1)
                                {
                                    awsItem.targetPos = new Vector3(StringUtil.StringToFloat(pos[0], string.Empty), 0);
                                }
                                else
                                {
                                    awsItem.targetPos = Vector2.zero;
                                }
                                awsItem.endEvent = CheckXmlHasAttr(Minsection,"endEvent");
                                // Optional numeric attributes default to 0 through
                                // CheckXmlHasAttr; present values must still be valid uint text or
                                // Parse throws.
                                awsItem.eventType = uint.Parse(CheckXmlHasAttr(Minsection, "eventType"));
                                awsItem.delay = uint.Parse(CheckXmlHasAttr(Minsection, "delay"));
                                awsItem.notFindSkip = uint.Parse(CheckXmlHasAttr(Minsection, "notFindSkip"));
                                awsIList.Add(awsItem);
                            }
                            // steps is assigned only inside this loop, so a walk with no child
                            // elements keeps steps null rather than an empty list. A walk with
                            // children gets a list containing only its "step" entries.
                            awItem.steps = awsIList;
                        }
                        _autoWalkItemDic.Add(awItem.id, awItem);
                    }
                    else
                    {
                        Debuger.LogError("AutoWalk.xml-id=" + id + "重复！！！！！！！！");
                    }
               }
            }
        }

        /// <summary>
        /// Unlike Parse, this checks for the dictionary not yet being created and returns null
        /// instead of throwing.
        /// </summary>
        public static AutoWalkItem GetAutoWalkItem(uint id)
        {
            AutoWalkItem awItem = null;
            if(null != _autoWalkItemDic)
            {
                _autoWalkItemDic.TryGetValue(id, out awItem);
            }
          
            return awItem;
        }
    }
    public class AutoWalkItem
    {
        public uint id;
        public string des;
        public uint taskId;
        public uint taskStep;
        public uint planet;
        public uint map;
        public uint scene;
        public List<AutoWalkStepItem> steps;
    }
    public class AutoWalkStepItem
    {
        public uint id;
        public uint type;
        /// <summary>
        /// The target is stored in two dimensions; any z value from parsing is discarded.
        /// </summary>
        public Vector2 targetPos;
        public string endEvent;
        public uint eventType;
        public uint notFindSkip;
        public uint delay;
    }
}
