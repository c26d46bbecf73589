/*
 * Represents one map cell for the AStar_2D search: its grid index, pixel centre, path type and
 * walkable flag. It also keeps the per-owner type overrides that AStar uses to undo rectangle
 * changes. Diagonal moves from it are always allowed.
 */
using System;
using AStar_2D;
using Index = AStar_2D.Index;
using UnityEngine;

namespace AStarUtil
{
    public class AStarNode : IPathNode
    {
        private Vector2 _pos;

        private float _x;
        private float _y;
        private uint _type;
        /// <summary>
        /// Maps an owner uid to the type that owner imposed. It is created on first access through
        /// InfluenceTypeUidsDic.
        /// </summary>
        private DictionaryList<uint, uint> _influenceTypeUidsDic;

        /// <summary>
        /// Grid index. findPath receives it, and isTouchingPath compares it against route nodes.
        /// </summary>
        public Index index = new Index();

        /// <summary>
        /// A cell starts walkable until AStar sets the flag from the type table.
        /// </summary>
        private bool _walkable = true;
        public AStarNode()
        {

        }
        internal float X
        {
            set
            {
                _x = value;
            }
        }

        internal float Y
        {
            set
            {
                _y = value;
            }
        }

        public uint Type
        {
            get
            {

                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public DictionaryList<uint, uint> InfluenceTypeUidsDic
        {
            get
            {
                if (_influenceTypeUidsDic == null)
                {
                    _influenceTypeUidsDic = new DictionaryList<uint, uint>();
                }
                return _influenceTypeUidsDic;
            }
        }

        public PathNodeDiagonalMode DiagonalMode
        {
            get
            {
                return PathNodeDiagonalMode.Diagonal;
            }
        }


        public bool IsWalkable
        {
            get
            {
                return _walkable;
            }
            set
            {
                _walkable = value;
            }
        }

        public float Weighting
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Rebuilt from the pixel centre on each call, with z left at 0. AStar divides it by
        /// UNITY_TO_PIXELS to get Unity units.
        /// </summary>
        public Vector3 WorldPosition
        {
            get
            {
                _pos.x = _x;
                _pos.y = _y;
                return _pos;
            }
        }

        /// <summary>
        /// True when any route node in path has this cell's index; found by a linear scan of the
        /// whole path.
        /// </summary>
        public bool isTouchingPath(Path path)
        {
            foreach (PathRouteNode p in path)
            {
                if (p.Index.Equals(index))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
