/*
 * Keeps a measurement project's points in a binding list together with the probe, frame and path
 * settings. For preset projects, plane points stay at the front of the list and the generated edge
 * lines follow them. Points are renamed P1, P2 and so on after each change. The preset top box can
 * be refitted from the averages of the measured points. Changing the UCS moves each point through
 * model space into the new frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace MeasPoints.Model
{
    public sealed class MeasProject
    {
        public Probe Probe { get; set; }
        public BindingList<MeasPoint> Points { get; } = new BindingList<MeasPoint>();
        public Box3 PresetTop { get; private set; }
        public MeasPoint Selected { get; set; }
        public MeasType Type { get; set; }
        public UcsFrame Ucs { get; set; } = UcsFrame.Model;
        public double ApproachDistance { get; set; } = 3.0;
        public double ZClear { get; set; } = 120.0;
        public int PreviewTransparency { get; set; } = 50;
        public bool ShowProbeShape { get; set; } = true;

        /// <summary>
        /// Falls back to a diameter of 4, so radius 2, when no probe is set.
        /// </summary>
        public double ProbeRadius => (Probe?.Diameter ?? 4.0) / 2.0;

        public void SetPresetTop(Box3 top, double edgeOffset, double depth)
        {
            // Lines are generated before anything changes, so if GenerateLines throws because the
            // edge offset is too large, PresetTop and the points stay as they were.
            var lines = PresetGenerator.GenerateLines(top, edgeOffset, depth);
            PresetTop = top;
            // Every non-plane point is removed, including points with any other or a null feature,
            // so only plane points remain before the new lines are appended.
            RemoveWhere(p => p.Feature != PresetGenerator.PlaneLabel);
            foreach (var l in lines) Points.Add(l);
            Renumber();
        }

        public void RegeneratePresetLines(double edgeOffset, double depth)
        {
            if (PresetTop == null) return;
            SetPresetTop(PresetTop, edgeOffset, depth);
        }

        public void SetPresetPlane(IList<MeasPoint> planePoints)
        {
            RemoveWhere(p => p.Feature == PresetGenerator.PlaneLabel);
            // Inserting at index i puts the plane points, in their given order, ahead of all
            // remaining points.
            for (int i = 0; i < planePoints.Count; i++) Points.Insert(i, planePoints[i]);
            Renumber();
        }

        public void InvalidateCollisions()
        {
            foreach (var p in Points) p.Collision = CollisionResult.Unknown;
            // MeasPoint raises no property-change notices, so setting Collision fires no list
            // event; the bindings are reset so bound views reread every row.
            Points.ResetBindings();
        }

        public void Clear()
        {
            PresetTop = null;
            Points.Clear();
        }

        public void Load(MeasType type, Box3 presetTop, IEnumerable<MeasPoint> points)
        {
            Clear();
            Type = type;
            // A top box is kept only for Preset projects; for any other type the passed box is
            // dropped.
            PresetTop = type == MeasType.Preset ? presetTop : null;
            foreach (var p in points) Points.Add(p);
            Renumber();
        }

        /// <summary>
        /// For PRESET projects: recompute PresetTop from the four line averages (X per line +
        /// Y per line + Z plane). Returns true when PresetTop changed.
        /// </summary>
        public bool UpdatePresetTopFromPoints()
        {
            if (Type != MeasType.Preset || PresetTop == null) return false;
            // A feature with no points returns the fallback, so a missing line leaves that side of
            // the old box unchanged.
            double Avg(string feature, Func<MeasPoint, double> f, double fallback)
            {
                var vals = Points.Where(p => p.Feature == feature).ToList();
                return vals.Count > 0 ? vals.Average(f) : fallback;
            }
            var old = PresetTop;
            double z = Avg(PresetGenerator.PlaneLabel, p => p.Z, old.Max.Z);
            var newTop = new Box3(
                new Vec3(Avg(PresetGenerator.LineLabel(4), p => p.X, old.Min.X),
                         Avg(PresetGenerator.LineLabel(1), p => p.Y, old.Min.Y), z),
                new Vec3(Avg(PresetGenerator.LineLabel(2), p => p.X, old.Max.X),
                         Avg(PresetGenerator.LineLabel(3), p => p.Y, old.Max.Y), z));
            // A shift under 1e-6 at both corners counts as no change and keeps the old box.
            if ((newTop.Min - old.Min).Length < 1e-6 && (newTop.Max - old.Max).Length < 1e-6)
                return false;
            PresetTop = newTop;
            return true;
        }

        private void RemoveWhere(Func<MeasPoint, bool> predicate)
        {
            // Walking backwards keeps the indices still to be visited valid while RemoveAt shifts
            // later items down.
            for (int i = Points.Count - 1; i >= 0; i--)
                if (predicate(Points[i])) Points.RemoveAt(i);
        }

        public ProbePath GetPath(MeasPoint p) => PathCalculator.Compute(p.Position, p.Normal, ProbeRadius, ApproachDistance, ZClear);

        /// <summary>Re-express all point data for a new UCS (point/normal values preserved in model space).</summary>
        public void ChangeUcs(UcsFrame newUcs)
        {
            foreach (var p in Points)
            {
                // The point and its normal go from the old frame into model space and then into
                // the new one; the normal is renormalized after conversion.
                var modelP = Ucs.ToModelPoint(p.Position);
                var modelN = Ucs.ToModelVector(p.Normal);
                p.Position = newUcs.ToLocalPoint(modelP);
                p.Normal = newUcs.ToLocalVector(modelN).Normalized();
            }
            // The preset top was taken in the old frame and does not hold in the new one; it is
            // picked again.
            PresetTop = null;
            Ucs = newUcs;
            Points.ResetBindings();
        }

        public void Renumber()
        {
            // Names follow list order, so a point's name changes whenever points before it are
            // inserted or removed.
            for (int i = 0; i < Points.Count; i++) Points[i].Name = "P" + (i + 1);
            Points.ResetBindings();
        }
    }
}
