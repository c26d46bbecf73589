/*
 * Converts positions between Unity world units, pixels, grid cells and UI space. The grid helpers
 * divide by a cell size and floor the result, so negative coordinates map to negative cells. The
 * camera conversions go through screen space and need both the map camera and the UI camera to
 * exist. GetRoundPos fills a caller-supplied array in place.
 */
using System;
using ConstDefine;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 坐标转换：Unity世界坐标（米）、像素（世界坐标*AppConst.UNITY_TO_PIXELS）、
    /// 网格（AppConst.GRID_SIZE像素一格，(0,0)格从原点开始）和界面坐标
    /// </summary>
    public static class PositionUtil
    {
        /// <summary>
        /// 像素边界是区域的哪一边：左边、下边按所在格算；右边、上边正好落在格线上时算前一格
        /// </summary>
        public enum PixelsToGridPos
        {
            XLeft,
            XRight,
            YDown,
            YUp,
        }

        /// <summary>
        /// 像素转网格。isFloor为真时不分边界直接向下取整
        /// </summary>
        public static int PixelsToGrid(float pixels, bool isFloor, PixelsToGridPos pos)
        {
            float grid = pixels / AppConst.GRID_SIZE;
            if (isFloor || pos == PixelsToGridPos.XLeft || pos == PixelsToGridPos.YDown)
            {
                // Example: a left or bottom edge at exactly 3 * GRID_SIZE gives cell 3, the cell
                // that starts there.
                return (int)Math.Floor(grid);
            }
            // The same 3 * GRID_SIZE as a right or top edge gives Ceiling(3) - 1 = 2, the last
            // cell inside the area; 3.5 cells gives 4 - 1 = 3, the same as flooring.
            return (int)Math.Ceiling(grid) - 1;
        }

        public static void WorldPositionToGrid(Vector2 worldPos, ref Vector2 grid)
        {
            // Flooring rather than truncating sends -0.5 cells to cell -1, not 0.
            grid.x = (float)Math.Floor(worldPos.x / AppConst.GRID_SIZE_UNITY);
            grid.y = (float)Math.Floor(worldPos.y / AppConst.GRID_SIZE_UNITY);
        }

        /// <summary>
        /// 世界坐标就地换成网格
        /// </summary>
        public static void WorldPositionToGrid(ref Vector2 pos)
        {
            // The first argument is a copy of the struct, so writing x into pos does not change
            // the y that is read next.
            WorldPositionToGrid(pos, ref pos);
        }

        /// <summary>
        /// 场景相机里的世界坐标换成界面相机里的世界坐标（用于头顶hud等界面跟随场景物体）
        /// </summary>
        public static Vector3 SceneCameraPositonToUICameraPosition(Vector3 worldPos)
        {
            Vector3 screenPos = Util.MapMgr.MapCamera.WorldToScreenPoint(worldPos);
            Vector3 uiPos = Util.UIMgr.UICamera.ScreenToWorldPoint(screenPos);
            // The map camera's depth is dropped so the point lies on the UI plane.
            uiPos.z = 0;
            return uiPos;
        }

        /// <summary>
        /// 屏幕像素换成界面画布上的位置（按设计分辨率缩放）
        /// </summary>
        public static Vector2 ScreenPositionToUICameraPosition(Vector2 screenPos)
        {
            // A non-positive scale falls back to 1; with scale 2, screen point (800, 400) becomes
            // (400, 200).
            float scale = AppConst.SCREEN_SCALE > 0 ? AppConst.SCREEN_SCALE : 1f;
            return screenPos / scale;
        }

        /// <summary>
        /// 在center周围radius（米）的圆上均匀取positions.Length个点
        /// </summary>
        public static void GetRoundPos(Vector2 center, ref Vector2[] positions, float radius = 0.5f)
        {
            if (positions == null || positions.Length == 0)
            {
                return;
            }
            // Example: four positions give a step of π/2, so the offsets from center are (r, 0),
            // (0, r), (-r, 0) and (0, -r), starting to the right and going counter-clockwise.
            double step = Math.PI * 2 / positions.Length;
            for (int i = 0; i < positions.Length; i++)
            {
                double angle = step * i;
                positions[i] = new Vector2(center.x + (float)Math.Cos(angle) * radius, center.y + (float)Math.Sin(angle) * radius);
            }
        }
    }
}
