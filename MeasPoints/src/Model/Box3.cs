/*
 * Holds an axis-aligned box as two corners. ToLocal re-expresses the box in another frame by
 * converting all 8 corners and taking their per-axis min and max, so the result encloses the
 * turned box and can be larger than it.
 */
using System;

namespace MeasPoints.Model
{
    /// <summary>3D box / AABB (model coordinates unless noted).</summary>
    public sealed class Box3
    {
        public Vec3 Min { get; }
        public Vec3 Max { get; }

        public Box3(Vec3 min, Vec3 max) { Min = min; Max = max; }

        public Vec3 Center => (Min + Max) * 0.5;
        public Vec3 Size => Max - Min;

        /// <summary>Axis-aligned bounds of this box expressed in another UCS (AABB of the 8 corners).</summary>
        public Box3 ToLocal(UcsFrame ucs)
        {
            Vec3? min = null, max = null;
            // Bits 0, 1 and 2 of i pick Min or Max for X, Y and Z, so i = 5 (binary 101) gives the
            // corner (Max.X, Min.Y, Max.Z).
            for (int i = 0; i < 8; i++)
            {
                var corner = new Vec3(
                    (i & 1) == 0 ? Min.X : Max.X,
                    (i & 2) == 0 ? Min.Y : Max.Y,
                    (i & 4) == 0 ? Min.Z : Max.Z);
                var p = ucs.ToLocalPoint(corner);
                min = min.HasValue ? new Vec3(Math.Min(min.Value.X, p.X), Math.Min(min.Value.Y, p.Y), Math.Min(min.Value.Z, p.Z)) : p;
                max = max.HasValue ? new Vec3(Math.Max(max.Value.X, p.X), Math.Max(max.Value.Y, p.Y), Math.Max(max.Value.Z, p.Z)) : p;
            }
            return new Box3(min.Value, max.Value);
        }

        public override string ToString() => $"min={Min} max={Max}";
    }
}
