namespace ZaldeVex
{
    public static class XMathExtension
    {
        /// <summary>
        /// The angle brought into [0,360).
        /// </summary>
        public static float FixedAngle(this float angle)
        {
            return XMath.FixedAngle(angle);
        }
    }
}
