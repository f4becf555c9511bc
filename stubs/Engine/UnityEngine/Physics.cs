// Stand-in for UnityEngine.Physics, RaycastHit and RectTransformUtility (Unity engine):
// there is no physics scene, so casts hit nothing; screen/rect conversions use the camera's
// plain mapping (Camera.cs), or the identity when no camera is given (overlay canvases).
namespace UnityEngine
{

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Transform transform => null;
    }

    public static class Physics
    {
        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hit, float maxDistance = float.PositiveInfinity) { hit = default; return false; }
    }

    public static class RectTransformUtility
    {
        static Vector3 ToWorld(Vector2 screen, Camera cam, Transform plane)
        {
            if (cam == null) return new Vector3(screen.x, screen.y, plane.position.z);
            Vector3 w = cam.ScreenToWorldPoint(new Vector3(screen.x, screen.y, 0f));
            return new Vector3(w.x, w.y, plane.position.z);
        }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(ToWorld(screenPoint, cam, rect));
            return true;
        }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) => cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint);
    }
}
