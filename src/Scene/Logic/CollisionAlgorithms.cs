/*
 * Runs integer overlap tests on the x–z plane: axis-aligned rectangles against oriented rectangles
 * and trapezoids, and circles against those shapes, sectors and rings. The polygon tests use the
 * separating axis theorem. Both shapes are projected with CaculateProjectRange onto the world axes
 * and the oriented shape's own edge axes, and ProjectRangesIsIntersect rejects on the first gap.
 * Circles are replaced by their bounding square against polygons, so hits near the square's
 * corners count even where the circle does not reach. The sector test instead compares
 * pseudo-angle ranges from Vector2Int64.Angle, normalized by TransformToStandAngleRange and
 * compared by AngleRangeIsIntersect.
 */
namespace Scene.Logic
{
	public class CollisionAlgorithms
	{
        public CollisionAlgorithms()
        {
        }

        /// <summary>
        /// 两个范围进行检测
        /// </summary>
        private static bool AngleRangeIsIntersect(long[] AngleRange1, long[] AngleRange2)
        {
            bool bIsCollide = false;
            // Inputs are ordered ranges in Angle units (1000 per quarter turn) as produced by
            // TransformToStandAngleRange, so an upper bound above 4000 marks a range that wraps
            // past zero.
            long four_right_angle = 4 * Vector2Int64.RightAngle;
            //根据角度范围所跨的角度，判断范围是否与90度交叉，如果交叉则需要对区域范围进行处理
            bool bFlag = true;
            // bFlag and bFlag2 are true when the range stays within one turn.
            if (AngleRange1[1] > four_right_angle)
            { bFlag = false; }

            bool bFlag2 = true;
            if (AngleRange2[1] > four_right_angle)
            { bFlag2 = false; }

            long[] angleRange = new long[2];

            //两个角度都不跨越3-0区域
            if (bFlag && bFlag2)
            {
                bIsCollide = ProjectRangesIsIntersect(AngleRange1,AngleRange2);
            }
            else if (bFlag && !bFlag2)
            {
                // Only the first range is unwrapped, so it is tried both as it is and shifted by a
                // full turn onto the same lap as the second. Example: [100,200] against
                // [3800,4200] becomes [4100,4200] and overlaps.
                angleRange[0] = AngleRange1[0] + four_right_angle;
                angleRange[1] = AngleRange1[1] + four_right_angle;

                bIsCollide = ProjectRangesIsIntersect(AngleRange1, AngleRange2) || ProjectRangesIsIntersect(angleRange, AngleRange2);
            }
            else if (!bFlag && bFlag2)
            {
                // Mirror of the previous case, with the second range shifted a full turn instead.
                angleRange[0] = AngleRange2[0] + four_right_angle;
                angleRange[1] = AngleRange2[1] + four_right_angle;

                bIsCollide = ProjectRangesIsIntersect(AngleRange1, AngleRange2) || ProjectRangesIsIntersect(AngleRange1, angleRange);
                
            }
            else if (!bFlag && !bFlag2)
            {
                // Both ranges are already on the lap above 4000, so a direct comparison suffices;
                // for example [3900,4100] and [3950,4300] overlap.
                bIsCollide = ProjectRangesIsIntersect(AngleRange1, AngleRange2);
                
            }

            return bIsCollide;
        }

        /// <summary>
        /// 角度范围规范
        /// </summary>
        private static long[] TransformToStandAngleRange(long[] angleRange)
        {
            // Input must be ordered low to high. A span over a half turn (2000) is read as the
            // short way round through zero, so [250,4000] becomes [4000,4250], a 250-unit range.
            // Narrower spans are returned as a copy.
            long[] transformRange = new long[2];
            long half_right = 2 * Vector2Int64.RightAngle;
            long angleRangeDistance = angleRange[1] - angleRange[0];
            if (angleRangeDistance > half_right )
            {
                transformRange[0] = angleRange[1];
                transformRange[1] = angleRange[0] + 4 * Vector2Int64.RightAngle;
            }
            else
            {
                transformRange[0] = angleRange[0];
                transformRange[1] = angleRange[1];
            }

            return transformRange;
        }

        /// <summary>
        /// 计算一个轴上的投影范围
        /// </summary>
        private static long[] CaculateProjectRange(Vector2Int64[] positionList, Vector2Int64 axis)
        {
            // Returns [min,max] of each point's dot product with axis divided by the axis's
            // integer length, truncated; both shapes in a test share the axis, so the scale
            // matches. For example, axis (3,4) has length 5, so point (5,0) projects to 15/5 = 3.
            // positionList must hold at least one point.
            long[] project_range = new long[2];
            int iPointNum = positionList.Length;

            long axisLength = axis.Length();
            project_range[0] = Vector2Int64.Dot(positionList[0], axis) / axisLength;
            project_range[1] = project_range[0];

            for (int i = 1; i < iPointNum; i++)
            {
                long fTempDot = Vector2Int64.Dot(positionList[i], axis) / axisLength; ;

                // Min and max both start at the first value, so a point cannot be below one and
                // above the other, and a single if/else chain is enough.
                if (fTempDot < project_range[0])
                {
                    project_range[0] = fTempDot;
                }
                else if (fTempDot > project_range[1])
                {
                    project_range[1] = fTempDot;
                }
                else{}
            }
            return project_range;
        }

        /// <summary>
        /// 两个范围进行检测
        /// </summary>
        private static bool ProjectRangesIsIntersect(long[] range1, long[] range2)
        {
            // Closed intervals, so ranges that only touch count as overlapping: [0,5] and [5,9]
            // give true. Each range must be ordered low to high.
            if (range1[1] < range2[0])
                return false;

            if (range1[0] > range2[1])
                return false;

            return true;
		}

        /// <summary>
        /// 矩形是否与OBB规则矩形碰撞
        /// </summary>
        public static bool IsRectCollideOBBRect(RectInt64 rect, Vector2Int64 obbVector, Vector2Int64 startPosition, long obbRectWidth, long obbRectHeight, RectPositionType positionType)
        {
            // Corners run clockwise from (x,z), and z decreases by height, so the rect spans
            // x..x+width and z-height..z.
            Vector2Int64[] rectPositions = new Vector2Int64[4];
            rectPositions[0].x = rect.x;
            rectPositions[0].z = rect.z;

            rectPositions[1].x = rect.x + rect.width;
            rectPositions[1].z = rect.z;

            rectPositions[2].x = rect.x + rect.width;
            rectPositions[2].z = rect.z - rect.height;

            rectPositions[3].x = rect.x;
            rectPositions[3].z = rect.z - rect.height;

            Vector2Int64[] ObbRectPositions = new Vector2Int64[4];

            //向量长度与斜率构造矩形
            long length = obbVector.Length();
            // widthVec runs along obbVector scaled to obbRectWidth, and heightVec is obbVector
            // turned a quarter turn clockwise, (z,-x), scaled to obbRectHeight. Components are
            // truncated: obbVector (3,4) with width 10 gives (6,8). A zero obbVector has Length 1,
            // so both vectors become zero.
            Vector2Int64 widthVec = new Vector2Int64(obbVector.x * obbRectWidth / length, obbVector.z * obbRectWidth / length);
            Vector2Int64 heightVec = new Vector2Int64(obbVector.z * obbRectHeight / length, -obbVector.x * obbRectHeight / length);

            // For LEFT_TOP, startPosition is the first corner. Example: obbVector (1,0), width 10,
            // height 4 and start (0,0) give corners (0,0), (10,0), (10,-4), (0,-4).
            if (positionType == RectPositionType.LEFT_TOP)
            {
                ObbRectPositions[0] = startPosition;
                ObbRectPositions[1] = Vector2Int64.Add(ObbRectPositions[0], widthVec);
                ObbRectPositions[2] = Vector2Int64.Add(ObbRectPositions[1], heightVec);
                ObbRectPositions[3] = Vector2Int64.Add(ObbRectPositions[0], heightVec);
            }
            else if (positionType == RectPositionType.LEFT_CENTER)
            {
                // The first corner is moved back half a heightVec, which makes startPosition the
                // midpoint of the edge from corner 0 to corner 3.
                Vector2Int64 offsetByStart = new Vector2Int64(-obbVector.z * obbRectHeight / length / 2, obbVector.x * obbRectHeight / length / 2);
                ObbRectPositions[0] = Vector2Int64.Add(startPosition, offsetByStart);
                ObbRectPositions[1] = Vector2Int64.Add(ObbRectPositions[0], widthVec);
                ObbRectPositions[2] = Vector2Int64.Add(ObbRectPositions[1], heightVec);
                ObbRectPositions[3] = Vector2Int64.Add(ObbRectPositions[0], heightVec);
            }
            else if (positionType == RectPositionType.CENTER)
            {
                // The first corner is moved back half of each edge vector, which makes
                // startPosition the centre of the box.
                Vector2Int64 offsetByWidth = new Vector2Int64(-obbVector.x * obbRectWidth / length / 2, -obbVector.z * obbRectWidth / length / 2);
                Vector2Int64 offsetByHeight = new Vector2Int64(-obbVector.z * obbRectHeight / length / 2, obbVector.x * obbRectHeight / length / 2);
                ObbRectPositions[0] = Vector2Int64.Add(startPosition, offsetByWidth);
                ObbRectPositions[0] = Vector2Int64.Add(ObbRectPositions[0], offsetByHeight);
                ObbRectPositions[1] = Vector2Int64.Add(ObbRectPositions[0], widthVec);
                ObbRectPositions[2] = Vector2Int64.Add(ObbRectPositions[1], heightVec);
                ObbRectPositions[3] = Vector2Int64.Add(ObbRectPositions[0], heightVec);
            }

            bool bIsCollide = true;
            
            // Four axes are tested: world x and z, where the rect's ranges are read directly from
            // its corners, then the box's two edge directions. The first axis with a gap returns
            // false.
            Vector2Int64[] projectAxis = new Vector2Int64[] { new Vector2Int64(1, 0), new Vector2Int64(0, 1) };
            Vector2Int64[] otherAxis = new Vector2Int64[] { widthVec, heightVec };
            long[] rectRange = new long[] { rectPositions[0].x, rectPositions[1].x };
            // Axis (1,0) has length 1, so the box's projection is just its x range and compares
            // directly with the rect's.
            long[] obbPojectRange = CaculateProjectRange(ObbRectPositions, projectAxis[0]);

            bIsCollide = ProjectRangesIsIntersect(rectRange, obbPojectRange);
            if (!bIsCollide)
            {
                return bIsCollide;
            }
            // The rect's z range, with the low end taken from the bottom corner.
            rectRange = new long[] { rectPositions[3].z, rectPositions[0].z };
            obbPojectRange = CaculateProjectRange(ObbRectPositions, projectAxis[1]);
            bIsCollide = ProjectRangesIsIntersect(rectRange, obbPojectRange);
            if (!bIsCollide)
            {
                return bIsCollide;
            }

            for (int i = 0; i < 2; i++)
            {
                // A zero-length edge vector projects every point to 0 and so can never separate.
                rectRange = CaculateProjectRange(rectPositions, otherAxis[i]);
                obbPojectRange = CaculateProjectRange(ObbRectPositions, otherAxis[i]);

                bIsCollide = ProjectRangesIsIntersect(rectRange, obbPojectRange);
                if (!bIsCollide)
                {
                    break;
                }
            }

            return bIsCollide;
        }

        /// <summary>
        /// 圆形是否与OBB规则矩形碰撞
        /// </summary>
        public static bool IsCircleCollideOBBRect(CircleInt64 circle, Vector2Int64 vector, Vector2Int64 startPosition, long obbRectWidth, long obbRectHeight, RectPositionType positionType)
        {
            // Tests the circle's bounding square, so a box touching only a corner of that square
            // still counts as a hit.
            RectInt64 squre = circle.GetExternalSquare();
            return IsRectCollideOBBRect(squre, vector, startPosition, obbRectWidth, obbRectHeight, positionType);
        }
        
        /// <summary>
        /// 圆形与扇形碰撞
        /// </summary>
        /// <param name="circle">碰撞的圆</param>
        /// <param name="startPoint">扇形起始圆心</param>
        /// <param name="endPoint">扇形终止圆心</param>
        /// <param name="radiusOfBig">扇形大半径</param>
        /// <param name="radiusOfSmall">扇形小半径</param>
        /// <param name="halfBottomBig">扇形半底边</param>
        public static bool IsCircleCollideSector(CircleInt64 circle, Vector2Int64 startPoint, Vector2Int64 endPoint, long radiusOfBig, long radiusOfSmall, long halfBottomBig)
        {
            //如果外接正方形完全不进入扇形
            long circleCenterDisToEndPoint = Vector2Int64.Distance(circle.GetCircleCenter(), endPoint);
            // Beyond radiusOfBig plus the circle radius from the apex endPoint, nothing can touch.
            if (circleCenterDisToEndPoint > circle.radius + radiusOfBig)
            {
                return false;
            }
            //如果外接正方形完全内部的小扇形
            if (circleCenterDisToEndPoint + circle.radius < radiusOfSmall)
            { 
                // The whole circle lies within radiusOfSmall of endPoint, in the hollow of the
                // sector.
                return false;
            }
            //终点扇形圆心点位于圆形外接正方形之内
            if (circle.GetExternalSquare().IsContainPoint(endPoint))
            {
                // The apex inside the bounding square counts as a hit without an angle check;
                // corner angles seen from inside the square would span every direction.
                return true;
            }

            //计算扇形四个角的点
            Vector2Int64 effectVec = Vector2Int64.Sub(endPoint, startPoint);      //作用力向量
            // effectVec runs from startPoint to endPoint and sets the facing. The sector's angular
            // edges come from the two corners of its far base: endPoint plus effectVec scaled to
            // radiusOfBig, then plus or minus halfBottomBig sideways.
            long effectVecLength = effectVec.Length();

            Vector2Int64 normalVer1 = new Vector2Int64(-effectVec.z * halfBottomBig / effectVecLength, effectVec.x * halfBottomBig / effectVecLength);       //平面向量
            Vector2Int64 normalVer2 = new Vector2Int64(effectVec.z * halfBottomBig / effectVecLength, -effectVec.x * halfBottomBig / effectVecLength);

            Vector2Int64 bigOffVec = new Vector2Int64(effectVec.x * radiusOfBig / effectVecLength, effectVec.z * radiusOfBig / effectVecLength);
            Vector2Int64 bigCenterPoint = Vector2Int64.Add(endPoint, bigOffVec);

            Vector2Int64[] bigSectorPoint = new Vector2Int64[2];
            bigSectorPoint[0] = Vector2Int64.Add(bigCenterPoint, normalVer1);
            bigSectorPoint[1] = Vector2Int64.Add(bigCenterPoint, normalVer2);

            //计算角度区域 去掉半径的影响
            long[] angleRange = new long[2];
            // Example: start (0,0), end (10,0), radiusOfBig 20 and halfBottomBig 5 give far
            // corners (30,5) and (30,-5). Seen from endPoint, their angles are 250 and 4000, which
            // normalize to [4000,4250].
            angleRange[0] = Vector2Int64.Sub(bigSectorPoint[0], endPoint).Angle();
            angleRange[1] = Vector2Int64.Sub(bigSectorPoint[1], endPoint).Angle();

            // Ordered low to high, as TransformToStandAngleRange expects.
            if (angleRange[0] > angleRange[1])
            {
                long temp = angleRange[0];
                angleRange[0] = angleRange[1];
                angleRange[1] = temp;
            }

            angleRange = TransformToStandAngleRange(angleRange);

            //计算圆外接正方形的角度范围
            Vector2Int64[] circlePointList = circle.GetExternalSquarePointList();
            long[] circleRange = new long[2];
            // The circle's angular range is the min and max of its bounding square's corner angles
            // seen from endPoint.
            circleRange[0] = Vector2Int64.Sub(circlePointList[0], endPoint).Angle();
            circleRange[1] = circleRange[0];

            for (int i = 1; i < circlePointList.Length; i++)
            {
                long tempAngle = Vector2Int64.Sub(circlePointList[i], endPoint).Angle();
                if (tempAngle < circleRange[0])
                { 
                    circleRange[0] = tempAngle;
                }

                if (tempAngle > circleRange[1])
                {
                    circleRange[1] = tempAngle;
                }
            }

            // A span over a half turn means the corners straddle angle zero; the angles of the
            // list's first and fourth points are then used as the pair, and
            // TransformToStandAngleRange settles which way round.
            if (circleRange[1] - circleRange[0] > Vector2Int64.RightAngle * 2)
            {
                circleRange[0] = Vector2Int64.Sub(circlePointList[0], endPoint).Angle();
                circleRange[1] = Vector2Int64.Sub(circlePointList[3], endPoint).Angle();
            }

            circleRange = TransformToStandAngleRange(circleRange);

            //圆形外接正方形的角度是否与扇形角度范围相交
            bool bIsCollide = AngleRangeIsIntersect(angleRange, circleRange);

            return bIsCollide;
        }

        /// <summary>
        /// 圆形是否与梯形碰撞
        /// </summary>
        public static bool IsCircleCollideTraipzoid(CircleInt64 circle, Vector2Int64 startPoint, Vector2Int64 endPoint, long radiusOfBig, long radiusOfSmall, long halfBottomBig, long halfBottomSmall)
        {
            //虽然是细长梯形，但还是先判断
            RectInt64 squre = circle.GetExternalSquare();
            // Bounding square again, so hits at its corners outside the circle are also reported.
            return IsRectCollideTraipzoid(squre, startPoint, endPoint, radiusOfBig, radiusOfSmall, halfBottomBig, halfBottomSmall);
        }

        /// <summary>
        /// 矩形是否与梯形碰撞
        /// </summary>
        public static bool IsRectCollideTraipzoid(RectInt64 rect, Vector2Int64 startPoint, Vector2Int64 endPoint, long radiusOfBig, long radiusOfSmall, long halfBottomBig, long halfBottomSmall)
        {
            //求出待检测矩形的四个顶点
            Vector2Int64[] rectPositions = new Vector2Int64[4];
            rectPositions[0].x = rect.x;
            rectPositions[0].z = rect.z;

            rectPositions[1].x = rect.x + rect.width;
            rectPositions[1].z = rect.z;

            rectPositions[2].x = rect.x + rect.width;
            rectPositions[2].z = rect.z - rect.height;

            rectPositions[3].x = rect.x;
            rectPositions[3].z = rect.z - rect.height;

            // World axes; the rect's ranges on them are read straight from its corners.
            Vector2Int64[] proAxisList = new Vector2Int64[] { new Vector2Int64(1, 0), new Vector2Int64(0, 1) };
            
            //求出OBB规则矩形
            Vector2Int64 effectVec = Vector2Int64.Sub(endPoint, startPoint);      //作用力向量
            long effectVecLength = effectVec.Length(); 

            // Perpendiculars to effectVec scaled to each half base: the vectors ending in 1 turn
            // left, (-z,x), and those ending in 2 turn right.
            Vector2Int64 normalVer1small = new Vector2Int64(-effectVec.z * halfBottomSmall / effectVecLength, effectVec.x * halfBottomSmall / effectVecLength);       //平面向量
            Vector2Int64 normalVer2small = new Vector2Int64(effectVec.z * halfBottomSmall / effectVecLength, -effectVec.x * halfBottomSmall / effectVecLength);

            Vector2Int64 normalVer1big = new Vector2Int64(-effectVec.z * halfBottomBig / effectVecLength, effectVec.x * halfBottomBig / effectVecLength);       //平面向量
            Vector2Int64 normalVer2big = new Vector2Int64(effectVec.z * halfBottomBig / effectVecLength, -effectVec.x * halfBottomBig / effectVecLength);

            Vector2Int64 smallOffVec = new Vector2Int64(effectVec.x * radiusOfSmall / effectVecLength, effectVec.z * radiusOfSmall / effectVecLength);
            Vector2Int64 bigOffVec = new Vector2Int64(effectVec.x * radiusOfBig / effectVecLength, effectVec.z * radiusOfBig / effectVecLength);
            // The short base is centred radiusOfSmall beyond endPoint along effectVec, and the
            // long base radiusOfBig beyond it.
            Vector2Int64 smallCenterPoint = Vector2Int64.Add(endPoint, smallOffVec);
            Vector2Int64 bigCenterPoint = Vector2Int64.Add(endPoint, bigOffVec);

            // Corners run small-left, big-left, big-right, small-right. Example: start (0,0), end
            // (10,0), radiusOfSmall 0, radiusOfBig 20, halfBottomSmall 2 and halfBottomBig 6 give
            // (10,2), (30,6), (30,-6), (10,-2).
            Vector2Int64[] traipzoidPoint = new Vector2Int64[4];
            traipzoidPoint[0] = Vector2Int64.Add(smallCenterPoint, normalVer1small);
            traipzoidPoint[1] = Vector2Int64.Add(bigCenterPoint, normalVer1big);
            traipzoidPoint[2] = Vector2Int64.Add(bigCenterPoint, normalVer2big);
            traipzoidPoint[3] = Vector2Int64.Add(smallCenterPoint, normalVer2small);

            //分离轴法计算碰撞区域
            Vector2Int64 sideOne = Vector2Int64.Sub(traipzoidPoint[0], traipzoidPoint[1]);
            Vector2Int64 sideTwo = Vector2Int64.Sub(traipzoidPoint[2], traipzoidPoint[3]);

            // effectVec is normal to both parallel bases, and each slanted side turned a quarter
            // turn gives its normal. With the two world axes, this covers every edge normal of
            // both convex shapes, as the separating axis theorem needs.
            Vector2Int64[] proAxisListOfTrip = new Vector2Int64[] { effectVec, new Vector2Int64(-sideOne.z, sideOne.x), new Vector2Int64(-sideTwo.z, sideTwo.x) };

            //采用分离轴公理判断碰撞，一轴无交集则表明没有碰撞
            bool bIsCollide = true;
            long[] rectRange = new long[] { rectPositions[0].x, rectPositions[1].x };
            long[] traipzoidRange = CaculateProjectRange(traipzoidPoint, proAxisList[0]);

            // The first axis with a gap ends the test with false.
            bIsCollide = ProjectRangesIsIntersect(rectRange, traipzoidRange);
            if (!bIsCollide)
            {
                //分离轴判断结束
                return bIsCollide;
            }
            rectRange = new long[] { rectPositions[3].z, rectPositions[0].z };
            traipzoidRange = CaculateProjectRange(traipzoidPoint, proAxisList[1]);
            bIsCollide = ProjectRangesIsIntersect(rectRange, traipzoidRange);
            if (!bIsCollide)
            {
                //分离轴判断结束
                return bIsCollide;
            }

            //遍历分离轴
            for (int i = 0; i < 3; i++)
            {
                rectRange = CaculateProjectRange(rectPositions, proAxisListOfTrip[i]);
                traipzoidRange = CaculateProjectRange(traipzoidPoint, proAxisListOfTrip[i]);

                bIsCollide = ProjectRangesIsIntersect(rectRange, traipzoidRange);
                if (!bIsCollide)
                {
                    //分离轴判断结束
                    break;
                }
            }
            return bIsCollide;
        }

        /// <summary>
        /// 圆形是否与两个同心圆的圆环碰撞
        /// </summary>
        public static bool IsCircleCollideConcentricCircles(CircleInt64 circle, Vector2Int64 centerPositionOfCircles, long radiusOfBig, long radiusOfSmall)
        {
            // Compares squared distances, so no square root is needed; centres farther apart than
            // radiusOfBig plus the circle radius cannot touch.
            Vector2Int64 distanceDirec = Vector2Int64.Sub(circle.GetCircleCenter(), centerPositionOfCircles);
            float distance = distanceDirec.x * distanceDirec.x + distanceDirec.z * distanceDirec.z;
            float radiusDis = radiusOfBig + circle.radius;

            radiusDis *= radiusDis;
            if (distance > radiusDis)
            {
                return false; ;
            }

            //内部区域计算操作
            if (radiusOfSmall > 0)
            {
                // The circle misses only if it fits wholly in the hole, at a distance below
                // radiusOfSmall minus its radius; a circle at least as large as the hole clamps to
                // 0 and never fits. Example: radius 2 at distance 3 with radiusOfSmall 10 gives 9
                // < 64, so false.
                float distanceSmall = radiusOfSmall - circle.radius;
                if (distanceSmall < 0)
                    distanceSmall = 0;
                distanceSmall *= distanceSmall;
                if (distance < distanceSmall)
                    return false;
            }

            // Both comparisons are strict, so exactly touching either boundary counts as a hit.
            return true;
        }
	}
}
