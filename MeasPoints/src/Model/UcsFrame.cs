/*
 * Holds a named coordinate frame with unit axes. It converts points and directions into local
 * coordinates by projecting onto the axes, and back to model coordinates by summing the axes
 * scaled by the local components.
 */
namespace MeasPoints.Model {
    /// <summary>
    /// Souřadnicová soustava UCS zadaná v modelových souřadnicích.
    /// </summary>
    public sealed class UcsFrame {
        public string Name { get; }
        public Vec3 Origin { get; }
        public Vec3 XAxis { get; }
        public Vec3 YAxis { get; }
        public Vec3 ZAxis { get; }

        /// <summary>
        /// All three axes are normalized here, so callers may pass vectors of any non-zero length.
        /// </summary>
        public UcsFrame(string name, Vec3 origin, Vec3 xAxis, Vec3 yAxis, Vec3 zAxis) {
            Name = name;
            Origin = origin;
            XAxis = xAxis.Normalized();
            YAxis = yAxis.Normalized();
            ZAxis = zAxis.Normalized();
        }

        /// <summary>
        /// The identity frame: model and local coordinates coincide.
        /// </summary>
        public static UcsFrame Model { get; } = new UcsFrame("MODEL",
            new Vec3(0, 0, 0), new Vec3(1, 0, 0), new Vec3(0, 1, 0), new Vec3(0, 0, 1));

        /// <summary>Model → lokální této soustavy.</summary>
        public Vec3 ToLocalPoint(Vec3 p) { var d = p - Origin; return ToLocalVector(d); }

        /// <summary>Směr z modelu do lokální soustavy (projekce na bázi).</summary>
        public Vec3 ToLocalVector(Vec3 v) => new Vec3(v.Dot(XAxis), v.Dot(YAxis), v.Dot(ZAxis));

        public Vec3 ToModelPoint(Vec3 p) => Origin + ToModelVector(p);

        /// <summary>
        /// This undoes ToLocalVector only when the three axes are mutually perpendicular.
        /// </summary>
        public Vec3 ToModelVector(Vec3 v) => XAxis * v.X + YAxis * v.Y + ZAxis * v.Z;

        public override string ToString() => string.Format("{0} O={1} X={2} Y={3} Z={4}",
            Name, Origin, XAxis, YAxis, ZAxis);
    }
}
