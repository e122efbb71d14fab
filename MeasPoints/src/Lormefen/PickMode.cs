/*
 * Two ways of picking: a point on a face, or a whole face.
 */
namespace MeasPoints.Lormefen
{
    public enum PickMode
    {
        PointOnFace = 0,
        Face = 1,
    }
}
