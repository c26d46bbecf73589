/*
 * Keeps at most one sector object alive, shared through a lazily created singleton. StartDraw
 * replaces any earlier sector with a new hidden child of the target, ChangeRotation turns it and
 * decides whether it shows, and EndDraw destroys it. ChangeRotation does nothing until StartDraw
 * has run.
 */
using UnityEngine;

namespace UI.Joystike
{
    /// <summary>
    /// 投掷范围扇形：StartDraw 在目标下挂一个扇形物体，按半径缩放(内圈 minRadius 由扇形图本身留空)；ChangeRotation 让扇形朝向
    /// 摇杆方向；EndDraw 移除。
    /// </summary>
    public class DrawSectorUtil
    {
        private static DrawSectorUtil _instance;
        public static DrawSectorUtil Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DrawSectorUtil();
                }
                return _instance;
            }
        }

        private const string SECTOR_NAME = "DrawSector";
        private GameObject _goSector;
        private float _radius;

        public void StartDraw(GameObject target, float radius, float minRadius)
        {
            // Clears any sector left from an earlier draw so only one exists.
            EndDraw();
            _radius = radius;
            _goSector = new GameObject(SECTOR_NAME);
            _goSector.transform.SetParent(target.transform, false);
            _goSector.transform.localPosition = Vector3.zero;
            _goSector.transform.localScale = new Vector3(_radius, _radius, 1);
            // Stays hidden until ChangeRotation is called with show true.
            _goSector.SetActive(false);
        }

        /// <summary>
        /// dir 为摇杆方向，show 为 false 时只转向不显示
        /// </summary>
        public void ChangeRotation(Vector2 dir, bool show)
        {
            // A zero direction keeps the last angle and visibility.
            if (_goSector == null || dir == Vector2.zero)
            {
                return;
            }
            // Angle in degrees from the +x axis: (0,1) gives 90 and (-1,0) gives 180.
            float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
            _goSector.transform.localEulerAngles = new Vector3(0, 0, angle);
            _goSector.SetActive(show);
        }

        public void EndDraw()
        {
            if (_goSector != null)
            {
                Object.Destroy(_goSector);
                _goSector = null;
            }
        }
    }
}
