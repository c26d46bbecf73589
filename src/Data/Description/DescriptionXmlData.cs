/*
 * Loads description entries from the "Data/Description.xml" text resource into a static dictionary
 * keyed by uint id, and serves lookups from it. InitDescriptionXml must run first, because it
 * creates the dictionary that Parse fills and GetPrizeItem reads. Each top-level "Des" element
 * becomes one DescriptionXmlItem with its title and the NoticeContent of each "notice" child, in
 * document order. A missing attribute becomes the string "0", and a repeated id keeps the first
 * entry.
 */
using System.Security;
using System.Collections;
using System.Collections.Generic;
using Data.Description;
using Utils;

namespace Data.Description
{
    public class DescriptionXmlData
    {
        /// <summary>
        /// Stays null until InitDescriptionXml runs, so calling Parse or GetPrizeItem earlier
        /// dereferences null.
        /// </summary>
        private static Dictionary<uint, DescriptionXmlItem> _descriptionItemDic;
        public static void InitDescriptionXml()
        {
            // Each call replaces the dictionary, so a second init drops all earlier entries before
            // reparsing.
            _descriptionItemDic = new Dictionary<uint, DescriptionXmlItem>();
            var file = Util.ResourceMgr.LoadTextFileByPath("Data/Description.xml");
            Parse(file);
        }

        /// <summary>
        /// Falls back to the string "0" instead of null, so callers always get a string, but "0"
        /// cannot be told apart from a literal "0" in the data.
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
            SecurityElement xml = Util.GetXmlByMonoXML(xmlstr);
            
            for (int i = 0, imax = (xml.Children.Count); i < imax; i++)
            {
                SecurityElement section = (SecurityElement)xml.Children[i];
                if (section.Tag == "Des")
                {
                    // A missing id gives a null attribute, and uint.Parse throws on null or
                    // non-numeric text, which stops the whole parse.
                    uint id = uint.Parse(section.Attribute("id"));
                    // Later elements with an id already present are skipped silently, so the first
                    // definition wins.
                    if (!_descriptionItemDic.ContainsKey(id))
                    {
                        DescriptionXmlItem item = new DescriptionXmlItem();
                        item.id = id;
                        item.des = CheckXmlHasAttr(section, "title");

                        ArrayList subChildren = section.Children;
                        // SecurityElement.Children is null for an element with no children, so the
                        // count falls back to 0 and the item keeps an empty desArr.
                        for (int j = 0, jmax = (subChildren != null ? subChildren.Count : 0); j < jmax; j++)
                        {
                            SecurityElement notice = (SecurityElement)subChildren[j];
                            
                            if (notice.Tag == "notice")
                            {
                                string saveId = CheckXmlHasAttr(notice, "NoticeContent");
                                
                                item.desArr.Add(saveId);
                            }
                        }
                        _descriptionItemDic.Add(id, item);
                    }
                }
            }
        }
        
        public static DescriptionXmlItem GetPrizeItem(uint id)
        {
            DescriptionXmlItem item;
            // TryGetValue leaves item null when the id is absent, so callers get null rather than
            // an exception.
            _descriptionItemDic.TryGetValue(id, out item);

            return item;
        }
    }
}
