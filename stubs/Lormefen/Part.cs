// Stand-in of the CAD's part model: a part file (small XML) with bodies as axis-aligned boxes,
// their faces and colours, and UCSs. Not a modeller: just enough geometry for the add-in's jobs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using JalraNex = interop.JalraNex;

namespace Lormefen
{
    /// <summary>Point or vector in model coordinates (mm).</summary>
    public struct V3
    {
        public readonly double X, Y, Z;
        public V3(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double this[int i] => i == 0 ? X : i == 1 ? Y : Z;
        public static V3 Axis(int i, double length = 1) => new V3(i == 0 ? length : 0, i == 1 ? length : 0, i == 2 ? length : 0);
        public static V3 operator +(V3 a, V3 b) => new V3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static V3 operator -(V3 a, V3 b) => new V3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static V3 operator *(V3 a, double k) => new V3(a.X * k, a.Y * k, a.Z * k);
        public double Dot(V3 o) => X * o.X + Y * o.Y + Z * o.Z;
        public V3 Cross(V3 o) => new V3(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double Length => Math.Sqrt(Dot(this));
        public V3 Unit => this * (1 / Length);
        public V3 With(int i, double value) => new V3(i == 0 ? value : X, i == 1 ? value : Y, i == 2 ? value : Z);
        public double[] ToArray() => new[] { X, Y, Z };
        public static V3 From(double[] a) => new V3(a[0], a[1], a[2]);

        public static V3 Parse(string s)
        {
            double[] v = s.Split(new[] { ' ', ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
            return new V3(v[0], v[1], v[2]);
        }
    }

    /// <summary>Axis-aligned box (a body, or a face as a flat box).</summary>
    public sealed class Box
    {
        public V3 Min { get; }
        public V3 Max { get; }
        public Box(V3 min, V3 max) { Min = min; Max = max; }

        /// <summary>Distance from a point to the box; 0 inside.</summary>
        public double Distance(V3 p)
        {
            double d = 0;
            for (int i = 0; i < 3; i++)
            {
                double o = Math.Max(Math.Max(Min[i] - p[i], 0), p[i] - Max[i]);
                d += o * o;
            }
            return Math.Sqrt(d);
        }
    }

    /// <summary>
    /// The open part: loaded from the part file, e.g.
    /// &lt;Part title="blok.elt"&gt;&lt;Body min="0 0 0" max="100 60 20" color="#B0B0B0"&gt;&lt;Face side="+Z" color="#FF0000"/&gt;&lt;/Body&gt;
    /// &lt;Ucs name="Základní" origin="0 0 0" x="1 0 0" y="0 1 0" z="0 0 1" active="true"/&gt;&lt;/Part&gt;.
    /// </summary>
    public sealed class Part
    {
        private int _nextId = 1;

        public string Title { get; private set; }
        /// <summary>Folder of the part file; the CAD gives it as the document path.</summary>
        public string Folder { get; private set; }
        public List<BodyEntity> Bodies { get; } = new List<BodyEntity>();
        public List<FaceEntity> Faces { get; } = new List<FaceEntity>();
        public List<UcsEntity> Ucss { get; } = new List<UcsEntity>();
        public UcsEntity ActiveUcs { get; private set; }

        public static Part Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            var part = new Part
            {
                Title = (string)root.Attribute("title") ?? Path.GetFileNameWithoutExtension(path) + ".elt",
                Folder = Path.GetDirectoryName(Path.GetFullPath(path))
            };
            foreach (XElement b in root.Elements("Body"))
            {
                var body = new BodyEntity(part.NextId(), new Box(V3.Parse((string)b.Attribute("min")), V3.Parse((string)b.Attribute("max"))),
                    ColorTranslator.FromHtml((string)b.Attribute("color") ?? "#B0B0B0"));
                part.Bodies.Add(body);
                for (int axis = 0; axis < 3; axis++)
                    foreach (int sign in new[] { -1, 1 })
                    {
                        string side = (sign < 0 ? "-" : "+") + "XYZ"[axis];
                        string own = (string)b.Elements("Face").FirstOrDefault(f => (string)f.Attribute("side") == side)?.Attribute("color");
                        var face = new FaceEntity(part.NextId(), body, axis, sign, own == null ? (Color?)null : ColorTranslator.FromHtml(own));
                        body.Faces.Add(face);
                        part.Faces.Add(face);
                    }
            }
            foreach (XElement u in root.Elements("Ucs"))
            {
                var ucs = new UcsEntity(part.NextId(), (string)u.Attribute("name"), V3.Parse((string)u.Attribute("origin")),
                    V3.Parse((string)u.Attribute("x")), V3.Parse((string)u.Attribute("y")), V3.Parse((string)u.Attribute("z")));
                part.Ucss.Add(ucs);
                if ((bool?)u.Attribute("active") == true) part.ActiveUcs = ucs;
            }
            part.ActiveUcs = part.ActiveUcs ?? part.Ucss.FirstOrDefault();
            return part;
        }

        private int NextId() => _nextId++;

        public IEnumerable<Entity> Entities(JalraNex.EntityEnumType type)
        {
            switch (type)
            {
                case JalraNex.EntityEnumType.cmBody: return Bodies;
                case JalraNex.EntityEnumType.cmFace: return Faces;
                case JalraNex.EntityEnumType.cmUcs: return Ucss;
                default: return Enumerable.Empty<Entity>();
            }
        }

        /// <summary>Box of all bodies.</summary>
        public Box Bounds => Bodies.Count == 0 ? new Box(new V3(0, 0, 0), new V3(1, 1, 1)) : new Box(
            new V3(Bodies.Min(b => b.Box.Min.X), Bodies.Min(b => b.Box.Min.Y), Bodies.Min(b => b.Box.Min.Z)),
            new V3(Bodies.Max(b => b.Box.Max.X), Bodies.Max(b => b.Box.Max.Y), Bodies.Max(b => b.Box.Max.Z)));
    }
}
