/*
 * Parses map layout XML as soon as it is constructed. Each top-level element becomes one entry in
 * MapDataList, keyed by its tag, and holds a MapDataItem for each "Item" child in document order.
 * Floating-point attributes are parsed with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using Newtonsoft.Json;
using UnityEngine;
using Utils;

namespace Data.Map
{
    public class ParseMapData
    {
        private DictionaryList<string, List<MapDataItem>> _mapDataList;

        public DictionaryList<string, List<MapDataItem>> MapDataList
        {
            get { return _mapDataList; }
        }

        public ParseMapData(string xmlstr)
        {
            _mapDataList =new DictionaryList<string, List<MapDataItem>>();
            Parse(xmlstr);
        }

        private void Parse(string xmlstr)
        {
            SecurityElement xml = Util.GetXmlByMonoXML(xmlstr);
            for (int i = 0, imax = (xml.Children.Count); i < imax; i++)
            {
                SecurityElement section = (SecurityElement) xml.Children[i];
                var mapItemList = new List<MapDataItem>();
                // An element with no children still gets an entry, holding an empty list.
                for (int j = 0, jmax = (section.Children == null ? 0 : section.Children.Count); j < jmax; j++)
                {
                    SecurityElement subSection = (SecurityElement) section.Children[j];
                    if (subSection.Tag == "Item")
                    {
                        var item = new MapDataItem();
                        // Attribute returns null for a missing attribute, and ToString on null
                        // throws, so spriteName, scale, position, rotation, offsetY and OrderLayer
                        // are all required.
                        item.spriteName = subSection.Attribute("spriteName").ToString();
                        string scale = subSection.Attribute("scale").ToString();
                        string[] scaleArray = scale.Split(',');
                        // The Vector3 built here is implicitly converted to the Vector2 field, so
                        // the z of 1 is dropped: "1.5,2" becomes (1.5, 2). A value with fewer than
                        // two parts throws IndexOutOfRangeException.
                        item.scale = new Vector3(float.Parse(scaleArray[0], CultureInfo.InvariantCulture), float.Parse(scaleArray[1], CultureInfo.InvariantCulture), 1);
                        string pos = subSection.Attribute("position").ToString();
                        string[] posArray = pos.Split(',');
                        // InvariantCulture makes "0.5" parse with a dot decimal separator whatever
                        // the device locale.
                        item.position = new Vector2(float.Parse(posArray[0], CultureInfo.InvariantCulture), float.Parse(posArray[1], CultureInfo.InvariantCulture));
                        
                        string rotation = subSection.Attribute("rotation").ToString();
                        string[] rotationArray = rotation.Split(',');
                        // Rotation needs three comma-separated parts, for example "0,0,90" giving
                        // (0, 0, 90); fewer parts throw.
                        item.rotation =new Vector3(float.Parse(rotationArray[0], CultureInfo.InvariantCulture),float.Parse(rotationArray[1], CultureInfo.InvariantCulture),float.Parse(rotationArray[2], CultureInfo.InvariantCulture));
                        item.offsetY = float.Parse( subSection.Attribute("offsetY").ToString(), CultureInfo.InvariantCulture);
                        item.OrderLayer = int.Parse(subSection.Attribute("OrderLayer").ToString());
                        // color is read without ToString, so a missing color leaves null instead
                        // of throwing.
                        item.color = subSection.Attribute("color");
                        mapItemList.Add(item);
                    }
                }

                _mapDataList.Add(section.Tag, mapItemList);
            }
        }
    }
}
