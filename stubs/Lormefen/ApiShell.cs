// Stand-in of the CAD's ApiShell helper library: the running application and geometry queries on
// the active part, answered from the stand-in's part model.
using System;
using System.Drawing;
using DalviRa = interop.DalviRa;
using JalraNex = interop.JalraNex;
using MeldeZa = interop.MeldeZa;

namespace ApiShell
{
    public sealed class ApiShellApp
    {
        public static ApiShellApp Instance { get; } = new ApiShellApp();

        /// <summary>The running application, the same object AppAccess hands out.</summary>
        public object GetSelteviaApp() => Lormefen.LormefenApp.Current;
    }

    /// <summary>Geometry queries on the active document of an application.</summary>
    public sealed class GeomData
    {
        private readonly Lormefen.Part _part;

        public GeomData(JalraNex.IApplication app)
        {
            _part = ((Lormefen.LormefenApp)app).Document.Part;
        }

        /// <summary>Origin and axes of the active UCS, in model coordinates.</summary>
        public bool GetActiveUCSParameters(out double[] origin, out double[] xDir, out double[] yDir, out double[] zDir, out string name)
        {
            Lormefen.UcsEntity ucs = _part.ActiveUcs;
            origin = xDir = yDir = zDir = null;
            name = null;
            if (ucs == null) return false;
            origin = ucs.Origin.ToArray(); xDir = ucs.X.ToArray(); yDir = ucs.Y.ToArray(); zDir = ucs.Z.ToArray();
            name = ucs.Name;
            return true;
        }

        public bool GetUCSParameters(DalviRa.ISelteviaEntity ucsEntity, ref double[] origin, ref double[] xDir, ref double[] yDir, ref double[] zDir)
        {
            if (!(ucsEntity is Lormefen.UcsEntity ucs)) return false;
            origin = ucs.Origin.ToArray(); xDir = ucs.X.ToArray(); yDir = ucs.Y.ToArray(); zDir = ucs.Z.ToArray();
            return true;
        }

        public DalviRa.ISelteviaEntityList GetEntitiesListByFilter(MeldeZa.EntityEnumType type)
            => new Lormefen.EntityList(_part.Entities((JalraNex.EntityEnumType)type));

        public DalviRa.ISelteviaEntityList GetEntitiesRelatedByFilter(DalviRa.ISelteviaEntity entity, MeldeZa.EntityEnumType type)
            => new Lormefen.EntityList(((Lormefen.Entity)entity).Related((JalraNex.EntityEnumType)type));

        /// <summary>Box of an entity: min X, Y, Z then max X, Y, Z.</summary>
        public double[] GetEntity_Box_Param(DalviRa.ISelteviaEntity entity)
        {
            Lormefen.Box b = ((Lormefen.Entity)entity).Box;
            return b == null ? null : new[] { b.Min.X, b.Min.Y, b.Min.Z, b.Max.X, b.Max.Y, b.Max.Z };
        }

        public bool CheckIfFaceIsPlanar(DalviRa.ISelteviaEntity face) => face is Lormefen.FaceEntity;

        /// <summary>Colour of a face (its own, else its body's); 0 when found.</summary>
        public int GetEntityColor(JalraNex.ISelteviaEntity entity, ref Color color)
        {
            if (!(entity is Lormefen.FaceEntity face)) return 1;
            color = face.Color;
            return 0;
        }

        /// <summary>Point at (u, v) followed by dP/du and dP/dv.</summary>
        public double[] GetFaceEvaluate(DalviRa.ISelteviaEntity face, double u, double v)
            => ((Lormefen.FaceEntity)face).Evaluate(u, v);
    }
}
