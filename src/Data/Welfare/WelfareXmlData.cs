/*
 * Loads welfare entries from an XML text resource into a static dictionary keyed by id and serves
 * lookups from it. InitWelfareXml must run first: it replaces the dictionary, loads the text and
 * hands it to Parse. Parse reads each welfare element and its item children into a WelfareXmlItem
 * that holds a list of WelfareTarget. Absent attributes read as "0" through CheckXmlHasAttr, so
 * missing numeric values become 0. GetWelfareItem only reads the dictionary filled by the last
 * load.
 */
using System;
using System.Security;
using DataManager;
using System.Collections;
using System.Collections.Generic;
using Manager;
using Utils;
using UnityEngine;

namespace Data.Welfare
{
    public class WelfareXmlData
    {
        /// <summary>
        /// Null until InitWelfareXml runs; Parse and GetWelfareItem both need it.
        /// </summary>
        private static Dictionary<uint, WelfareXmlItem> _WelfareItemDic;

        public static void InitWelfareXml()
        {

            // Each call builds a fresh dictionary, so reloading drops the entries of an earlier
            // load instead of merging with them.
            _WelfareItemDic = new Dictionary<uint, WelfareXmlItem>();

            string path = "Data/Welfare.xml";
            string xmlstr = Util.ResourceMgr.LoadTextFileByPath(path);          

            Parse(xmlstr);
        }

        /// <summary>
        /// Returns the attribute's text, or "0" when the element lacks it. Callers that parse
        /// numbers rely on this to get 0 rather than a parse error.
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
            SecurityElement xmldom = Util.GetXmlByMonoXML(xmlstr, true);
            // Only direct children tagged welfare are read; other tags are skipped.
            for (int i = 0, count = xmldom.Children.Count; i < count; i++)
            {
                SecurityElement section = (SecurityElement)xmldom.Children[i];
                if (section.Tag.Equals("welfare"))
                {
                    // The id has no "0" default because it is read directly. A welfare element
                    // without a parsable id makes uint.Parse throw, which ends Parse with only the
                    // earlier entries stored.
                    uint id = uint.Parse(section.Attribute("id"));
                    // When ids repeat, the first element wins and later ones are ignored.
                    if (!_WelfareItemDic.ContainsKey(id))
                    {
                        WelfareXmlItem welfarexmlItem = new WelfareXmlItem();
                        welfarexmlItem.id = id;
                        welfarexmlItem.des = CheckXmlHasAttr(section, "des");
                        welfarexmlItem.type = uint.Parse(CheckXmlHasAttr(section, "type"));
                        welfarexmlItem.TimeID = uint.Parse(CheckXmlHasAttr(section, "TimeID"));
                        welfarexmlItem.GetPrizeTimeID = uint.Parse(CheckXmlHasAttr(section, "GetPrizeTimeID"));
                        string startStr = CheckXmlHasAttr(section, "starttime");

                        string endStr = CheckXmlHasAttr(section, "end");
                        welfarexmlItem.startStr = startStr;
                        welfarexmlItem.endStr = endStr;
                        // Dates are "year,month,day" lists. "0" means unset and leaves the three
                        // fields at 0. A list with fewer than three parts makes the index throw.
                        if (startStr != "0")
                        {
                            string[] starttime = startStr.Split(',');
                            welfarexmlItem.startYear = uint.Parse(starttime[0]);
                            welfarexmlItem.startMonth = uint.Parse(starttime[1]);
                            welfarexmlItem.startDay = uint.Parse(starttime[2]);
                        }

                        if (endStr != "0")
                        {
                            string[] endtime = endStr.Split(',');
                            welfarexmlItem.endYear = uint.Parse(endtime[0]);
                            welfarexmlItem.endMonth = uint.Parse(endtime[1]);
                            welfarexmlItem.endDay = uint.Parse(endtime[2]);
                        }

                      

                        List<WelfareTarget> welfareinList = new List<WelfareTarget>();
                        // Children is null for an element without child elements, so the count
                        // falls back to 0 and the target list stays empty.
                        ArrayList welfarexmlini = section.Children;

                        for (int j = 0, countj = (welfarexmlini != null ? welfarexmlini.Count : 0); j < countj; j++)
                        {
                            SecurityElement welfarexml = (SecurityElement)welfarexmlini[j];

                            if (welfarexml.Tag.Equals("item"))
                            {

                                WelfareTarget welfaretarget = new WelfareTarget();
                                welfaretarget.id = uint.Parse(CheckXmlHasAttr(welfarexml, "id"));
                                welfaretarget.target = uint.Parse(CheckXmlHasAttr(welfarexml, "target"));
                                welfaretarget.targetCount = uint.Parse(CheckXmlHasAttr(welfarexml, "targetCount"));

                                welfaretarget.getPrizeCount = uint.Parse(CheckXmlHasAttr(welfarexml, "getPrizeCount"));
                                welfaretarget.targetCond = CheckXmlHasAttr(welfarexml, "targetCond");
                                welfaretarget.prizeID = uint.Parse(CheckXmlHasAttr(welfarexml, "prizeID"));
                                welfaretarget.targetattr = uint.Parse(CheckXmlHasAttr(welfarexml, "targetattr"));
                                welfaretarget.exchangeId = uint.Parse(CheckXmlHasAttr(welfarexml, "exchangeId"));
                                welfaretarget.hasGetPrizeAttr = uint.Parse(CheckXmlHasAttr(welfarexml, "hasGetPrizeAttr"));
                                welfaretarget.targetDes = CheckXmlHasAttr(welfarexml, "targetDes");
                                welfaretarget.targetDesCount = CheckXmlHasAttr(welfarexml, "descount");
                                welfaretarget.hasGetPrizeBit = uint.Parse(CheckXmlHasAttr(welfarexml, "hasGetPrizeBit"));
                                welfaretarget.hasGetPrizeAttrBit = uint.Parse(CheckXmlHasAttr(welfarexml, "hasGetPrizeAttrBit"));
                                welfaretarget.pos = uint.Parse(CheckXmlHasAttr(welfarexml, "pos"));

                                string prizeType = CheckXmlHasAttr(welfarexml, "prizeType");
                                string prize = CheckXmlHasAttr(welfarexml, "prize");
                                string prizeCount = CheckXmlHasAttr(welfarexml, "prizeCount");
                               

                                // The three prize attributes become parallel lists, one entry per
                                // comma-separated value, so prize "5,7" gives prize [5,7]. An
                                // absent attribute yields a single 0 entry.
                                string[] prizeTypeArrs = prizeType.Split(',');
                                 string[] prizeArrs = prize.Split(',');
                                 string[] prizeCountArrs = prizeCount.Split(',');
                              
                                 int len = 0;                                
                                 for (len = 0; len < prizeTypeArrs.Length; len++)
                                 {
                                     welfaretarget.prizeType.Add(uint.Parse(prizeTypeArrs[len]));
                                 }
                                 for (len = 0; len < prizeArrs.Length; len++)
                                 {
                                     welfaretarget.prize.Add(uint.Parse(prizeArrs[len]));
                                 }
                                 for (len = 0; len < prizeCountArrs.Length; len++)
                                 {
                                     welfaretarget.prizeCount.Add(uint.Parse(prizeCountArrs[len]));
                                 }
                               



                                welfaretarget.money = uint.Parse(CheckXmlHasAttr(welfarexml, "money"));
                                welfaretarget.moneyCount = uint.Parse(CheckXmlHasAttr(welfarexml, "moneyCount"));

                                welfareinList.Add(welfaretarget);
                            }


                        }

                        welfarexmlItem.WelfareInList = welfareinList;
                        // The entry is stored only after the element and all its items have
                        // parsed, so a failure part way leaves no partial entry for this id.
                        _WelfareItemDic.Add(welfarexmlItem.id, (WelfareXmlItem)welfarexmlItem);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown id, since TryGetValue leaves the out value at its default.
        /// </summary>
        public static WelfareXmlItem GetWelfareItem(uint id)
        {
            WelfareXmlItem welfarexmliten;
            _WelfareItemDic.TryGetValue(id, out welfarexmliten);
            return welfarexmliten;
        }
    }


    /// <summary>
    /// One welfare element: its description, type, two time table ids, the raw start and end
    /// strings ("0" when absent) with their parsed year, month and day, and its targets in document
    /// order.
    /// </summary>
    public class WelfareXmlItem
    {
        public uint id;
        public string des;
        public uint type;
        public uint price;

        public string startStr;

        public string endStr;


        public uint startYear;
        public uint startMonth;
        public uint startDay;

        public uint endYear;
        public uint endMonth;
        public uint endDay;
        public uint TimeID;
        public uint GetPrizeTimeID;
        public List<WelfareTarget> WelfareInList;
    }

    /// <summary>
    /// One item child of a welfare element. Every field comes from the attribute of the same name,
    /// except targetDesCount, which reads descount.
    /// </summary>
    public class WelfareTarget
    {
        public uint id;
        public uint target ;
        public uint targetCount ;
        public uint targetattr;
        public uint hasGetPrizeAttr;
        public uint exchangeId;
        public string targetDesCount;
        public string targetDes;
        public uint money ;
       
        public uint moneyCount ;
        public uint getPrizeCount ;
        public string targetCond ;
        public uint prizeID ;
        public uint hasGetPrizeBit ;
        public uint hasGetPrizeAttrBit;
        public uint pos;


        /// <summary>
        /// The lists are created with the object so Parse can append to them directly.
        /// </summary>
        public List<uint> prizeType = new List<uint>(); 
        public List<uint> prize = new List<uint>();
        public List<uint> prizeCount = new List<uint>();
    }
}
