/*
 * Builds a static table of tutorial guides from XML text. InitGuide creates an empty dictionary
 * and passes the loaded file to Parse. Parse walks each guide element, builds a GuideItem with its
 * condition and step lists, and adds it under its id. GetGuideItem is a plain lookup into the same
 * dictionary. Parsing uses SecurityElement, so attribute reads return null for missing attributes,
 * and every required numeric or boolean field goes through a throwing Parse call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security;
using UnityEngine;
using Utils;

namespace Data.Guide
{
    /// <summary>
    /// Holds the tutorial guides loaded from guide.xml, keyed by guide id; InitGuide must run
    /// before lookups.
    /// </summary>
    public class GuideData
    {
        /// <summary>
        /// Stays null until InitGuide runs; Parse and GetGuideItem both dereference it, so either
        /// one called earlier throws NullReferenceException.
        /// </summary>
        private static Dictionary<uint, GuideItem> _guideItemDic = null;
        
        public static void InitGuide()
        {
            // A fresh dictionary on each call, so calling InitGuide again drops every guide loaded
            // before and rebuilds from the file.
            _guideItemDic = new Dictionary<uint, GuideItem>();
            string file = Util.ResourceMgr.LoadTextFileByPath("Data/guide.xml");
            Parse(file);
        }
        
        /// <summary>
        /// Public and additive: a second call with other XML adds to the current dictionary, and
        /// ids already present are logged as duplicates.
        /// </summary>
        public static void Parse(string xmlstr)
        {
            SecurityElement xml = Util.GetXmlByMonoXML(xmlstr);
            // Only direct children of the root are examined; imax is read once before the loop.
            for (int i = 0, imax = (xml.Children.Count); i < imax; i++)
            {
                SecurityElement section = (SecurityElement)xml.Children[i];

                // Elements with any other tag are skipped without a log.
                if (section.Tag == "guide")
                {
                    // Each guide element needs "id" and "isBattle"; a missing or malformed value
                    // throws from the parse and stops the rest of the file.
                    uint id = uint.Parse(section.Attribute("id"));

                    // A duplicated guide id is logged and skipped, so the first definition wins.
                    if (!_guideItemDic.ContainsKey(id))
                    {
                        GuideItem model = new GuideItem();
                        model.id = id;
                        // des stays null when the attribute is absent, since
                        // SecurityElement.Attribute returns null for a missing name.
                        model.des = section.Attribute("des");
                        // bool.Parse accepts only true or false in any letter case, so
                        // isBattle="1" throws, unlike the openpanel rule below.
                        model.isBattle = bool.Parse(section.Attribute("isBattle"));

                        ArrayList children = section.Children;

                        // A guide element with no children leaves both conditions and steps null.
                        for (int j = 0, jmax = (children != null ? children.Count : 0); j < jmax; j++)
                        {
                            // Child tags other than conditions and steps are ignored.
                            SecurityElement subSection = (SecurityElement)children[j];

                            // If a guide has several "conditions" or "steps" blocks, each later
                            // block replaces the earlier list rather than appending.
                            if (subSection.Tag == "conditions")
                            {
                                ArrayList condtionItems = subSection.Children;
                                List<GuideCondtionItem> itemList = new List<GuideCondtionItem>();
                                // An empty block still yields an empty list, so conditions or
                                // steps are null only when the block is absent.
                                if (condtionItems != null)
                                {
                                    for (int k = 0, kmax = condtionItems.Count; k < kmax; k++)
                                    {
                                        SecurityElement condtionItem = (SecurityElement)condtionItems[k];
                                        GuideCondtionItem item = new GuideCondtionItem();
                                        // type and oper are stored as given and may be null when
                                        // missing; only value is checked by parsing.
                                        item.type = condtionItem.Attribute("type");
                                        item.oper = condtionItem.Attribute("oper");
                                        // Every condition element must carry "type", "oper" and a
                                        // parseable integer "value".
                                        item.value = int.Parse(condtionItem.Attribute("value"));
                                        itemList.Add(item);
                                    }
                                }

                                model.conditions = itemList;
                            }
                            else if (subSection.Tag == "steps")
                            {
                                ArrayList stepItems = subSection.Children;
                                List<GuideStepItem> itemList = new List<GuideStepItem>();
                                if (stepItems != null)
                                {
                                    for (int k = 0, kmax = stepItems.Count; k < kmax; k++)
                                    {
                                        SecurityElement stepItem = (SecurityElement)stepItems[k];
                                        GuideStepItem item = new GuideStepItem();
                                        // Every step needs "id" and "finish" as unsigned integers;
                                        // the remaining attributes are optional and get defaults
                                        // below.
                                        item.id = uint.Parse(stepItem.Attribute("id"));
                                        // ui, des and eventType stay null when absent, unlike the
                                        // fields below that fall back to empty strings.
                                        item.ui = stepItem.Attribute("ui");
                                        item.des = stepItem.Attribute("des");
                                        item.finish = uint.Parse(stepItem.Attribute("finish"));
                                        item.eventType = stepItem.Attribute("eventType");
                                        // Only the exact text "1" turns openPanel on; any other
                                        // value, such as "true", leaves it false.
                                        if (!string.IsNullOrEmpty(stepItem.Attribute("openpanel")))
                                        {
                                            item.openPanel = stepItem.Attribute("openpanel") == "1" ? true : false;
                                        }
                                        else
                                        {
                                            item.openPanel = false;
                                        }

                                        if (!string.IsNullOrEmpty(stepItem.Attribute("arrowDirection")))
                                        {
                                            item.arrowDirection = stepItem.Attribute("arrowDirection");
                                        }
                                        else
                                        {
                                            item.arrowDirection = string.Empty;
                                        }

                                        // arrowpos is "x,y,z"; fewer than three parts falls back
                                        // to zero, and parts beyond the third are ignored.
                                        // Example: "10,20,0" gives (10, 20, 0).
                                        if (!string.IsNullOrEmpty(stepItem.Attribute("arrowpos")))
                                        {
                                            string[] arrowpos = stepItem.Attribute("arrowpos").Split(',');
                                            if (arrowpos.Length >= 3)
                                            {
                                                // Each part goes through StringUtil.StringToFloat,
                                                // and all three parts must exist before any is read.
                                                item.arrowPos = new Vector3(StringUtil.StringToFloat(arrowpos[0], string.Empty), 
                                                    StringUtil.StringToFloat(arrowpos[1], string.Empty),
                                                    StringUtil.StringToFloat(arrowpos[2], string.Empty));
                                            }
                                            else
                                            {
                                                item.arrowPos = Vector3.zero;
                                            }

                                        }
                                        else
                                        {
                                            item.arrowPos = Vector3.zero;
                                        }
                                        if (!string.IsNullOrEmpty(stepItem.Attribute("nextStep")))
                                        {
                                            // A nextStep of 0 means the attribute was absent or
                                            // empty.
                                            item.nextStep = uint.Parse(stepItem.Attribute("nextStep"));
                                        }
                                        else
                                        {
                                            item.nextStep = 0;
                                        }

                                        // imgpos follows the same "x,y,z" rule as arrowpos, with
                                        // zero as the fallback.
                                        if (!string.IsNullOrEmpty(stepItem.Attribute("imgpos")))
                                        {
                                            string[] imgPos = stepItem.Attribute("imgpos").Split(',');
                                            if (imgPos.Length >= 3)
                                            {
                                                item.imgPos = new Vector3(StringUtil.StringToFloat(imgPos[0], string.Empty),
                                                    StringUtil.StringToFloat(imgPos[1], string.Empty),
                                                    StringUtil.StringToFloat(imgPos[2], string.Empty));
                                            }
                                            else
                                            {
                                                item.imgPos = Vector3.zero;
                                            }
                                        }
                                        else
                                        {
                                            item.imgPos = Vector3.zero;
                                        }

                                        // Optional text fields default to an empty string instead
                                        // of null, so consumers can compare without a null check.
                                        if (!string.IsNullOrEmpty(stepItem.Attribute("ctrlName")))
                                        {
                                            item.ctrlName = stepItem.Attribute("ctrlName");
                                        }
                                        else
                                        {
                                            item.ctrlName = string.Empty;
                                        }

                                        if (!string.IsNullOrEmpty(stepItem.Attribute("methodName")))
                                        {
                                            item.methodName = stepItem.Attribute("methodName");
                                        }
                                        else
                                        {
                                            item.methodName = string.Empty;
                                        }

                                        if(!string.IsNullOrEmpty(stepItem.Attribute("waitUI")))
                                        {
                                            item.waitUI = stepItem.Attribute("waitUI");
                                        }
                                        else
                                        {
                                            item.waitUI = string.Empty;
                                        }
                                        
                                        itemList.Add(item);
                                    }
                                }

                                model.steps = itemList;
                            }
                        }
                        // Added only after all child blocks parse, so an exception inside this
                        // guide leaves it out while guides added earlier in the loop stay in the
                        // dictionary.
                        _guideItemDic.Add(model.id, model);
                    }
                    else
                    {
                        // The repeated element's children are never read.
                        Debuger.LogError("Guide.xml-id=" + id + "重复！！！！！！！！");
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public static GuideItem GetGuideItem(uint id)
        {
            GuideItem item = null;
            // TryGetValue writes null into item on a miss, which is what the caller receives.
            _guideItemDic.TryGetValue(id, out item);
            
            return item;
        }
    }
}
