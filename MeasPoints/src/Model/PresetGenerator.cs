/*
 * Builds preset measuring points. Three points are placed along each of the four edges of a top
 * box, sunk below its top by a depth and inset from the corners, each with an outward edge normal.
 * Four plane points are mirrored into the X/Y quadrants. The feature labels set here are what
 * MeasProject uses to sort, remove and average points.
 */
using System;
using System.Collections.Generic;

namespace MeasPoints.Model
{
    public static class PresetGenerator
    {
        public const string PlaneLabel = "Rovina Z";
        public const int PointsPerLine = 3;

        public static string LineLabel(int i) => "Line " + i;

        /// <summary>12 points along the four edges of the preset top (3 per edge, inset by the edge offset).</summary>
        public static List<MeasPoint> GenerateLines(Box3 top, double edgeOffset, double depth)
        {
            // All line points share one height: depth below the box's top face.
            double loX = top.Min.X, hiX = top.Max.X, loY = top.Min.Y, hiY = top.Max.Y, z = top.Max.Z - depth;
            // Each edge must keep a positive length after insetting from both ends; for example, a
            // top 20 wide with offset 10 gives 20 <= 20 and throws.
            if (hiX - loX <= 2 * edgeOffset || hiY - loY <= 2 * edgeOffset)
                throw new InvalidOperationException($"Odsazení od kraje {edgeOffset} mm je pro plochu {hiX - loX:0.###} × {hiY - loY:0.###} mm příliš velké.");

            var list = new List<MeasPoint>();
            // The lines run counter-clockwise seen from +Z: the min-Y edge, then max-X, then
            // max-Y, then min-X.
            AddLine(list, 1, new Vec3(loX + edgeOffset, loY, z), new Vec3(hiX - edgeOffset, loY, z), new Vec3(0, -1, 0));
            AddLine(list, 2, new Vec3(hiX, loY + edgeOffset, z), new Vec3(hiX, hiY - edgeOffset, z), new Vec3(1, 0, 0));
            AddLine(list, 3, new Vec3(hiX - edgeOffset, hiY, z), new Vec3(loX + edgeOffset, hiY, z), new Vec3(0, 1, 0));
            AddLine(list, 4, new Vec3(loX, hiY - edgeOffset, z), new Vec3(loX, loY + edgeOffset, z), new Vec3(-1, 0, 0));
            return list;
        }

        private static void AddLine(List<MeasPoint> list, int line, Vec3 from, Vec3 to, Vec3 normal)
        {
            for (int i = 0; i < PointsPerLine; i++)
            {
                // With three points per line, t takes 0, 0.5 and 1, giving both inset ends and the
                // midpoint.
                double t = i / (double)(PointsPerLine - 1);
                list.Add(new MeasPoint
                {
                    Position = from + (to - from) * t,
                    Normal = normal,
                    Feature = LineLabel(line)
                });
            }
        }

        /// <summary>The picked point mirrored into all four X/Y quadrants.</summary>
        public static List<MeasPoint> MirrorPlanePoints(Vec3 picked, Vec3 normal)
        {
            // Absolute values make the result the same whichever quadrant was picked; for example,
            // (-3, 5, 2) gives (-3,-5), (3,-5), (3,5) and (-3,5), all at Z 2 and all with the
            // picked normal.
            double x = Math.Abs(picked.X), y = Math.Abs(picked.Y), z = picked.Z;
            var quads = new[] { new Vec3(-x, -y, z), new Vec3(x, -y, z), new Vec3(x, y, z), new Vec3(-x, y, z) };
            var list = new List<MeasPoint>();
            foreach (var q in quads) list.Add(new MeasPoint { Position = q, Normal = normal, Feature = PlaneLabel });
            return list;
        }

        /// <summary>Nominal point of a top: its XY centre at Z max.</summary>
        public static Vec3 Nominal(Box3 top) => new Vec3(top.Center.X, top.Center.Y, top.Max.Z);
    }
}
