// Stand-in of the CAD's display figures: figures of sphere, cylinder and cone primitives that the
// view draws on top of the part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DalviRa = interop.DalviRa;

namespace Lormefen
{
    /// <summary>DisplayFigureFactoryClass of the CAD: one per view, created through the COM class factory.</summary>
    [ComVisible(true)]
    [Guid("A4FCCFFA-813F-4A6C-B0AC-1FA372526FF1")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class FigureFactory : DalviRa.IDisplayFigureFactory
    {
        private readonly List<Figure> _pushed = new List<Figure>();
        private int _nextId = 1;

        public static FigureFactory Instance { get; } = new FigureFactory();

        /// <summary>Raised by Refresh; the view repaints.</summary>
        public event Action Refreshed;

        public IReadOnlyList<Figure> Pushed => _pushed;

        public DalviRa.DisplayFigure NewFigure() => new Figure(_nextId++);
        public DalviRa.DisplayFigure GetFigureByID(int iId) => _pushed.FirstOrDefault(f => f.Id == iId);

        public void PushFigure(DalviRa.DisplayFigure iFig)
        {
            if (!_pushed.Contains((Figure)iFig)) _pushed.Add((Figure)iFig);
        }

        public void PopFigure(DalviRa.DisplayFigure iFig) => _pushed.Remove((Figure)iFig);
        public void Refresh() => Refreshed?.Invoke();

        /// <summary>IDs of the pushed figures.</summary>
        public object FigureList => _pushed.Select(f => f.Id).ToArray();
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Figure : DalviRa.DisplayFigure
    {
        public Figure(int id) { Id = id; }

        public int Id { get; }
        public int Show { get; set; } = 1;
        public DalviRa.RenderOption RenderMode { get; set; } = DalviRa.RenderOption.cmRenderShade;
        public double Transparency { get; set; }
        public List<Primitive> Items { get; } = new List<Primitive>();
        public object Primitives => Items.ToArray();

        public DalviRa.IDisplayFigureAttribute CreatePrimitive(DalviRa.PrimitiveType iType)
        {
            var p = new Primitive(iType);
            Items.Add(p);
            return p;
        }
    }

    /// <summary>A sphere, cylinder or cone; before its transform it starts at the origin along +Z.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class Primitive : DalviRa.IDisplayFigureAttribute, DalviRa.IDisplayFigureSphere, DalviRa.IDisplayFigureCylinder, DalviRa.IDisplayFigureCone
    {
        public Primitive(DalviRa.PrimitiveType kind) { Kind = kind; }

        public DalviRa.PrimitiveType Kind { get; }
        public Transformation Placement { get; private set; } = new Transformation();
        public int Color { get; set; }
        public double Radius { get; set; }
        public double Radius1 { get; set; }
        public double Radius2 { get; set; }
        public double Height { get; set; }

        DalviRa.IModelTransformation DalviRa.IDisplayFigureAttribute.Transform
        {
            get => Placement;
            set => Placement = (Transformation)value;
        }

        /// <summary>Start and end of the axis in model coordinates (the centre twice for a sphere).</summary>
        public V3 Start => Placement.Apply(new V3(0, 0, 0));
        public V3 End => Placement.Apply(new V3(0, 0, Kind == DalviRa.PrimitiveType.cmDisplayFigureSphere ? 0 : Height));
        public double Width => Kind == DalviRa.PrimitiveType.cmDisplayFigureCone ? Math.Max(Radius1, Radius2) : Radius;
    }

    /// <summary>Placement of a primitive: p → R·p + T, each call applied after the ones before.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Transformation : DalviRa.IModelTransformation
    {
        private V3 _r0 = new V3(1, 0, 0), _r1 = new V3(0, 1, 0), _r2 = new V3(0, 0, 1), _t;

        public V3 Apply(V3 p) => new V3(_r0.Dot(p), _r1.Dot(p), _r2.Dot(p)) + _t;

        public void Move(double iX, double iY, double iZ) => _t = _t + new V3(iX, iY, iZ);

        /// <summary>Rotation by an angle in degrees about an axis through the origin.</summary>
        public void Rotate(double iAngle, double iVecX, double iVecY, double iVecZ)
        {
            V3 k = new V3(iVecX, iVecY, iVecZ).Unit;
            double a = iAngle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a), t = 1 - c;
            var m0 = new V3(t * k.X * k.X + c, t * k.X * k.Y - s * k.Z, t * k.X * k.Z + s * k.Y);
            var m1 = new V3(t * k.X * k.Y + s * k.Z, t * k.Y * k.Y + c, t * k.Y * k.Z - s * k.X);
            var m2 = new V3(t * k.X * k.Z - s * k.Y, t * k.Y * k.Z + s * k.X, t * k.Z * k.Z + c);
            V3 Col(int j) => new V3(_r0[j], _r1[j], _r2[j]);
            V3 c0 = Col(0), c1 = Col(1), c2 = Col(2);
            _r0 = new V3(m0.Dot(c0), m0.Dot(c1), m0.Dot(c2));
            _r1 = new V3(m1.Dot(c0), m1.Dot(c1), m1.Dot(c2));
            _r2 = new V3(m2.Dot(c0), m2.Dot(c1), m2.Dot(c2));
            _t = new V3(m0.Dot(_t), m1.Dot(_t), m2.Dot(_t));
        }
    }
}
