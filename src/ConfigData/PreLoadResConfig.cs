/*
 * Turns an XML list of per-scene preload resources into a lookup from scene name to item list.
 * Init reads each "scene" element and builds a PreLoadResItem for each "item" child, filling in
 * defaults for optional attributes. When AppConst.IS_EXECUTE_PRELOAD is false, Init drops scenes
 * or items marked isLimitMem="1". Each finished list is registered under every comma-separated
 * name in the scene's name attribute. Init must run before GetScenePreLoadItems; until then every
 * lookup returns null.
 */
using Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security;
using ConstDefine;
namespace ConfigData
{
    public class PreLoadResConfig
    {
        /// <summary>
        /// Keys are single scene names, and several keys can point at the same list instance when a
        /// scene element names more than one scene.
        /// </summary>
        private readonly Dictionary<string, List<PreLoadResItem>> _preResItems = new Dictionary<string, List<PreLoadResItem>>();
        /// <summary>
        /// The internal constructor limits creation to code in the same assembly.
        /// </summary>
        internal PreLoadResConfig() { }

        public void Init(string xmlstr)
        {
            SecurityElement secrtroot = Util.GetXmlByMonoXML(xmlstr, true);
            for (int i = 0, imax = secrtroot.Children.Count; i < imax; i++)
            {
                SecurityElement section = (SecurityElement)secrtroot.Children[i];
                if (section.Tag == "scene")
                {
                    List<PreLoadResItem> preResItems = new List<PreLoadResItem>();
                    string sceneName = section.Attribute("name");
                    // isLimitMem only matters when present and equal to 1, and only while
                    // preloading is switched off. A missing attribute or any other value keeps the
                    // scene.
                    bool hasLimitMem = AttributeUtil.AttributeVerification(section, "isLimitMem");
                    if(hasLimitMem)
                    {
                        uint limitMem = StringUtil.StringToUint(section.Attribute("isLimitMem"),string.Empty);
                        if(limitMem == 1 && !AppConst.IS_EXECUTE_PRELOAD)
                        {
                            continue;
                        }
                    }
                    // A scene with no child elements has null Children; the count becomes 0, so
                    // the scene is still registered with an empty list.
                    for (int j = 0, jmax = (section.Children == null ? 0 : section.Children.Count); j < jmax; j++)
                    {
                        SecurityElement item = (SecurityElement)section.Children[j];
                        if (item.Tag == "item")
                        {
                            PreLoadResItem preResItem = new PreLoadResItem();
                            // resType is required. A missing attribute or non-integer text throws
                            // out of Init, leaving only the scenes registered before it.
                            preResItem.resType = Int32.Parse(item.Attribute("resType").ToString());
                            preResItem.abName = item.Attribute("abName");
                            preResItem.assetName = item.Attribute("assetName");
                            hasLimitMem = AttributeUtil.AttributeVerification(item, "isLimitMem");
                            if (hasLimitMem)
                            {
                                uint limitMem = StringUtil.StringToUint(item.Attribute("isLimitMem"), string.Empty);
                                if (limitMem == 1 && !AppConst.IS_EXECUTE_PRELOAD)
                                {
                                    // Skipping here drops only this item; its half-filled object
                                    // is discarded, and the rest of the scene is still read.
                                    continue;
                                }
                            }
                            bool hasIsKeep = AttributeUtil.AttributeVerification(item, "isKeep");
                            if (hasIsKeep)
                            {
                                preResItem.isKeep = StringUtil.StringToUint(item.Attribute("isKeep"), string.Empty);
                            }
                            else
                            {
                                preResItem.isKeep = 0;
                            }
                            bool hasInitPoolNum = AttributeUtil.AttributeVerification(item, "initPoolNum");
                            if (hasInitPoolNum)
                            {
                                preResItem.initPoolNum = StringUtil.StringToInt(item.Attribute("initPoolNum"), string.Empty);
                            }
                            else
                            {
                                // An item without initPoolNum falls back to 1, the same as the
                                // field's own initializer.
                                preResItem.initPoolNum = 1;
                            }
                            preResItems.Add(preResItem);
                        }

                    }
                    // Example: name="A,B" adds keys "A" and "B" that share one list. The names are
                    // not trimmed, so "A, B" gives " B". Dictionary.Add throws on a repeated name,
                    // whether it repeats within one element or across elements, and that stops
                    // Init.
                    string[] scenes = sceneName.Split(new char[] { ',' });
                    for (int j = 0, sceneLen = scenes.Length; j < sceneLen; j++)
                    {
                        _preResItems.Add(scenes[j], preResItems);
                    }
                }
            }
        }
        /// <summary>
        /// Returns null for an unknown scene or before Init has run, so callers must check for null
        /// before iterating.
        /// </summary>
        public List<PreLoadResItem> GetScenePreLoadItems(string sceneName)
        {
            List<PreLoadResItem> plrItems = null;
            _preResItems.TryGetValue(sceneName, out plrItems);
            return plrItems;
        }
    }

    public class PreLoadResItem
    {
        /// <summary>
        /// resType is parsed with Int32.Parse, while isKeep and initPoolNum go through StringUtil
        /// with a fallback when absent.
        /// </summary>
        public int resType;
        public string abName = string.Empty;
        public string readAssetPath = string.Empty;
        public string assetName = string.Empty;
        public uint isKeep;
        public int isLimitMem;
        public int initPoolNum = 1;
    }
}
