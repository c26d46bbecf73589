/*
 * Wraps the map's grid of path types as a pathfinding grid. Init turns the type array in
 * ParseMapPathData into AStarNode cells, files each cell under its type id, and hands the array to
 * constructGrid from AStarGrid. Each time this class changes a cell's type, it recomputes the
 * cell's walkability from the table read in the constructor. Cells can be retyped for a whole type
 * id (ChangeNodeType, ResumeNodeType) or for a rectangle owned by a uid (ChangeRectWalkable).
 * IsWalkable, PathNodeType and SearchPath all read the same node array, and after Clear, Init must
 * run again before any of them works.
 */
using UnityEngine;
using AStar_2D;
using Data.Map;
using DataManager;
using Manager;
using System.Collections.Generic;
using System;
using Utils;

namespace AStarUtil
{
    public class AStar : AStarGrid
    {
        /// <summary>
        /// Single shared grid, created on first use of Instance; the private constructor keeps it
        /// the only one.
        /// </summary>
        private static AStar _instance;

        /// <summary>
        /// Cells are indexed [x, y], with x from 0 to width - 1. The array is null before Init and
        /// after Clear, and then CheckGrid rejects every cell.
        /// </summary>
        private AStarNode[,] _nodes;

        /// <summary>
        /// Maps a type id to the cells filed under it. Cells are filed at Init and move only
        /// through RemoveTypeNodeDic and AddTypeNodeDic. ChangeNodeType leaves cells under their
        /// old key, so ResumeNodeType can find them again by that key.
        /// </summary>
        private DictionaryList<uint, List<AStarNode>> _typeNodeDic = new DictionaryList<uint, List<AStarNode>>();

        private List<GameObject> _pathShows = new List<GameObject>();
        /// <summary>
        /// Parsed map. Its Nodes array keeps every cell's original type, which GetOriginalGridType
        /// and ResumeNodeWalkable read back.
        /// </summary>
        private ParseMapPathData _data;

        /// <summary>
        /// Maps a path type id to its walkable flag from the map path table. It is filled once,
        /// when the single instance is built.
        /// </summary>
        private Dictionary<uint, bool> _walkableDic;
        private AStar()
        {
            #region parse data

            if (_walkableDic == null)
            {
                _walkableDic = new Dictionary<uint, bool>();

                MapPathItem[] list = TableManager.GetInstance().GetMapPathDataList();

                for (int i = 0, length = list.Length; i < length; i++)
                {
                    MapPathItem item = list[i];

                    // A walkAble value of 0 means blocked and any other value means walkable. A
                    // repeated pathTypeId would make Dictionary.Add throw.
                    _walkableDic.Add(item.pathTypeId, item.walkAble == 0 ? false : true);
                }
            }

            #endregion
        }

        public static AStar Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new AStar();
                return _instance;
            }
        }


        //====================update/init/clear==================//
        public void UpdateScreenSize(Vector2 grid)
        {
            // Finds the first area whose bounds (min x, min y, max x, max y) contain the grid
            // point, edges included. It takes the screen size from the MapSize entry at the same
            // index, so Areas and MapSize must stay parallel. Areas without exactly four values
            // are skipped, and if none match, the size set by Init stays.
            if (_data != null && _data.Areas != null)
            {
                for (int i = 0, length = _data.Areas.Count; i < length; i++)
                {
                    List<uint> area = _data.Areas[i];
                    
                    if (area.Count == 4 && grid.x >= area[0] && grid.x <= area[2] && grid.y >= area[1] && grid.y <= area[3])
                    {
                        ConstDefine.AppConst.SCREEN_WIDTH = (int)_data.MapSize[i][0];
                        ConstDefine.AppConst.SCREEN_HEIGHT = (int)_data.MapSize[i][1];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Drops the grid and the parsed map but keeps the walkable table, which does not depend on
        /// the map.
        /// </summary>
        public void Clear()
        {
            _nodes = null;
            _typeNodeDic.Clear();
            _data = null;

        }


        public void Init(ParseMapPathData data)
        {
            _data = data;

            // Width and height come from the parsed type array, so the node array matches it cell
            // for cell.
            int width = _data.Nodes.GetLength(0);
            int height = _data.Nodes.GetLength(1);
            _nodes = new AStarNode[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    AStarNode node = new AStarNode();
                    node.index.X = i;
                    node.index.Y = j;
                    // Each node's pixel position is its cell centre. With a GRID_SIZE of 32, cell
                    // (2, 0) gets X = 2*32 + 16 = 80 and Y = 16.
                    node.X = i * ConstDefine.AppConst.GRID_SIZE + (ConstDefine.AppConst.GRID_SIZE * 0.5f);
                    node.Y = j * ConstDefine.AppConst.GRID_SIZE + (ConstDefine.AppConst.GRID_SIZE * 0.5f);
                    node.Type = _data.Nodes[i, j];
                    SetWalkable(node,node.Type);
                    // Each cell is filed under its starting type. Starting from an empty
                    // dictionary, that lists every cell exactly once.
                    List<AStarNode> nodeList;
                    if(_typeNodeDic.HasKey(node.Type))
                        nodeList = _typeNodeDic.GetValue(node.Type);
                    else
                    {
                        nodeList = new List<AStarNode>();
                        _typeNodeDic.Add(node.Type, nodeList);
                    }
                    nodeList.Add(node);

                    _nodes[i, j] = node;
                }
            }

            
            // Must come after the loop, because the base grid is built from the finished node
            // array.
            constructGrid(_nodes);

            // Sets the screen size to the whole map in pixels: 100 cells of size 32 give 3200.
            // UpdateScreenSize can later narrow it to one area.
            ConstDefine.AppConst.SCREEN_WIDTH = ConstDefine.AppConst.GRID_SIZE * width;
            ConstDefine.AppConst.SCREEN_HEIGHT = ConstDefine.AppConst.GRID_SIZE * height;
        }

        /// <summary>
        /// A type missing from the table reads as not walkable, because TryGetValue leaves false.
        /// </summary>
        public bool IsWalkableTyType(uint type)
        {
            bool walkable;
            _walkableDic.TryGetValue(type, out walkable);
            return walkable;
        }
        /// <summary>
        /// Reads the node's current Type, so callers must set Type first.
        /// </summary>
        private void SetWalkable(AStarNode node,uint type)
        {
            bool walkable;
            _walkableDic.TryGetValue(node.Type, out walkable);
            node.IsWalkable = walkable;
        }

        #region 改变node type
        /// <summary>
        /// Retypes every cell currently filed under type and refreshes its walkability. The cells
        /// are not moved to newType's list.
        /// </summary>
        public void ChangeNodeType(uint type, uint newType)
        {
            List<AStarNode> nodeList = _typeNodeDic.GetValue(type);
            if (nodeList != null)
            {
                for(int i=nodeList.Count,j=0;j<i;j++)
                {
                    AStarNode node = nodeList[j];
                    node.Type=newType;
                    SetWalkable(node, node.Type);
                }
            }
        }


        /// <summary>
        /// Searches the type list linearly for the cell with this grid index and removes only the
        /// first match. A missing list or cell is ignored.
        /// </summary>
        private void RemoveTypeNodeDic(Vector2 grid,uint type)
        {
            List<AStarNode> nodeList = _typeNodeDic.GetValue(type);
            if (nodeList != null)
            {
                for (int i = 0, length = nodeList.Count; i < length; i++)
                {
                    AStarNode node = nodeList[i];
                    if (node.index.X == grid.x && node.index.Y == grid.y)
                    {
                        nodeList.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Appends only when a list for type already exists; otherwise the cell stays unfiled.
        /// </summary>
        private void AddTypeNodeDic(AStarNode node,uint type)
        {
            List<AStarNode> nodeList = _typeNodeDic.GetValue(type);
            if (nodeList != null)
            {
                nodeList.Add(node);
            }
        }
        #endregion
        //原类型id恢复node type
        public void ResumeNodeType(uint type)
        {
            // Looks up the same list ChangeNodeType used, so cells retyped from this id return to
            // it.
            List<AStarNode> nodeList = _typeNodeDic.GetValue(type);
            if (nodeList != null)
            {
                for (int i = nodeList.Count, j = 0; j < i; j++)
                {
                    AStarNode node = nodeList[j];
                    node.Type = type;
                    SetWalkable(node, node.Type);
                }
            }
        }
        /// <summary>
        /// Retypes, or restores, every cell under a rectangle owned by uid. The rectangle is given
        /// by its centre pos and its size in Unity units. Returns at once on a sea planet.
        /// </summary>
        public void ChangeRectWalkable(uint uid,Vector2 pos, uint changeType, float width, float height, bool isResume)
        {
            if (Util.MapMgr.IsSeaPlanet)
                return;

            // Everything is converted to pixels first, because PixelsToGrid takes pixel values.
            float w = width * ConstDefine.AppConst.UNITY_TO_PIXELS;
            float h = height * ConstDefine.AppConst.UNITY_TO_PIXELS;
            float posX = pos.x * ConstDefine.AppConst.UNITY_TO_PIXELS;
            float posY = pos.y * ConstDefine.AppConst.UNITY_TO_PIXELS;

            float lt_x, rt_x, lb_y, rb_y;
            float halfW = w / 2.0f;
            lt_x = posX - halfW;
            rt_x = posX + halfW;

            float halfH = h / 2.0f;
            lb_y = posY - halfH;
            rb_y = posY + halfH;

            int lt_xG, rt_xG, lb_yG, rb_yG;

            // Each edge is converted with its own PixelsToGrid mode. The loops below include both
            // end indexes, and cells outside the map are dropped by CheckGrid in the helpers.
            lt_xG = PositionUtil.PixelsToGrid(lt_x, false, PositionUtil.PixelsToGridPos.XLeft);
            rt_xG = PositionUtil.PixelsToGrid(rt_x, false, PositionUtil.PixelsToGridPos.XRight);
            lb_yG = PositionUtil.PixelsToGrid(lb_y, false, PositionUtil.PixelsToGridPos.YDown);
            rb_yG = PositionUtil.PixelsToGrid(rb_y, false, PositionUtil.PixelsToGridPos.YUp);

            for (int x = lt_xG; x <= rt_xG; x++)
            {
                for (int y = lb_yG; y <= rb_yG; y++)
                {
                    if (isResume == false)
                    {
                        ChangeWalkable(uid,new Vector2(x, y), changeType);

                    }
                    else
                    {
                        ResumeNodeWalkable(uid, new Vector2(x, y), changeType);

                    }
                }
            }

            // Runs once, after the whole rectangle is updated, not once per cell.
            MapPathManager.Instance.MapPathHandle();
      
        }
        /// <summary>
        /// Overrides the cell's type with changeType and records uid -&gt; changeType in the cell's
        /// influence list, so ResumeNodeWalkable can undo this one owner. The cell leaves its old
        /// type's list and is not added to changeType's list here.
        /// </summary>
        private void ChangeWalkable(uint uid,Vector2 grid,uint changeType)
        {
            if (CheckGrid(ref grid))
            {
                int x = (int)grid.x;
                int y = (int)grid.y;
                if (_nodes != null)
                {
                    AStarNode node = _nodes[x, y];
                    RemoveTypeNodeDic(grid, node.Type);
                    node.Type = changeType;
                    SetWalkable(node, node.Type);
                    node.InfluenceTypeUidsDic.Add(uid, changeType);
                }
            }
        }

        /// <summary>
        /// Removes uid's influence. If other owners remain, the cell takes the type stored at the
        /// last remaining entry; otherwise it takes the original map type. Example: owners 1 and 2
        /// set types 5 and 7; resuming 2 leaves type 5, and resuming 1 afterwards restores the map
        /// type.
        /// </summary>
        private void ResumeNodeWalkable(uint uid, Vector2 grid, uint changeType)
        {
            if (CheckGrid(ref grid))
            {
                int x = (int)grid.x;
                int y = (int)grid.y;
                AStarNode node = _nodes[x, y];
                var dic = node.InfluenceTypeUidsDic;
                dic.Remove(uid);
                int dicCount = dic.Count;
                if (dicCount > 0)
                {
                    node.Type = dic.GetValueAt(dicCount - 1);
                }
                else
                {
                    node.Type = _data.Nodes[x, y];
                }
                SetWalkable(node, node.Type);
                // Files the cell under changeType, the type the rectangle applied, but only if
                // that type already has a list.
                AddTypeNodeDic(node, changeType);
            }
        }


        /// <summary>
        /// Ignores every runtime change. Returns DEFAULT_CAN_NOT_WALK (99999) for a cell outside the grid.
        /// </summary>
        public uint GetOriginalGridType(Vector2 grid)
        {
            if (CheckGrid(ref grid))
            {
                int x = (int)grid.x;
                int y = (int)grid.y;
                return _data.Nodes[x, y];
            }
            return ConstDefine.AppConst.DEFAULT_CAN_NOT_WALK;
        }

        /// <summary>
        /// Tests one cell in the row of grid: with isLeft, the cell at (int)grid.x; otherwise the
        /// cell at (int)grid.x + 1. For grid (3.5, 2.5), the left test reads cell (3, 2) and the
        /// right test reads cell (4, 2). The loops scan the whole array, but at most one cell meets
        /// the bounds. On the right edge there is no such cell, so the result is false.
        /// </summary>
        public bool IsWalkable(Vector2 grid,bool isLeft)
        {
            int width = _nodes.GetLength(0);
            int height = _nodes.GetLength(1);
            if (CheckGrid(ref grid))
            {
                for (int i = 0; i < width; i++)
                {
                    for (int j = 0; j < height; j++)
                    {
                        if (isLeft)
                        {
                            if (i > (int)(grid.x - 1) && i <= (int)(grid.x) && j >= (int)(grid.y) && j < (int)(grid.y + 1))
                            {
                                if (_nodes[i, j].IsWalkable)
                                    return true;
                            }
                        }
                        else
                        {
                            if (i <= (int)(grid.x + 1) && i > (int)(grid.x ) && j >= (int)(grid.y) && j < (int)(grid.y + 1))
                            {
                                if (_nodes[i, j].IsWalkable)
                                    return true;
                            }
                        }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Reads the cell the point falls in after truncation. A point outside the map counts as
        /// blocked.
        /// </summary>
        public bool IsWalkable(Vector2 grid)
        {
            if (CheckGrid(ref grid))
            {
                return _nodes[(int)grid.x, (int)grid.y].IsWalkable;
            }
            return false;
        }

        /// <summary>
        /// Returns the current type, which runtime changes may have altered, and 0 outside the map;
        /// GetOriginalGridType instead ignores runtime changes.
        /// </summary>
        public uint PathNodeType(Vector2 grid)
        {
            if (CheckGrid(ref grid))
            {
                return _nodes[(uint)grid.x, (uint)grid.y].Type;
            }

            return 0;
        }

        
        /// <summary>
        /// Both ends must lie inside the map, and fractional coordinates are truncated to their
        /// cell. The callback is passed on to findPath. True only means findPath returned without
        /// throwing.
        /// </summary>
        public bool SearchPath(Vector2 initial, Vector2 target, PathRequestDelegate callback)
        {

            if (CheckGrid(ref target) && CheckGrid(ref initial))
            {
                try
                {
                    findPath(_nodes[(int)initial.x, (int)initial.y].index, _nodes[(int)target.x, (int)target.y].index, callback);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return false;
        }


        /// <summary>
        /// Accepts 0 &lt;= x &lt;= width - 1 and 0 &lt;= y &lt;= height - 1 and leaves vec
        /// unchanged. With a width of 10, x = 8.5 passes (callers truncate it to 8), while 9.5
        /// fails.
        /// </summary>
        private bool CheckGrid(ref Vector2 vec)
        {
            if (_nodes == null||vec.x<0||vec.y<0)
                return false;

            int lengthX = _nodes.GetLength(0) - 1;
            int lengthY = _nodes.GetLength(1) - 1;
            if (vec.x <= lengthX && vec.y <= lengthY)
                return true;

            return false;
        }

        public void CloseWalkablePath()
        {
        }



        public void ShowWalkablePath()
        {
        }
     

        /// <summary>
        /// Scans outward from the cell at grid in direction ("up", "down", "left" or "right") for
        /// the first walkable cell, skipping the start cell, and returns its position in Unity
        /// units. If none is found, it returns the start cell's position moved to the map edge
        /// along that axis. Any other direction gives Vector3.zero. grid is used as an index
        /// directly, so it must lie inside the map.
        /// </summary>
        public Vector3 GetCriticalPointPosition(Vector2 grid, string direction)
        {
            // Centres of the first and last cells, in Unity units. Up and right fall back to pRD,
            // down and left to pLT.
            Vector3 pLT = _nodes[0, 0].WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;
            Vector3 pRD = _nodes[_nodes.GetLength(0)-1, _nodes.GetLength(1) - 1].WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;

            int lengthX = _nodes.GetLength(0);
            int lengthY = _nodes.GetLength(1);
            if (direction == "up")
            {
                for (int i = (int)grid.y + 1; i < lengthY; i++)
                {
                    AStarNode node = _nodes[(int)grid.x, i];
                    if (node.IsWalkable)
                    {
                        return node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;
                    }
                }

                return new Vector3(_nodes[(int)grid.x, (int)grid.y].WorldPosition.x / ConstDefine.AppConst.UNITY_TO_PIXELS, pRD.y, _nodes[(int)grid.x, (int)grid.y].WorldPosition.z / ConstDefine.AppConst.UNITY_TO_PIXELS);
            }
            if (direction == "down")
            {
                for (int i = (int)grid.y - 1; i >= 0; i--)
                {
                    AStarNode node = _nodes[(int)grid.x, i];
                    if (node.IsWalkable)
                    {
                        return node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;
                    }
                }

                return new Vector3(_nodes[(int)grid.x, (int)grid.y].WorldPosition.x / ConstDefine.AppConst.UNITY_TO_PIXELS, pLT.y, _nodes[(int)grid.x, (int)grid.y].WorldPosition.z / ConstDefine.AppConst.UNITY_TO_PIXELS);
            }
            if (direction == "left")
            {
                for (int i = (int)grid.x - 1; i >= 0; i--)
                {
                    AStarNode node = _nodes[i, (int)grid.y];
                    if (node.IsWalkable)
                    {
                        return node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;
                    }
                }

                return new Vector3(pLT.x, _nodes[(int)grid.x, (int)grid.y].WorldPosition.y / ConstDefine.AppConst.UNITY_TO_PIXELS, _nodes[(int)grid.x, (int)grid.y].WorldPosition.z / ConstDefine.AppConst.UNITY_TO_PIXELS);
            }
            if (direction == "right")
            {
                for (int i = (int)grid.x + 1; i < lengthX; i++)
                {
                    AStarNode node = _nodes[i, (int)grid.y];
                    if (node.IsWalkable)
                    {
                        return node.WorldPosition / ConstDefine.AppConst.UNITY_TO_PIXELS;
                    }
                }

                return new Vector3(pRD.x, _nodes[(int)grid.x, (int)grid.y].WorldPosition.y / ConstDefine.AppConst.UNITY_TO_PIXELS, _nodes[(int)grid.x, (int)grid.y].WorldPosition.z / ConstDefine.AppConst.UNITY_TO_PIXELS);
            }

            return Vector3.zero;
        }

        public enum SearchType
        {
            NONE,
            POINT,
            PATH,
        }
    }
}
