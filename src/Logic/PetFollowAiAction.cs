/*
 * Picks a random point for a pet to walk to, inside a rectangle around a centre point but outside
 * a smaller rectangle of half the width and height centred on the same point. SetCenterPoint must
 * run first to build both rectangles; StartAction does nothing while the centre is (0,0). Points
 * are drawn and rejected up to 99 times, and if all are rejected no move is issued.
 */
using Scene.Logic;
using SceneUtil;
using System;
using UnityEngine;

namespace Logic
{
    public class PetFollowAiAction : INpcAiAction
    {
        Vector2 _targetPos;
        Vector2 _centerPos = Vector2.zero;
        float _width;
        float _height;
        PetFollow _pet;
        System.Random _random;

        int _currRandomTimes = 0;
        int _maxRandomTimes = 100;

        public PetFollowAiAction(float width, float height, PetFollow pet)
        {
            _pet = pet;
            _width = width;
            _height = height;
            _random = new System.Random((int)DateTime.Now.Ticks);
        }

        public void Dispose()
        {
            _pet = null;
            _random = null;
        }

        public uint GetAiType()
        {
            return 1;
        }

        //角色坐标已*1000了
        private Scene.Logic.RectInt32 _maxRect;
        private Scene.Logic.RectInt32 _smallRect;
        public void SetCenterPoint(Vector2 centerPoint)
        {
            _centerPos = centerPoint;
            // The float constructor scales by 1000: centre (2,3), width 4, height 2 gives outer x
            // 0, z 4000, 4000×2000 and inner x 1000, z 3500, 2000×1000.
            _maxRect = new Scene.Logic.RectInt32(_centerPos.x - _width / 2f, _centerPos.y + _height / 2f, _width, _height);
            _smallRect = new Scene.Logic.RectInt32(_centerPos.x - _width / 4f, _centerPos.y + _height / 4f, _width / 2f, _height / 2f);
        }

        public void StartAction()
        {
            if (_centerPos == Vector2.zero)
            {
                return;
            }

            SetTargetPos();
            if (_targetPos.x == 0 && _targetPos.y == 0)
            {
                return;
            }
            // The target is in scaled integer units and is divided by 1000 back to world units
            // before walking.
            _pet.WalkToPoint(_targetPos.x / 1000f, _targetPos.y / 1000f);
        }


        public void StopAction()
        {

        }




        private void SetTargetPos()
        {
            //修改为不可移动到点击区域的近似中心点
            _currRandomTimes = 0;
            _targetPos = GetTargetPos(_maxRect, _smallRect);
        }

        private Vector2 GetTargetPos(Scene.Logic.RectInt32 rect, Scene.Logic.RectInt32 small)
        {
            _currRandomTimes++;
            // Limits the recursive redraws; Vector2.zero makes StartAction skip the move, and a
            // drawn (0,0) is treated the same way.
            if (_currRandomTimes >= _maxRandomTimes)
            {
                return Vector2.zero;
            }

            int tempX = _random.Next(rect.x, rect.x + rect.width);
            int tempY = _random.Next(rect.z - rect.height, rect.z);//rect最好是用左上角的数据
            // The inner rectangle's edges count as inside, so points on its border are redrawn
            // too.
            if (small.IsContainPoint(tempX, tempY))
            {
                return GetTargetPos(rect, small);
            }
            return new Vector2(tempX, tempY);
        }



    }
}
