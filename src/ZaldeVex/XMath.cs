/*
 * Static geometry and random-choice helpers for Unity: sector containment in 2D and on the XZ
 * plane, projecting a point onto a line, quadratic Bezier evaluation, ray-to-rectangle hits, angle
 * normalization, approximate distances, weighted index picking and tolerance comparisons. The
 * sector tests pass a squared radius and a cosine down to one private check, so no square root or
 * arccos is taken. The rectangle test runs the line solver once per edge and keeps the nearest hit
 * ahead of the start. All helpers are static and keep no shared state.
 */
using UnityEngine;

namespace ZaldeVex
{
    public class XMath
    {
        public XMath() { }

        // 点是否在2d扇形区域中
        public static bool IsPoint2InSector2(Vector2 pt,Vector2 sectorCenter,Vector2 sectorDir,float angelDegree,float radius)
        {
            Vector2 unitSectorDir = sectorDir.normalized;
            return IsPointInSector(sectorCenter.x, sectorCenter.y, unitSectorDir.x, unitSectorDir.y, radius*radius,Mathf.Cos(angelDegree * Mathf.Deg2Rad), pt.x, pt.y);
        }

        // 点是否在3d扇形区域XZ平面(注：不考虑高低)
        public static bool IsPoint3InSector3(Vector3 pt, Vector3 sectorCenter, Vector3 sectorDir, float angelDegree, float radius)
        {
            // Height is dropped by mapping x,z onto a Vector2, so a point far above or below the
            // sector still passes.
            Vector2 pt2=new Vector2(pt.x,pt.z);
            Vector2 sectorCenter2 = new Vector2(sectorCenter.x, sectorCenter.z);
            Vector2 sectorDir2 = new Vector2(sectorDir.x,sectorDir.z);

            return IsPoint2InSector2(pt2, sectorCenter2, sectorDir2, angelDegree, radius);
        }

        // 点投影到制定直线
        public static Vector3 ProjectPointOnLine(Vector3 point, Vector3 lineStartPoint, Vector3 lineDirNormalized)
        {
            Vector3 vecV1 = point - lineStartPoint;
            float proj = Vector3.Dot(vecV1, lineDirNormalized);
            Vector3 ret = lineStartPoint + lineDirNormalized * proj;

            return ret;
        }
        // 点到直线的距离的平方
        public static float SquaredDistancePointToLine(Vector3 point, Vector3 lineStartPoint, Vector3 lineDirNormalized)
        {
            Vector3 projPoint = ProjectPointOnLine(point, lineStartPoint, lineDirNormalized);
            return (point - projPoint).sqrMagnitude;
        }

        //特定的二阶贝塞尔曲线计算
        //pMid为1个控制点
        public static Vector2 BazierPositionLerp2(Vector2 p0, Vector2 pMid, Vector2 p1, float t)
        {
            // t is clamped to [0,1]; the weights are the quadratic Bernstein terms, e.g. t=0.5
            // gives 0.25, 0.5, 0.25, which sum to 1.
            if (t < 0f)
            {
                t = 0f;
            }
            if (t > 1f)
            {
                t = 1f;
            }
            float weight0 = (1f - t) * (1f - t);
            float weight1 = 2 * t * (1f - t);
            float weight2 = t * t;
            return new Vector2(weight0 * p0.x + weight1 * pMid.x + weight2 * p1.x, weight0 * p0.y + weight1 * pMid.y + weight2 * p1.y);
        }

        /// <summary>
        /// De Casteljau form: the two first-level lerps give both the point on the curve and, by
        /// their difference, the tangent, so position matches BazierPositionLerp2 for the same t.
        /// </summary>
        public static void BazierLerp2(Vector2 p0, Vector2 pMid, Vector2 p1, float t, out Vector2 position, out Vector2 direction)
        {
            if (t < 0f)
            {
                t = 0f;
            }
            if (t > 1f)
            {
                t = 1f;
            }
            Vector2 pos0 = LinearLerp2(p0, pMid, t);
            Vector2 pos1 = LinearLerp2(pMid, p1, t);
            direction = pos1 - pos0;
            // If both intermediate points coincide, Unity's Normalize leaves a zero vector, so
            // direction can be zero.
            direction.Normalize();
            position = LinearLerp2(pos0, pos1, t);
        }

        /// <summary>
        /// Returns only the unit tangent from the same construction as BazierLerp2.
        /// </summary>
        public static Vector2 BazierForwardLerp2(Vector2 p0, Vector2 pMid, Vector2 p1, float t)
        {
            if (t < 0f)
            {
                t = 0f;
            }
            if (t > 1f)
            {
                t = 1f;
            }
            Vector2 position0 = LinearLerp2(p0, pMid, t);
            Vector2 position1 = LinearLerp2(pMid, p1, t);
            Vector2 dir2 = position1 - position0;
            dir2.Normalize();
            return dir2;
        }

        public static Vector2 LinearLerp2(Vector2 from, Vector2 to, float t)
        {
            // Only the upper bound is clamped; a negative t extrapolates behind from.
            if (t > 1f)
            {
                t = 1f;
            }
            return new Vector2(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t);
        }

        public static Vector3 LinearLerp3(Vector3 from, Vector3 to, float t)
        {
            if (t > 1f)
            {
                t = 1f;
            }
            return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
        }

        public static bool LineIntersectsWithRect(Vector2 p0, Vector2 p1, Vector2 topLeft, Vector2 bottomRight, out Vector2 intersectPos)
        {
            Vector2 v0 = p1 - p0;
            v0.Normalize();

            intersectPos = Vector2.zero;

            Vector2 v1;

            // 2---1
            // |   |
            // 3---0
            Vector2[] rectPtAry = new Vector2[4] { topLeft, topLeft, bottomRight, bottomRight };
            Vector2[] ineterscPtAry = new Vector2[4] { Vector2.right, Vector2.down, Vector2.up, Vector2.left };

            // Starts at a huge value so the first accepted hit always wins.
            float minDist = int.MaxValue;
            bool bFind = false;

            for (int i = 0; i < 4; ++i)
            {
                // Edges are paired with their corners so each line runs along one side: topLeft
                // going right and down, bottomRight going up and left.
                if (LineIntersects(p0, v0, rectPtAry[i], ineterscPtAry[i], out v1))
                {
                    Vector2 forward = v1 - p0;
                    // A hit counts only if its offset from p0 has the same sign per axis as the
                    // ray direction, i.e. it lies ahead of p0, not behind.
                    if (forward.x * v0.x >= 0 && forward.y * v0.y >= 0)
                    {
                        float dis = FastDistanceV2(p0,v1);
                        if (dis < minDist)
                        {
                            minDist = dis;
                            intersectPos = v1;
                            bFind = true;
                        }
                    }
                }
            }

            return bFind;
        }

        /// <summary>
        /// Solves the two infinite lines in slope-intercept form. Example: from (0,0) dir (1,1)
        /// gives k1=1, b1=0; from (0,2) dir (1,-1) gives k2=-1, b2=2; x=(2-0)/(1+1)=1, y=1.
        /// </summary>
        public static bool LineIntersects(Vector2 from1, Vector2 dir1, Vector2 from2, Vector2 dir2, out Vector2 intersectPos)
        {
            intersectPos = new Vector2();

            // Identical directions are treated as parallel: false is returned and the output holds
            // the midpoint of the two starts.
            if (dir1 == dir2)
            {
                intersectPos.x = (from1.x + from2.x) / 2;
                intersectPos.y = (from1.y + from2.y) / 2;
                return false;
            }
            // A vertical first line fixes x at its start, and y comes from the second line's
            // equation.
            if (dir1.x == 0)
            {
                intersectPos.x = from1.x;
                intersectPos.y = (dir2.y / dir2.x) * (intersectPos.x - from2.x) + from2.y;
                return true;
            }
            if (dir2.x == 0)
            {
                intersectPos.x = from2.x;
                intersectPos.y = (dir1.y / dir1.x) * (intersectPos.x - from1.x) + from1.y;
                return true;
            }

            float k1 = dir1.y / dir1.x;
            float k2 = dir2.y / dir2.x;
            float b1 = from1.y - k1 * from1.x;
            float b2 = from2.y - k2 * from2.x;

            // Equal slopes with different directions, such as opposite rays, are still parallel
            // and report no hit.
            if (k1 == k2)
                return false;

            intersectPos.x = (b2 - b1) / (k1 - k2);
            intersectPos.y = k1 * intersectPos.x + b1;

            return true;
        }


        //角度制[0,360)
        public static float FixedAngle(float angle)
        {
            // Steps by 360 until in range, e.g. 725 gives 5 and -30 gives 330; the loop count
            // grows with the input's size.
            if (angle >= 360)
            {
                for (; angle >= 360; angle -= 360)
                { }
                return angle;
            }
            else if (angle < 0)
            {
                for (; angle < 0; angle += 360)
                { }
                return angle;
            }
            else
                return angle;
        }

        //将欧拉角Y角度转换为xz平面直角坐标系上的夹角
        public static float ConvertFromYEulerAngleToXZAngle(float angle)
        {
            // Maps a Unity yaw, 0 along +Z and turning clockwise seen from above, to an angle from
            // +X turning counterclockwise: yaw 0 gives 90, yaw 90 gives 0.
            return 90 - angle;
        }

        // 点是否在扇形区域中
        static bool IsPointInSector(float cx, float cy, float ux, float uy, float squaredR, float cosTheta, float px, float py)
        {
            // 距离约束
            float dx = px - cx;
            float dy = py - cy;
            // Squared distance is compared with squared radius, so points exactly on the rim count
            // as inside.
            float len = dx * dx + dy * dy;
            if (len > squaredR)
            {
                return false;
            }

            // 角度约束
            float dotProduct = dx * ux + dy * uy;

            // The test is dot/sqrt(len) > cosTheta. Squaring keeps the order only when both sides
            // are nonnegative and flips it when both are negative, hence the two branches.
            if (dotProduct >= 0 && cosTheta >= 0)  // 判断象限是否相同
            {
                // A point exactly at the center has len 0 and fails here, so with a sector
                // narrower than 180 degrees the center itself is outside.
                return dotProduct * dotProduct > len * cosTheta * cosTheta; // 两点积平方与单位矢量长度乘积平方比较，如果大于则夹角小于cosTheta
            }
            else if(dotProduct < 0 && cosTheta < 0)
            {
                return dotProduct * dotProduct < len * cosTheta * cosTheta;
            }

            // Mixed signs: a point in front when cosTheta < 0 (wide sector) is inside, and a point
            // behind when cosTheta >= 0 is outside.
            return dotProduct >= 0;
        }

        public static float GetGroundHitYPos(Vector3 pos)
        {
            // The sphere of radius 0.05 is cast straight down from y=100 for 200 units, reaching
            // y=-100; pos.y is ignored and 10 is returned when nothing is hit.
            float kDis = 200.0f;
            Vector3 kStart = new Vector3(pos.x, 100.0f, pos.z);
            float kSize = 0.05f;
            RaycastHit kHit;
            if (Physics.SphereCast(kStart, kSize, Vector3.up * -1, out kHit, kDis))
            {
                return kHit.point.y;
            }
            return 10.0f;
        }

        // 快速距离计算
        public static float FastDistanceV2(Vector2 p0, Vector2 p1)
        {
            // Octagonal approximation, max + 0.375*min: for (3,4) it gives 7 - 3*0.625 = 5.125
            // against the exact 5.
            float dx = p0.x - p1.x;
            float dy = p0.y - p1.y;

            dx = Mathf.Abs(dx);
            dy = Mathf.Abs(dy);

            float min = Mathf.Min(dx, dy);
            return dx + dy - min / 2 - min / 4 + min / 8;
        }

        // 快速距离计算
        public static float FastDistanceXY(Vector3 p0, Vector3 p1)
        {
            float dx = p0.x - p1.x;
            float dy = p0.y - p1.y;

            dx = Mathf.Abs(dx);
            dy = Mathf.Abs(dy);

            float min = Mathf.Min(dx, dy);
            return dx + dy - min / 2 - min / 4 + min / 8;
        }

        public static float FastDistanceXZ(Vector3 p0, Vector3 p1)
        {
            float dx = p0.x - p1.x;
            float dy = p0.z - p1.z;

            dx = Mathf.Abs(dx);
            dy = Mathf.Abs(dy);

            float min = Mathf.Min(dx, dy);
            return dx + dy - min / 2 - min / 4 + min / 8;
        }

        /// <summary>
        /// Picks an index among the first count entries with chance proportional to its weight;
        /// count must not exceed the array length.
        /// </summary>
        public static int GetRandomIndex(int[] proportion_ary, int count)
        {
            if (count == 0)
            {
                return -1;
            }

            int proportion = 0;
            for (int ix = 0; ix < count; ++ix)
            {
                proportion += proportion_ary[ix];
            }

            if (proportion == 0)
            {
                // All-zero weights fall back to a uniform pick.
                return UnityEngine.Random.Range(0, count);
            }


            // rnd lies in [1, total]; with weights {2,0,3}, rnd 1-2 gives 0 and 3-5 gives 2, and
            // the zero-weight entry is never reached first.
            int rnd = UnityEngine.Random.Range(0, proportion) + 1;
            int sum = 0;
            for (int ix = 0; ix < count; ++ix)
            {
                sum += proportion_ary[ix];
                if (sum > 0 && rnd <= sum)
                {
                    return ix;
                }
            }
            return -1;
        }

        //采用Vector3的叉积法计算
        public static float VectorAngle(Vector2 from, Vector2 to)
        {
            float angle;
            // Both Vector2 arguments widen to Vector3 with z=0, so only cross.z is nonzero; a
            // positive z means to is counterclockwise from from.
            Vector3 cross = Vector3.Cross(from, to);
            angle = Vector2.Angle(from, to);
            // Negating counterclockwise angles makes the result clockwise: from (1,0) to (0,1)
            // gives 90, then -90, normalized to 270.
            angle = cross.z>0?-angle:angle;
            angle =  FixedAngle(angle);

            return angle;
        }
        public static float VectorAngle(Vector2 dir)
        {
            return VectorAngle(new Vector2(1, 0), dir);
        }

        public static float VectorAngleXY(Vector3 dir)
        {
            // The Vector3 converts to a Vector2 keeping x and y and dropping z.
            return VectorAngle(new Vector2(1, 0), dir);
        }

        public static void Swap<T>(ref T a, ref T b)
        {
            T tmp = a;
            a = b;
            b = tmp;
        }

        public static void SwapXY(ref Vector2Int v)
        {
            int tmp = v.x;
            v.x = v.y;
            v.y = tmp;
        }

        public static bool IsEqual01(float a, float b)
        {
            float c = a - b;
            // The tolerance is strict, so a difference of exactly 0.01 counts as not equal.
            if (c < 0.01f && c > -0.01f)
            {
                return true;
            }
            return false;
        }

        public static bool IsEqual01(Vector2 a, Vector2 b)
        {
            return IsEqual01(a.x, b.x) && IsEqual01(a.y, b.y);
        }
    }
}
