/*
 * Outcome of a collision check; Unknown means no result yet.
 */
namespace MeasPoints.Model
{
    public enum CollisionStatus
    {
        Unknown = 0,
        Ok = 1,
        Warning = 2,
        ContactCollision = 3,
        PathCollision = 4,
    }
}
