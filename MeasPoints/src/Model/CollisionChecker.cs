using System;
using System.Collections.Generic;

namespace MeasPoints.Model
{
    public sealed class CollisionResult
    {
        public CollisionStatus Status { get; set; }
        public string Part { get; set; }
        public Vec3 Location { get; set; }
        /// <summary>Worst clearance [mm]; negative = penetration depth.</summary>
        public double MinClearance { get; set; } = double.PositiveInfinity;
        public int Evaluations { get; set; }

        public bool IsCollision => Status == CollisionStatus.ContactCollision || Status == CollisionStatus.PathCollision;

        public static CollisionResult Unknown => new CollisionResult { Status = CollisionStatus.Unknown };

        public string ShortText
        {
            get
            {
                switch (Status)
                {
                    case CollisionStatus.Ok: return "OK";
                    case CollisionStatus.Warning: return $"vůle {MinClearance:0.##} ({Part})";
                    case CollisionStatus.ContactCollision: return "KOLIZE – dotyk (" + Part + ")";
                    case CollisionStatus.PathCollision: return "KOLIZE – odjezd (" + Part + ")";
                    default: return "neověřeno";
                }
            }
        }
    }

    /// <summary>
    /// Collision check of the whole stylus: the ball (radius R) centred at the contact point, then a
    /// swept check along each path segment for the stylus axis (profile radius as a function of the
    /// distance from the ball centre) — not just the shaft over the path.
    /// </summary>
    public sealed class CollisionChecker
    {
        private readonly IDistanceField _field;
        private int _evaluations;

        public double MinStep { get; set; } = 0.1;
        public double Tolerance { get; set; } = 0.005;
        public double SafetyDistance { get; set; } = 1.0;

        public CollisionChecker(IDistanceField field) { _field = field; }

        /// <summary>
        /// Order matters: contact, then approach, then retract; the first penetration deeper than
        /// Tolerance ends the check and later paths are not examined.
        /// </summary>
        public CollisionResult Check(Probe probe, ProbePath path, Vec3 axis)
        {
            _evaluations = 0;
            axis = axis.Normalized();
            double R = probe.Diameter / 2;
            var profile = new Profile(probe);

            // 1. Pose at the contact itself.
            var contact = EvaluatePose(profile, path.BallCenter, axis, R, ignoreBallContact: true);
            // Only penetration beyond Tolerance counts, so touching within 0.005 mm is not a
            // collision.
            if (contact.Clearance < -Tolerance) return Finish(CollisionStatus.ContactCollision, contact);

            // 2. Approach: from the contact out to the approach point.
            var approach = CheckTranslation(profile, path.BallCenter, path.Approach, axis, R, startsAtContact: true);
            if (approach.Clearance < -Tolerance) return Finish(CollisionStatus.PathCollision, approach);

            // 3. Retract: from the approach point up to clearance height.
            var retract = CheckTranslation(profile, path.Approach, path.Clearance, axis, R, startsAtContact: false);
            if (retract.Clearance < -Tolerance) return Finish(CollisionStatus.PathCollision, retract);

            // 4. No collision; warn when the retract clearance is below the safety distance.
            var status = retract.Clearance < SafetyDistance ? CollisionStatus.Warning : CollisionStatus.Ok;
            return Finish(status, retract);
        }

        private struct PoseResult { public double Clearance; public string Part; public Vec3 Location; public static PoseResult Free => new PoseResult { Clearance = double.PositiveInfinity }; }

        private PoseResult CheckTranslation(Profile profile, Vec3 from, Vec3 to, Vec3 axis, double ballRadius, bool startsAtContact)
        {
            var d = to - from;
            double len = d.Length;
            // Coincident endpoints are treated as collision-free.
            if (len < 1e-9) return PoseResult.Free;
            var dir = d / len;
            // Motion along the stylus axis is handled by one swept trace of the profile instead of
            // many poses.
            if (dir.Dot(axis) > 0.999999999)
            {
                var shaft = TraceAxis(profile, from, axis, len);
                if (shaft.Clearance < -Tolerance) return shaft;
                var ball = TraceBall(from, dir, len, ballRadius);
                return ball.Clearance < shaft.Clearance ? ball : shaft;
            }

            var worst = PoseResult.Free;
            double s = 0;
            while (true)
            {
                // The ball may touch the surface only at the very first pose of the approach;
                // every later pose counts ball contact.
                var r = EvaluatePose(profile, from + dir * s, axis, ballRadius, startsAtContact && s == 0);
                if (r.Clearance < worst.Clearance) worst = r;
                if (r.Clearance < -Tolerance || s >= len) break;
                // Sphere-tracing step: the clearance is free space in every direction, so moving
                // that far cannot skip an obstacle; MinStep bounds the count near surfaces. At the
                // first pose of the approach the ball touches the surface, so that step is MinStep.
                s = Math.Min(len, s + Math.Max(MinStep, startsAtContact && s == 0 ? 0 : r.Clearance));
            }
            return worst;
        }

        private PoseResult EvaluatePose(Profile profile, Vec3 ballCenter, Vec3 axis, double ballRadius, bool ignoreBallContact)
        {
            double ball = Eval(ballCenter) - ballRadius;
            // At the contact the ball is expected to touch, so only real penetration of the ball
            // is kept.
            if (ignoreBallContact && ball > -Tolerance) ball = double.PositiveInfinity; // the contact point itself
            var result = new PoseResult { Clearance = ball, Part = "kulička", Location = ballCenter };
            if (result.Clearance < -Tolerance) return result;

            var shaft = TraceAxis(profile, ballCenter, axis, 0);
            return shaft.Clearance < result.Clearance ? shaft : result;
        }

        private PoseResult TraceBall(Vec3 from, Vec3 dir, double len, double radius)
        {
            var worst = PoseResult.Free;
            double s = 0;
            while (true)
            {
                var center = from + dir * s;
                double c = Eval(center) - radius;
                if (c < worst.Clearance) worst = new PoseResult { Clearance = c, Part = "kulička", Location = center };
                if (c < -Tolerance || s >= len) break;
                s = Math.Min(len, s + Math.Max(MinStep, c));
            }
            return worst;
        }

        private PoseResult TraceAxis(Profile profile, Vec3 start, Vec3 axis, double sweep)
        {
            var worst = PoseResult.Free;
            if (profile.Total <= 0) return worst;

            double stop = profile.Total + sweep;
            double s = 0;
            while (true)
            {
                var center = start + axis * s;
                double distance = Eval(center);
                // With sweep > 0 the radius window [s - sweep, s] covers every profile part that
                // passes this point during the axial move.
                double radius = profile.MaxRadius(s - sweep, s, out int segment);
                double clearance = distance - radius;
                if (clearance < worst.Clearance)
                    worst = new PoseResult { Clearance = clearance, Part = "segment " + (segment + 1), Location = center };
                if (clearance < -Tolerance || s >= stop) break;

                // Shrink the step while the radius over the step window exceeds the remaining distance.
                double step = clearance;
                // A step equal to the clearance at s is only safe if the radius does not grow
                // within the step; at most 3 shrinks, then MinStep is the floor.
                for (int tries = 0; tries < 3 && step > MinStep; tries++)
                {
                    double optimistic = profile.MaxRadius(s - sweep, s + step, out _);
                    double lower = distance - optimistic;
                    if (lower >= step) break;
                    step = lower;
                }
                s = Math.Min(stop, s + Math.Max(MinStep, step));
            }
            return worst;
        }

        private double Eval(Vec3 p) { _evaluations++; return _field.Distance(p); }

        private CollisionResult Finish(CollisionStatus status, PoseResult r) => new CollisionResult
        {
            Status = status,
            Part = r.Part,
            Location = r.Location,
            MinClearance = r.Clearance,
            Evaluations = _evaluations
        };

        /// <summary>Stylus profile: cylindrical (and optionally conical) segments along the axis from 0.</summary>
        private sealed class Profile
        {
            /// <summary>
            /// Segments are stored in model order with their original index, so zero-length
            /// segments skipped below keep their numbering in messages.
            /// </summary>
            private readonly List<(double From, double To, double R0, double R1, int Index)> _segments =
                new List<(double, double, double, double, int)>();

            public double Total { get; }

            public Profile(Probe probe)
            {
                double start = 0;
                for (int i = 0; i < (probe.Segments?.Count ?? 0); i++)
                {
                    var s = probe.Segments[i];
                    // Zero-length segments are skipped, which also prevents division by len in
                    // MaxRadius.
                    if (s.Length <= 0) continue;
                    _segments.Add((start, start + s.Length, s.Diameter / 2.0, s.TopDiameterEffective / 2.0, i));
                    start += s.Length;
                }
                Total = start;
            }

            /// <summary>Max radius over [a,b] along the axis; <paramref name="segment"/> = index of the segment with that radius.</summary>
            public double MaxRadius(double a, double b, out int segment)
            {
                double max = 0;
                // With no overlap the radius is 0 and the first segment is reported.
                segment = _segments.Count > 0 ? _segments[0].Index : 0;
                foreach (var seg in _segments)
                {
                    double lo = Math.Max(a, seg.From), hi = Math.Min(b, seg.To);
                    if (lo > hi) continue;
                    double len = seg.To - seg.From;
                    // The radius is linear along a segment, so its maximum over [lo, hi] lies at
                    // one of the two ends.
                    double r0 = seg.R0 + (seg.R1 - seg.R0) * (lo - seg.From) / len;
                    double r1 = seg.R0 + (seg.R1 - seg.R0) * (hi - seg.From) / len;
                    double r = Math.Max(r0, r1); // conical segments are linear in the radius
                    if (r > max) { max = r; segment = seg.Index; }
                }
                return max;
            }
        }
    }
}
