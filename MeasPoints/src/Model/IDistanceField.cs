/*
 * Gives a distance value for any point, as a field.
 */
namespace MeasPoints.Model
{
    public interface IDistanceField
    {
        double Distance(Vec3 p);
    }
}
