using UnityEngine;

public class BezierUtils {
    /// <summary>
    /// 获取两点 百分比的 贝塞尔曲线上的坐标 <see cref="http://en.wikipedia.org/wiki/B%C3%A9zier_curve"/>
    /// </summary>
    /// <param name="t">0-1的float百分比</param>
    /// <param name="p0">起点</param>
    /// <param name="p1">控制点</param>
    /// <param name="p2">终点</param>
    /// <returns>Vector3</returns>
    public static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2) {
        // Quadratic form (1-t)²·p0 + 2(1-t)t·p1 + t²·p2; t 0 gives p0, t 1 gives p2.
        float u = 1 - t;
        float tt = t * t;
        float uu = u * u;
        Vector3 p = uu * p0;
        p += 2 * u * t * p1;
        p += tt * p2;
        return p;
    }

    /// <summary>
    /// 获取贝塞尔曲线的path list
    /// </summary>
    /// <param name="startPoint">起点</param>
    /// <param name="controlPoint">控制点</param>
    /// <param name="endPoint">终点</param>
    /// <param name="segmentNum">分段数：决定返回List.count</param>
    /// <returns></returns>
    public static Vector3[] GetBeizerList(Vector3 startPoint, Vector3 controlPoint, Vector3 endPoint, int segmentNum) {
        // Holds segmentNum points from t = 1/segmentNum to 1, so the start point is left out and
        // the end point included; with 4 segments t is 0.25, 0.5, 0.75, 1.
        Vector3[] path = new Vector3[segmentNum];
        //除开起点到终点
        for (int i = 1; i <= segmentNum; i++) {
            float t = i / (float)segmentNum;
            Vector3 pixel = CalculateCubicBezierPoint(t, startPoint, controlPoint, endPoint);
            path[i - 1] = pixel;
        }
        return path;
    }
}
