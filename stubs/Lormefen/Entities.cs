// Stand-in of the CAD's entities: bodies, faces, UCSs and picked points of the part, each answering
// the entity interface of every interop namespace that the add-in casts to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using DalviRa = interop.DalviRa;
using JalraNex = interop.JalraNex;
using MeldeZa = interop.MeldeZa;

namespace Lormefen
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract partial class Entity : JalraNex.ISelteviaEntity, DalviRa.ISelteviaEntity, MeldeZa.ISelteviaEntity
    {
        protected Entity(int id, JalraNex.EntityEnumType type) { ID = id; Type = type; }

        public int ID { get; }
        public JalraNex.EntityEnumType Type { get; }
        /// <summary>Box in model coordinates; null when the entity has none.</summary>
        public virtual Box Box => null;
        protected virtual object Geometry => null;

        /// <summary>Entities of a type that belong to this one (faces of a body, body of a face).</summary>
        public virtual IEnumerable<Entity> Related(JalraNex.EntityEnumType type) => Enumerable.Empty<Entity>();

        /// <summary>Distance from a point to the entity; 0 inside a body.</summary>
        public virtual double Distance(V3 p) => throw new NotSupportedException("Vzdálenost k entitě typu " + Type + " stand-in neumí.");

        int JalraNex.ISelteviaEntity.ID => ID;
        JalraNex.EntityEnumType JalraNex.ISelteviaEntity.Type => Type;
        JalraNex.IGeometry3D JalraNex.ISelteviaEntity.Geometry => Geometry as JalraNex.IGeometry3D;
        int JalraNex.ISelteviaEntity.IsOwnerWireBody() => 0;
        int DalviRa.ISelteviaEntity.ID => ID;
        DalviRa.EntityEnumType DalviRa.ISelteviaEntity.Type => (DalviRa.EntityEnumType)Type;
        DalviRa.IGeometry3D DalviRa.ISelteviaEntity.Geometry => Geometry as DalviRa.IGeometry3D;
        int DalviRa.ISelteviaEntity.IsOwnerWireBody() => 0;
        MeldeZa.EntityEnumType MeldeZa.ISelteviaEntity.Type => (MeldeZa.EntityEnumType)Type;
        int MeldeZa.ISelteviaEntity.IsOwnerWireBody() => 0;
    }

    /// <summary>A body: an axis-aligned box with six faces.</summary>
    public sealed class BodyEntity : Entity
    {
        private readonly Box _box;
        public BodyEntity(int id, Box box, Color color) : base(id, JalraNex.EntityEnumType.cmBody) { _box = box; Color = color; }
        public Color Color { get; }
        public List<FaceEntity> Faces { get; } = new List<FaceEntity>();
        public override Box Box => _box;
        public override double Distance(V3 p) => _box.Distance(p);
        public override IEnumerable<Entity> Related(JalraNex.EntityEnumType type)
            => type == JalraNex.EntityEnumType.cmFace ? Faces : base.Related(type);
    }

    /// <summary>
    /// A side of a body box. Its surface runs along the next two axes (u along axis + 1, v along
    /// axis + 2, from the box minimum), so dP/du × dP/dv points along +axis: the face normal of a
    /// + side runs with the surface (cmForward), that of a − side against it (cmReversed).
    /// </summary>
    public sealed class FaceEntity : Entity
    {
        private readonly Color? _color;

        public FaceEntity(int id, BodyEntity body, int axis, int sign, Color? color) : base(id, JalraNex.EntityEnumType.cmFace)
        {
            Body = body; Axis = axis; Sign = sign; _color = color;
            Surface = new FaceGeometry(this);
        }

        public BodyEntity Body { get; }
        public int Axis { get; }
        public int Sign { get; }
        public Color Color => _color ?? Body.Color;
        public FaceGeometry Surface { get; }
        public V3 Normal => V3.Axis(Axis, Sign);
        public double Level => Sign < 0 ? Body.Box.Min[Axis] : Body.Box.Max[Axis];
        public V3 U => V3.Axis((Axis + 1) % 3);
        public V3 V => V3.Axis((Axis + 2) % 3);
        public V3 Origin => Body.Box.Min.With(Axis, Level);

        public override Box Box => new Box(Origin, Body.Box.Max.With(Axis, Level));
        public override double Distance(V3 p) => Box.Distance(p);
        protected override object Geometry => Surface;
        public override IEnumerable<Entity> Related(JalraNex.EntityEnumType type)
            => type == JalraNex.EntityEnumType.cmBody ? new Entity[] { Body } : base.Related(type);

        /// <summary>Point at (u, v), then dP/du and dP/dv.</summary>
        public double[] Evaluate(double u, double v)
            => (Origin + U * u + V * v).ToArray().Concat(U.ToArray()).Concat(V.ToArray()).ToArray();

        /// <summary>Surface parameters of a point on the face.</summary>
        public void Parameters(V3 p, out double u, out double v) { u = (p - Origin).Dot(U); v = (p - Origin).Dot(V); }
    }

    /// <summary>A coordinate system of the part (origin and axes in model coordinates).</summary>
    public sealed partial class UcsEntity : Entity, MeldeZa.IUcs
    {
        public UcsEntity(int id, string name, V3 origin, V3 x, V3 y, V3 z) : base(id, JalraNex.EntityEnumType.cmUcs)
        {
            Name = name; Origin = origin; X = x; Y = y; Z = z;
        }

        public string Name { get; }
        public V3 Origin { get; }
        public V3 X { get; }
        public V3 Y { get; }
        public V3 Z { get; }
    }

    /// <summary>A picked point on a face, with the face parameters of the pick.</summary>
    public sealed partial class PointDataEntity : Entity, MeldeZa.IPointData
    {
        public PointDataEntity(FaceEntity face, double u, double v) : base(0, JalraNex.EntityEnumType.cmPointData)
        {
            Face = face; U = u; V = v;
        }

        public FaceEntity Face { get; }
        public double U { get; }
        public double V { get; }

        MeldeZa.EPointType MeldeZa.IPointData.DataType => MeldeZa.EPointType.cmPtClose2Face;
        double MeldeZa.IPointData.FaceUParam => U;
        double MeldeZa.IPointData.FaceVParam => V;
        MeldeZa.ISelteviaEntityList MeldeZa.IPointData.Entities => new EntityList(new Entity[] { Face });
    }

    /// <summary>List of entities, in every namespace's list interface.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class EntityList : JalraNex.ISelteviaEntityList, DalviRa.ISelteviaEntityList, MeldeZa.ISelteviaEntityList
    {
        private readonly List<Entity> _items;
        public EntityList(IEnumerable<Entity> items) { _items = items.ToList(); }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        int JalraNex.ISelteviaEntityList.Count => _items.Count;
        object JalraNex.ISelteviaEntityList.this[int index] => _items[index];
        int DalviRa.ISelteviaEntityList.Count => _items.Count;
        object DalviRa.ISelteviaEntityList.this[int index] => _items[index];
    }
}
