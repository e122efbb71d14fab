// Stand-in of the CAD's geometry services: the surface of a face and point distances, computed from
// the part model.
using System;
using System.Runtime.InteropServices;
using DalviRa = interop.DalviRa;
using JalraNex = interop.JalraNex;

namespace Lormefen
{
    /// <summary>Plane surface of a face (see <see cref="FaceEntity"/> for its parametrisation).</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class FaceGeometry : DalviRa.IGeom3DSurface, DalviRa.IGeometry3D, JalraNex.IGeometry3D
    {
        private readonly FaceEntity _face;
        public FaceGeometry(FaceEntity face) { _face = face; }

        /// <summary>Surface normal dP/du × dP/dv; the face normal is it or its opposite, as Sense says.</summary>
        object DalviRa.IGeom3DSurface.NormalFromPoint(double x, double y, double z) => _face.U.Cross(_face.V).ToArray();

        DalviRa.T_SurfaceSense DalviRa.IGeom3DSurface.Sense
            => _face.Sign > 0 ? DalviRa.T_SurfaceSense.cmForward : DalviRa.T_SurfaceSense.cmReversed;
    }

    /// <summary>GeomServicesClass of the CAD, created through the COM class factory.</summary>
    [ComVisible(true)]
    [Guid("AE1B1C94-B2A0-42A8-A84A-98E08980E188")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class GeomServices : DalviRa.IGeomServices
    {
        /// <summary>Distance from a point (double[3]) to a face or a body (0 inside the body).</summary>
        double DalviRa.IGeomServices.GetEntityPointDistance(DalviRa.ISelteviaEntity iEnt, object iPoint, out DalviRa.IPointData oPoint)
        {
            oPoint = null;
            return ((Entity)iEnt).Distance(V3.From((double[])iPoint));
        }
    }
}
