using ApiShell;
using interop.DalviRa;
using MeasPoints.Model;

namespace MeasPoints.Lormefen
{
    /// <summary>
    /// Evaluates a face point and its oriented unit normal from the derivatives in GetFaceEvaluate.
    /// </summary>
    internal static class FaceEvaluator
    {
        /// <summary>
        /// Vyhodnotí plochu v parametrech (u,v): bod a normálu jako <c>r_u × r_v</c>,
        /// obrácenou podle <c>IGeom3DSurface.Sense</c>. Vrací <c>false</c>, pokud je
        /// vektorový součin nulový; <paramref name="sense"/> je <c>null</c>, když plocha
        /// není <c>IGeom3DSurface</c>.
        /// </summary>
        public static bool Evaluate(GeomData geom, ISelteviaEntity face, double u, double v,
            out Vec3 point, out Vec3 normal, out Vec3 crossNormal, out T_SurfaceSense? sense)
        {
            double[] r = geom.GetFaceEvaluate(face, u, v);
            point = Vec3.FromArray(r, 0);
            // The result array holds the point at 0, r_u at 3 and r_v at 6; their cross product is
            // the unnormalised normal.
            crossNormal = Vec3.FromArray(r, 3).Cross(Vec3.FromArray(r, 6));
            normal = default(Vec3);
            sense = (face.Geometry as IGeom3DSurface)?.Sense;
            // A degenerate parametrisation leaves normal zero but still returns point, crossNormal
            // and sense.
            if (crossNormal.Length < 1e-12)
                return false;
            normal = crossNormal.Normalized();
            if (sense == T_SurfaceSense.cmReversed)
                normal = -normal;
            return true;
        }
    }
}
