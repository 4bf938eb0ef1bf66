/*
 * Converts g3 Vector3d values into Rhino points or vectors, copying x, y and z unchanged.
 */
using g3;

namespace Extensions
{
    static class g3Util
    {
        public static Rhino.Geometry.Point3d ToRhinoPoint(this Vector3d v)
        { return new Rhino.Geometry.Point3d(v.x, v.y, v.z); }

        /// <summary>
        /// Same copy as ToRhinoPoint, but typed as a direction instead of a location.
        /// </summary>
        public static Rhino.Geometry.Vector3d ToRhinoVector(this Vector3d v)
        { return new Rhino.Geometry.Vector3d(v.x, v.y, v.z); }
    }
}
