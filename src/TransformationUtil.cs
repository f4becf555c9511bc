/*
 * Converts points between world space, screen space and a RectTransform's local UI space.
 * World-to-UI projects through the caller's camera to screen coordinates, then maps them into the
 * parent rect with the UI camera. UI-to-world goes the other way. The UI camera is looked up by
 * object name on first use and cached in a static field that all methods share.
 */
using UnityEngine;

public class TransformationUtil
{
    public static Camera KUICamera;

    public TransformationUtil()
    {
    }

    public static bool Transformation_WordToUI(RectTransform parent, Vector3 v3, Camera rendeCamera, out Vector2 v2)
    {
        v2 = Vector2.zero;
        // Storing the result in a Vector2 drops the depth, so only screen x and y reach the
        // conversion.
        Vector2 screenPos = rendeCamera.WorldToScreenPoint(v3);
        Transformation_ScreenToUI(parent, screenPos, out v2);
        return true;
    }

    public static bool Transformation_ScreenToUI(RectTransform parent, Vector3 v3, out Vector2 v2)
    {
        //(允许用于） 特殊UI屏幕转换
        if (KUICamera == null)
        {
            KUICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        }
        v2 = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parent, v3, KUICamera, out v2);
        return true;
    }

    public static Vector3 Transformation_UIToScreen(Vector2 v2)
    {
        //(允许用于） 特殊UI屏幕转换
        if (KUICamera == null)
        {
            KUICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        }
        var v3_X = KUICamera.WorldToScreenPoint(v2).x;
        var v3_Y = KUICamera.WorldToScreenPoint(v2).y;
        return new Vector3(v3_X, v3_Y, 0);
    }

    public static Vector3 Transformation_UIToWord(Vector2 v2, Camera rendeCamera, float z)
    {
        Vector3 V3 = Transformation_UIToScreen(v2);
        // ScreenToWorldPoint reads z as the distance in front of the camera, so z = 10 unprojects
        // onto a plane 10 units away.
        V3.z = z;
        V3 = rendeCamera.ScreenToWorldPoint(V3);
        return V3;
    }
}
