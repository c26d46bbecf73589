/*
 * Loads ActivityCondition.xml into a static dictionary keyed by condition ID and answers lookups.
 * InitPrizeXml creates the dictionary and then calls Parse. Each "ActivityCondition" element
 * becomes an ActiveConditionXmlItem holding one ConditionItem for every child element. Both Parse
 * and GetPrizeItem read the dictionary without a null check, so InitPrizeXml must run before
 * either of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using Utils;
namespace Data.Prize
{
    public class ActiveConditionXmlData
    {
        private static Dictionary<uint, ActiveConditionXmlItem> _activeConditionItemDic;

        public static void InitPrizeXml()
        {
            _activeConditionItemDic = new Dictionary<uint, ActiveConditionXmlItem>();
            string xmlstr = Util.ResourceMgr.LoadTextFileByPath("Data/ActivityCondition.xml");
            Parse(xmlstr);
        }

        /// <summary>
        /// Returns the text "0" when the attribute is absent, so numeric fields default to 0 and
        /// Name becomes "0".
        /// </summary>
        public static string CheckXmlHasAttr(SecurityElement section,string attrNick)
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
                if (section.Tag == "ActivityCondition")
                {
                    // When an ID repeats, the first element is kept and later ones are skipped
                    // silently, without logging.
                    uint id = Utils.StringUtil.StringToUint(section.Attribute("ID"),string.Empty);
                    if (!_activeConditionItemDic.ContainsKey(id))
                    {
                        ActiveConditionXmlItem activeConditionItem = new ActiveConditionXmlItem();
                        activeConditionItem.ID = id;
                        activeConditionItem.Des = section.Attribute("Des");
                        List<ConditionItem> conditionItems = new List<ConditionItem>();
                        // Here the list is assigned after the loop, so an element with no children
                        // still gets an empty ConditionItems list rather than null.
                        ArrayList innodeList = section.Children;
                        int inNodeCount = innodeList != null ? innodeList.Count : 0;
                        for (int j = 0; j < inNodeCount; j++)
                        {
                            SecurityElement condition = (SecurityElement)innodeList[j];
                            // Every child becomes a ConditionItem whatever its tag. A tag matching
                            // none of the five names leaves ConditionType at default(ActiveType).
                            // The tests are separate ifs, but a tag can equal only one name, so at
                            // most one assignment applies.
                            ConditionItem conditionItem = new ConditionItem();
                            if(condition.Tag == "AttrGE")
                            {
                                conditionItem.ConditionType = ActiveType.AttrGE;
                            }
                            if(condition.Tag == "AttrEQ")
                            {
                                conditionItem.ConditionType = ActiveType.AttrEQ;
                            }
                            if(condition.Tag == "AttrBitEQ")
                            {
                                conditionItem.ConditionType = ActiveType.AttrBitEQ;
                            }
                            if(condition.Tag == "AttrLE")
                            {
                                conditionItem.ConditionType = ActiveType.AttrLE;
                            }
                            if(condition.Tag == "BitEQ")
                            {
                                conditionItem.ConditionType = ActiveType.BitEQ;
                            }
                            // Attribute names must match exactly, including "Vaule". Each
                            // condition type reads the same five attributes, and any attribute it
                            // lacks comes out as 0, or "0" for Name.
                            conditionItem.ID = Utils.StringUtil.StringToUint(CheckXmlHasAttr(condition,"ID"),string.Empty);
                            conditionItem.Pos = Utils.StringUtil.StringToUint(CheckXmlHasAttr(condition,"Pos"),string.Empty);
                            conditionItem.Vaule = Utils.StringUtil.StringToUint(CheckXmlHasAttr(condition, "Vaule"), string.Empty);
                            conditionItem.Name = CheckXmlHasAttr(condition, "Name");
                            conditionItem.InfoId = Utils.StringUtil.StringToUint(CheckXmlHasAttr(condition, "InfoId"), string.Empty);
                            conditionItems.Add(conditionItem);
                        }
                        activeConditionItem.ConditionItems = conditionItems;
                        _activeConditionItemDic.Add(id, activeConditionItem);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public static ActiveConditionXmlItem GetPrizeItem(uint id)
        {
            ActiveConditionXmlItem activeConditionItem = null;
            _activeConditionItemDic.TryGetValue(id, out activeConditionItem);
            return activeConditionItem;
        }
    }

    public class ActiveConditionXmlItem
    {
        public uint ID;
        public string Des;
        /// <summary>
        /// Conditions keep the order of the element's children.
        /// </summary>
        public List<ConditionItem> ConditionItems;
    }
    public class ConditionItem
    {
        public uint ID;
        public uint Pos;
        public uint Vaule;
        public string Name;
        public uint InfoId;
        public ActiveType ConditionType;
    }
}
