/*
 * Unit checks of the model without the CAD host: collision checking of a probe path against boxes,
 * generation and mirroring of preset points, and UCS changes and preset regeneration on a project.
 * Every collision case uses the same side contact on one block, so the tests differ only in the
 * extra box and the probe they pass. The project cases chain several calls on one MeasProject and
 * check point names, order and coordinates after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MeasPoints.Model;
using Xunit;

namespace MeasPoints.Tests
{
    public class CollisionCheckerTests
    {
        /// <summary>Distance to a union of axis-aligned boxes (0 inside), as the part's bodies give it.</summary>
        private sealed class Boxes : IDistanceField
        {
            private readonly Box3[] _boxes;
            public Boxes(params Box3[] boxes) { _boxes = boxes; }
            /// <summary>
            /// For each box, each axis gives how far the point lies outside the box's span on that
            /// axis (0 inside it), and the Euclidean length of the three is taken. The smallest
            /// value over all boxes is the distance to their union. For p = (2, 0, -10) and Block,
            /// dx = 2 and dy = dz = 0, so the distance is 2.
            /// </summary>
            public double Distance(Vec3 p) => _boxes.Min(b =>
            {
                double dx = Math.Max(Math.Max(b.Min.X - p.X, 0), p.X - b.Max.X);
                double dy = Math.Max(Math.Max(b.Min.Y - p.Y, 0), p.Y - b.Max.Y);
                double dz = Math.Max(Math.Max(b.Min.Z - p.Z, 0), p.Z - b.Max.Z);
                return Math.Sqrt(dx * dx + dy * dy + dz * dz);
            });
        }

        private static Box3 Box(double x0, double y0, double z0, double x1, double y1, double z1) => new Box3(new Vec3(x0, y0, z0), new Vec3(x1, y1, z1));

        /// <summary>Ø4 ball on a thin Ø1 stylus 10 mm long.</summary>
        private static readonly Probe Thin = new Probe { Diameter = 4, Segments = new List<ProbeSegment> { new ProbeSegment { Length = 10, Diameter = 1 } } };

        private static readonly Box3 Block = Box(-50, -50, -50, 0, 50, 0);      // contact on its +X side at x = 0

        /// <summary>
        /// Sets a contact at (0, 0, -10) on Block's +X face with normal +X and a ball radius of
        /// half the probe diameter. The checker gets a 1 mm safety distance and (0, 0, 1) as the up
        /// direction. Extra boxes are joined to Block, so the part itself is always present.
        /// </summary>
        private static CollisionResult CheckSidePoint(Probe probe, params Box3[] more)
        {
            var field = new Boxes(new[] { Block }.Concat(more).ToArray());
            ProbePath path = PathCalculator.Compute(new Vec3(0, 0, -10), new Vec3(1, 0, 0), probe.Diameter / 2, 3, 50);
            return new CollisionChecker(field) { SafetyDistance = 1 }.Check(probe, path, new Vec3(0, 0, 1));
        }

        [Fact]
        public void FreePathIsOk()
        {
            // With Block alone nothing is within reach, so the result is neither a collision nor a
            // warning.
            CollisionResult r = CheckSidePoint(Thin);
            Assert.Equal(CollisionStatus.Ok, r.Status);
            Assert.False(r.IsCollision);
        }

        [Fact]
        public void BallTouchingAnotherBodyAtTheContactIsAContactCollision()
        {
            // The ball centre is 2 mm off the contact, so the box starting at x = 3 is 1 mm from
            // the centre. The ball overlaps it by 1 mm: clearance 1 − 2 = −1, which is below the
            // −0.9 bound.
            CollisionResult r = CheckSidePoint(Thin, Box(3, -50, -50, 10, 50, 50));
            Assert.Equal(CollisionStatus.ContactCollision, r.Status);
            Assert.Equal("kulička", r.Part);
            Assert.True(r.MinClearance < -0.9);
        }

        [Fact]
        public void StylusSegmentWiderThanTheGapIsAContactCollisionOfThatSegment()
        {
            // The zero-length first segment still counts in the numbering, so the wide one is
            // reported as segment 2. Its radius of 3 is larger than the 2 mm between the ball
            // centre and Block's face.
            var probe = new Probe { Diameter = 4, Segments = new List<ProbeSegment> { new ProbeSegment { Length = 0 }, new ProbeSegment { Length = 10, Diameter = 6 } } };
            CollisionResult r = CheckSidePoint(probe);
            Assert.Equal(CollisionStatus.ContactCollision, r.Status);
            Assert.Equal("segment 2", r.Part);
        }

        [Fact]
        public void OverhangAboveTheApproachPointIsAPathCollisionOnRetract()
        {
            // The box lies above Block's top (z 10 to 15), out past x = 3 and clear of the contact
            // itself. Only the move upward can hit it, so the reported location is above z = 0.
            CollisionResult r = CheckSidePoint(Thin, Box(3, -50, 10, 20, 50, 15));
            Assert.Equal(CollisionStatus.PathCollision, r.Status);
            Assert.True(r.Location.Z > 0);
        }

        [Fact]
        public void ObstacleBetweenContactAndApproachPointIsAPathCollisionOnApproach()
        {
            // 0.5 mm from the ball at the contact; the ball runs into it on the way out to the approach point
            CollisionResult r = CheckSidePoint(Thin, Box(4.5, -50, -50, 10, 50, -5));
            // Z is compared to 9 decimal places. The hit lies on the contact's own level, z = −10,
            // and somewhere from the ball centre at x = 2 out to x = 5.
            Assert.Equal(CollisionStatus.PathCollision, r.Status);
            Assert.Equal(-10, r.Location.Z, 9);
            Assert.InRange(r.Location.X, 2, 5);
        }

        [Fact]
        public void PassingCloserThanTheSafetyDistanceIsAWarning()
        {
            // At the contact the gap to x = 7.7 is 3.7 mm, yet the asserted clearance is about
            // 0.7, so the closest pass lies farther out along the path. A positive clearance under
            // SafetyDistance 1 makes it a warning. Commas are replaced so the text check holds
            // whatever decimal separator the culture uses.
            CollisionResult r = CheckSidePoint(Thin, Box(7.7, -50, -50, 10, 50, 50));
            Assert.Equal(CollisionStatus.Warning, r.Status);
            Assert.InRange(r.MinClearance, 0.6, 0.8);
            Assert.StartsWith("vůle 0.7", r.ShortText.Replace(',', '.'));
        }
    }

    public class PresetGeneratorTests
    {
        /// <summary>
        /// A flat top 100 × 60: both Z bounds are 10.
        /// </summary>
        private static readonly Box3 Top = new Box3(new Vec3(0, 0, 10), new Vec3(100, 60, 10));

        [Fact]
        public void LinesRunRoundTheTopInsetByTheOffsetAndBelowByTheDepth()
        {
            List<MeasPoint> points = PresetGenerator.GenerateLines(Top, 5, 2);
            Assert.Equal(12, points.Count);
            Assert.All(points, p => Assert.Equal(8, p.Position.Z));
            Assert.Equal(new[] { 5.0, 50, 95 }, points.Take(3).Select(p => p.X));
            Assert.All(points.Take(3), p => { Assert.Equal(0, p.Y); Assert.Equal(-1, p.NY); Assert.Equal("Line 1", p.Feature); });
            Assert.Equal(new[] { 55.0, 30, 5 }, points.Skip(9).Select(p => p.Y));
            Assert.All(points.Skip(9), p => { Assert.Equal(0, p.X); Assert.Equal(-1, p.NX); Assert.Equal("Line 4", p.Feature); });
        }

        [Fact]
        public void OffsetOfHalfTheNarrowerSideIsRefused()
        {
            // An offset of 30 is half the 60 mm side: the insets from both ends would meet at y =
            // 30, and the call throws instead.
            Assert.Throws<InvalidOperationException>(() => PresetGenerator.GenerateLines(Top, 30, 2));
        }

        [Fact]
        public void PlanePointIsMirroredIntoTheFourQuadrants()
        {
            List<MeasPoint> points = PresetGenerator.MirrorPlanePoints(new Vec3(-10, 20, 5), new Vec3(0, 0, 1));
            // The signs come from the quadrant order, not from the input, so (−10, 20) gives (−10,
            // −20), (10, −20), (10, 20), (−10, 20).
            Assert.Equal(new[] { (-10.0, -20.0), (10, -20), (10, 20), (-10, 20) }, points.Select(p => (p.X, p.Y)));
            Assert.All(points, p => Assert.Equal(PresetGenerator.PlaneLabel, p.Feature));
            // Nominal is the centre of the box: (50, 30, 10).
            Assert.Equal(new Vec3(50, 30, 10), PresetGenerator.Nominal(Top));
        }
    }

    public class MeasProjectTests
    {
        [Fact]
        public void UcsChangeKeepsPointsInPlaceInTheModel()
        {
            // The point starts in the project's initial UCS. The new frame has its origin at (50,
            // 30, 20), its X along world +Y and its Y along world −X. The offset (10, 0, 0) from
            // that origin gives 0 on the new X and −10 on the new Y. The normal (1, 0, 0) likewise
            // becomes NY = −1, so the point stays at the same place in the model.
            var project = new MeasProject();
            project.Points.Add(new MeasPoint { Position = new Vec3(60, 30, 20), Normal = new Vec3(1, 0, 0) });
            var rotated = new UcsFrame("R", new Vec3(50, 30, 20), new Vec3(0, 1, 0), new Vec3(-1, 0, 0), new Vec3(0, 0, 1));
            project.ChangeUcs(rotated);
            MeasPoint p = project.Points[0];
            Assert.Equal(0, p.X, 9); Assert.Equal(-10, p.Y, 9); Assert.Equal(0, p.Z, 9);
            Assert.Equal(-1, p.NY, 9);
            Assert.Same(rotated, project.Ucs);
        }

        [Fact]
        public void PresetPlanePointsComeFirstAndSurviveRegeneration()
        {
            // The project starts with one manual point, and SetPresetTop replaces it with the 12
            // line points of the 100 × 60 top. SetPresetPlane then puts its four points ahead of
            // the lines and renumbers all 16 as P1 to P16.
            var project = new MeasProject { Type = MeasType.Preset };
            project.Points.Add(new MeasPoint { Position = new Vec3(1, 1, 1), Normal = new Vec3(0, 0, 1) });
            project.SetPresetTop(new Box3(new Vec3(-50, -30, 0), new Vec3(50, 30, 0)), 2, 2);
            Assert.Equal(12, project.Points.Count);            // the manual point is replaced
            project.SetPresetPlane(PresetGenerator.MirrorPlanePoints(new Vec3(10, 10, 0), new Vec3(0, 0, 1)));
            Assert.Equal(Enumerable.Range(1, 16).Select(i => "P" + i), project.Points.Select(p => p.Name));
            Assert.All(project.Points.Take(4), p => Assert.Equal(PresetGenerator.PlaneLabel, p.Feature));

            // Regenerating with offset 5 and depth 1 rebuilds only the lines. Index 3 is still a
            // plane point, and index 4, the first line point, sits at x = −50 + 5 = −45 and z = 0
            // − 1 = −1.
            project.RegeneratePresetLines(5, 1);
            Assert.Equal(16, project.Points.Count);
            Assert.Equal(PresetGenerator.PlaneLabel, project.Points[3].Feature);
            Assert.Equal(-45, project.Points[4].X);
            Assert.Equal(-1, project.Points[4].Z);
        }

        [Fact]
        public void PresetTopFollowsMovedLinePoints()
        {
            var project = new MeasProject { Type = MeasType.Preset };
            project.SetPresetTop(new Box3(new Vec3(-50, -30, 0), new Vec3(50, 30, 0)), 2, 2);
            project.SetPresetPlane(PresetGenerator.MirrorPlanePoints(new Vec3(10, 10, 0.5), new Vec3(0, 0, 1)));
            foreach (MeasPoint p in project.Points.Where(p => p.Feature == "Line 2"))
                p.Position = p.Position + new Vec3(1, 0, 0);

            Assert.True(project.UpdatePresetTopFromPoints());
            Assert.Equal(51, project.PresetTop.Max.X, 9);
            Assert.Equal(-50, project.PresetTop.Min.X, 9);
            Assert.Equal(0.5, project.PresetTop.Max.Z, 9);
            Assert.False(project.UpdatePresetTopFromPoints());
        }
    }
}
