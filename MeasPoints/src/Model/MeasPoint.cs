/*
 * Describes a measured point with its normal, tolerance label and collision state, and derives the
 * probe path for it. The ball centre sits one ball radius out along the normal from the contact.
 * The approach point sits a further approach distance out. The clearance point lifts the approach
 * point straight to a fixed Z.
 */
namespace MeasPoints.Model
{
    public sealed class ProbePath
    {
        public Vec3 Contact { get; set; }
        public Vec3 BallCenter { get; set; }
        public Vec3 Tip { get; set; }
        public Vec3 Approach { get; set; }
        public Vec3 Clearance { get; set; }
    }

    public static class PathCalculator
    {
        /// <summary>Approach/retract along the surface normal, plus a pull-up to clearance height.</summary>
        public static ProbePath Compute(Vec3 contact, Vec3 normal, double ballRadius, double approachDistance, double zClear)
        {
            var ballCenter = contact + normal * ballRadius;
            // With radius 2, approach distance 3 and normal (0,0,1), a contact at (10,0,5) gives
            // ball centre (10,0,7), approach (10,0,10) and, for zClear 120, clearance (10,0,120).
            var approach = contact + normal * (approachDistance + ballRadius);
            return new ProbePath
            {
                Contact = contact,
                BallCenter = ballCenter,
                Tip = ballCenter - new Vec3(0, 0, ballRadius),
                Approach = approach,
                Clearance = new Vec3(approach.X, approach.Y, zClear)
            };
        }
    }

    /// <summary>A measured point: position on the part, outward surface normal, colour and resolved tolerance.</summary>
    public sealed class MeasPoint
    {
        public string Name { get; set; }
        public Vec3 Position { get; set; }
        public Vec3 Normal { get; set; }
        public System.Drawing.Color FaceColor { get; set; }
        public string ToleranceLabel { get; set; }
        public string Feature { get; set; }
        public bool OffSurface { get; set; }
        public double SurfaceDistance { get; set; }
        public CollisionResult Collision { get; set; } = CollisionResult.Unknown;

        /// <summary>
        /// Unknown and Warning results do not make a point faulty; only an off-surface point or a
        /// contact or path collision does.
        /// </summary>
        public bool HasError => OffSurface || (Collision?.IsCollision ?? false);
        /// <summary>
        /// Off-surface text takes precedence, so a collision result is not shown for a point that
        /// misses the surface.
        /// </summary>
        public string CollisionText => OffSurface ? $"MIMO PLOCHU ({SurfaceDistance:0.###} mm)" : Collision?.ShortText ?? "neověřeno";

        // Columns for data grid
        public double X => Position.X;
        public double Y => Position.Y;
        public double Z => Position.Z;
        public double NX => Normal.X;
        public double NY => Normal.Y;
        public double NZ => Normal.Z;
    }
}
