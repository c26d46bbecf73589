/*
 * Builds a walkability grid from map path XML. A "size" section allocates a uint grid from its
 * first Item's position attribute and fills every cell with the not-walkable constant. It can also
 * read an optional area list into Areas and MapSize. Each "pos" section then writes a type value
 * into individual cells. A pos section is only applied when a size section has already set up the
 * grid earlier in the document, so element order matters. Areas and MapSize stay null unless the
 * area attribute holds at least two entries.
 */
using System;
using System.Collections.Generic;
using System.Security;
using UnityEngine;
using Utils;

namespace Data.Map
{
    public class ParseMapPathData
    {
        /// <summary>
        /// Indexed as [first coordinate, second coordinate], matching the order of the
        /// comma-separated position values.
        /// </summary>
        private uint[,] _nodes;
        private List<List<uint>> _areas;
        private List<List<int>> _mapSize;

        public uint[,] Nodes
        {
            get { return _nodes; }
        }
        public List<List<uint>> Areas
        {
            get { return _areas; }
        }
        public List<List<int>> MapSize
        {
            get { return _mapSize; }
        }

        public ParseMapPathData(string xmlstr,uint mapId)
        {
            Parse(xmlstr,mapId);
        }

        private void Parse(string xmlstr,uint mapId)
        {
            SecurityElement xml = Util.GetXmlByMonoXML(xmlstr);
            for (int i = 0, imax = (xml.Children.Count); i < imax; i++)
            {
                SecurityElement section = (SecurityElement) xml.Children[i];
                if (section.Tag == "size")
                {
                    // Only the first "Item" in a size section is processed, because the break
                    // below exits this loop after it.
                    for (int j = 0, jmax = (section.Children.Count); j < jmax; j++)
                    {
                        var subSection = (SecurityElement) section.Children[j];
                        if (subSection.Tag == "Item")
                        {
                            // The area attribute is optional; without it only the grid is built.
                            bool hasArea =AttributeUtil.AttributeVerification(subSection,"area");
                            if (hasArea)
                            {
                                // Entries are separated by ';', and each entry is
                                // "x,y,width,length".
                                var areaArray = subSection.Attribute("area").Split(';');
                                // A single entry is treated as a configuration error: it is
                                // logged, and Areas and MapSize stay null.
                                if (areaArray.Length > 1)
                                {
                                    _areas = new List<List<uint>>();
                                    _mapSize = new List<List<int>>();
                                    for (int k = 0, kmax = areaArray.Length; k < kmax; k++)
                                    {
                                        var cutAreaArray = areaArray[k].Split(',');
                                        // Entries without exactly four parts are skipped silently,
                                        // so Areas can hold fewer entries than the attribute
                                        // lists, but Areas and MapSize always stay the same
                                        // length.
                                        if (cutAreaArray.Length == 4)
                                        {
                                            List<uint> list = new List<uint>();
                                          
                                            var xPosition = StringUtil.StringToUint(cutAreaArray[0], string.Empty);
                                            var yPosition = StringUtil.StringToUint(cutAreaArray[1], string.Empty);
                                            var width = StringUtil.StringToUint(cutAreaArray[2], string.Empty);
                                            var length = StringUtil.StringToUint(cutAreaArray[3], string.Empty);
                                            
                                            list.Add(xPosition);
                                            list.Add(yPosition);
                                            list.Add(width);
                                            list.Add(length);
                                            _areas.Add(list);
                                            List<int> mapSizeList = new List<int>();
                                            // Each area's width and length are multiplied by 32:
                                            // an entry "0,0,10,20" gives a MapSize entry of [320,
                                            // 640].
                                            mapSizeList.Add((int)width * 32);
                                            mapSizeList.Add((int)length *32);
                                            _mapSize.Add(mapSizeList);
                                        }
                                    }
                                }
                                else
                                {
                                    Debuger.LogError("MapPath表没有多个区域，但配置了area属性,mapId:"+ mapId);
                                }
                            }
                            
                            // In a size section the position attribute holds the grid dimensions;
                            // if it is missing, ToString on null throws.
                            string size = subSection.Attribute("position").ToString();
                            string[] sizeArray = size.Split(',');
                            // For example, "40,30" allocates a 40 by 30 grid. Any other number of
                            // parts logs an error and leaves the grid unset, so later pos sections
                            // are ignored.
                            if (sizeArray.Length == 2)
                            {
                                var width = StringUtil.StringToInt(sizeArray[0], string.Empty);
                                var length = StringUtil.StringToInt(sizeArray[1], string.Empty);              
                                _nodes = new uint[width, length];
                                for (int m = 0; m < width; m++)
                                {
                                    for (int n = 0; n < length; n++)
                                    {
                                        // Every cell starts at DEFAULT_CAN_NOT_WALK (99999) until a pos entry overwrites
                                        // it.
                                        _nodes[m, n] = ConstDefine.AppConst.DEFAULT_CAN_NOT_WALK;
                                    }
                                }
                            }
                            else
                            {
                                Debuger.LogError("MapPath表size配制错误,mapID:"+ mapId);
                            }
                            // Stops after the first Item whatever the outcome, so further Items in
                            // the section are never read.
                            break;
                        }
                    }
                }
                else if (section.Tag == "pos" && _nodes != null)
                {
                    for (int j = 0, jmax = (section.Children.Count); j < jmax; j++)
                    {
                        var subSection = (SecurityElement) section.Children[j];
                        if (subSection.Tag == "Item")
                        {
                            // Here position is a cell coordinate "x,y" inside the grid; a
                            // coordinate outside it throws IndexOutOfRangeException.
                            string size = subSection.Attribute("position").ToString();
                            string[] sizeArray = size.Split(',');
                            if (sizeArray.Length == 2)
                            {
                                var width = StringUtil.StringToInt(sizeArray[0], string.Empty);
                                var length = StringUtil.StringToInt(sizeArray[1], string.Empty);
                                // The type attribute is the stored cell value; a later entry for
                                // the same cell overwrites an earlier one.
                                var  type= StringUtil.StringToUint(subSection.Attribute("type"), string.Empty);
                                _nodes[width, length] = type;
                            } 
                        }
                    }
                }
            }
        }
    }
}
