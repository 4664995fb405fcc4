/*
 * Turns two angles in degrees into a unit-length direction, like a point on a sphere of radius 1.
 */
using UnityEngine;

namespace Sollevik.Core.Math
{
    public static class MathUtilities
    {
        public static Vector3 spherePosition(float x, float y)
        {
            x *= Mathf.Deg2Rad;
            y *= Mathf.Deg2Rad;
            // y is measured down from +y, so y = 0 gives (0, 1, 0) for any x; x then turns that
            // point around the y axis.
            return new Vector3(Mathf.Sin(y) * Mathf.Cos(x), Mathf.Cos(y), Mathf.Sin(y) * Mathf.Sin(x));
        }
    }
}
