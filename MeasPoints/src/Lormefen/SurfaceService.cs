/*
 * Moves measurement points onto the nearest face of the part. SnapToSurface collects every face
 * and its axis-aligned box once. For each point, SnapPoint ranks faces by box distance, queries
 * exact distances only while a box could still be nearer, and marks the point off-surface if
 * nothing lies within maxDistance. Points farther than the tolerance are moved: TryNearest steps
 * against the numerical distance gradient and takes the face normal, which is then flipped to the
 * point's side. Each point gets a SnapResult, and a failure on one point is logged, marks it
 * off-surface with NaN distance, and does not stop the rest.
 */
using System;
using System.Collections.Generic;
using ApiShell;
using interop.MeldeZa;
using interop.DalviRa;
using MeasPoints.Model;
using EntityEnumType = interop.MeldeZa.EntityEnumType;
using ISelteviaEntity = interop.DalviRa.ISelteviaEntity;

namespace MeasPoints.Lormefen
{
    /// <summary>Výsledek posunutí bodu na plochu.</summary>
    public sealed class SnapResult
    {
        /// <summary>
        /// The point this result belongs to; snapping may have changed its position and normal.
        /// </summary>
        public MeasPoint Point { get; set; }
        /// <summary>Vzdálenost bodu od nejbližší plochy [mm]; <c>NaN</c> = chyba.</summary>
        public double Distance { get; set; }
        /// <summary>Bod byl posunut na plochu (vzdálenost nad tolerancí).</summary>
        public bool Moved { get; set; }
        /// <summary>Úhel, o který se změnila normála bodu [°].</summary>
        public double NormalAngle { get; set; }
    }

    /// <summary>
    /// Posune body na nejbližší plochu dílu. Kandidátní plochy se vybírají podle
    /// vzdálenosti od jejich obálek, vzdálenost se zjišťuje přes
    /// <c>IGeomServices.GetEntityPointDistance</c>, nejbližší bod odhadem gradientu
    /// vzdálenosti a normála přes <c>IGeom3DSurface.NormalFromPoint</c>.
    /// </summary>
    public sealed class SurfaceService
    {
        private readonly LormefenSession _session;

        public SurfaceService(LormefenSession session) { _session = session; }

        /// <summary>
        /// Posune body na nejbližší plochu; vzdálenější než <paramref name="maxDistance"/>
        /// se označí jako mimo plochu.
        /// </summary>
        public List<SnapResult> SnapToSurface(MeasProject project, IList<MeasPoint> points, double tolerance, double maxDistance)
        {
            // One result per input point, in input order, even when that point fails.
            var results = new List<SnapResult>();
            _session.RunInContext(() =>
            {
                var geom = new GeomData(_session.App);
                IGeomServices gs = new GeomServicesClass();
                var faces = new List<ISelteviaEntity>();
                // Parallel to faces: index i holds the box of face i, or null when the box is
                // missing or invalid.
                var faceBoxes = new List<Box3>();
                foreach (ISelteviaEntity fc in geom.GetEntitiesListByFilter(EntityEnumType.cmFace))
                {
                    faces.Add(fc);
                    try
                    {
                        double[] fb = geom.GetEntity_Box_Param(fc);
                        // A box counts only if it has six values and min ≤ max on each axis;
                        // otherwise it is null, which BoxDistance treats as 0, so the face is
                        // always a candidate.
                        Box3 box = fb != null && fb.Length >= 6 &&
                            fb[0] <= fb[3] && fb[1] <= fb[4] && fb[2] <= fb[5]
                            ? new Box3(Vec3.FromArray(fb, 0), Vec3.FromArray(fb, 3))
                            : null;
                        faceBoxes.Add(box);
                    }
                    catch { faceBoxes.Add(null); }
                }
                Log.Info($"Přichycení na plochy: {points.Count} bodů, ploch {faces.Count}, " +
                    $"tolerance {tolerance}, max. {maxDistance} mm");
                foreach (MeasPoint p in points)
                {
                    var r = new SnapResult { Point = p };
                    results.Add(r);
                    // Positions are in the project UCS; SnapPoint converts them to model
                    // coordinates, where the faces are queried.
                    try { SnapPoint(project.Ucs, p, r, geom, gs, faces, faceBoxes, tolerance, maxDistance); }
                    catch (Exception ex)
                    {
                        Log.Error($"Přichycení bodu {p.Name} selhalo", ex);
                        // NaN marks the failure in both the result and the point.
                        r.Distance = double.NaN;
                        p.OffSurface = true;
                        p.SurfaceDistance = double.NaN;
                    }
                }
                return true;
            });
            return results;
        }

        private static void SnapPoint(UcsFrame ucs, MeasPoint p, SnapResult r,
            GeomData geom, IGeomServices gs, List<ISelteviaEntity> faces, List<Box3> boxes, double tolerance, double maxDistance)
        {
            Vec3 m = ucs.ToModelPoint(p.Position);
            double[] coords = new double[] { m.X, m.Y, m.Z };
            var candidates = new List<(double box, int face)>();
            for (int i = 0; i < faces.Count; i++)
            {
                double bd = BoxDistance(boxes[i], m);
                // Box distance never exceeds the true distance to the face, so a face whose box is
                // beyond maxDistance cannot qualify.
                if (bd <= maxDistance)
                    candidates.Add((bd, i));
            }
            candidates.Sort((a, b) => a.box.CompareTo(b.box));
            double distance = double.PositiveInfinity;
            int nearest = -1;
            foreach (var t in candidates)
            {
                // Candidates are sorted by box distance, so once a box is at least as far as the
                // best true distance, no later face can be nearer; e.g. boxes at 0, 2 and 5 with
                // the first face at 3: the face at 2 is queried, the one at 5 is not.
                if (t.box >= distance) break;
                double d = gs.GetEntityPointDistance(faces[t.face], coords, out _);
                if (d < distance)
                {
                    distance = d;
                    nearest = t.face;
                }
            }
            r.Distance = distance;
            p.SurfaceDistance = distance;
            // With no candidate, distance stays +∞ and nearest stays -1; both lead to off-surface,
            // but the distance is stored first.
            if (nearest < 0 || distance > maxDistance)
            {
                p.OffSurface = true;
                Log.Info($"  {p.Name}: žádná plocha do {maxDistance} mm (nejbližší {distance:0.####}) → mimo plochu");
                return;
            }
            p.OffSurface = false;
            // Within tolerance the point counts as on the surface and is left unchanged, with
            // Moved false and NormalAngle 0.
            if (distance <= tolerance)
                return;

            ISelteviaEntity face = faces[nearest];
            if (!TryNearest(gs, face, m, distance, out Vec3 np, out Vec3 nn, out string how))
            {
                p.OffSurface = true;
                Log.Info($"  {p.Name}: vzdálenost {distance:0.####}, nejbližší bod plochy se nepodařilo určit → mimo plochu");
                return;
            }
            Vec3 oldNormal = ucs.ToModelVector(p.Normal);
            // The face normal is flipped to the side of the point's old normal, so the angle is at
            // most 90°; e.g. old (0,0,1) and face (0,0,-1) give (0,0,1) and 0°.
            if (nn.Dot(oldNormal) < 0) nn = -nn;
            r.NormalAngle = Math.Acos(Math.Max(-1.0, Math.Min(1.0, nn.Dot(oldNormal)))) * 180.0 / Math.PI;
            // Position and normal are converted back to the project UCS before being stored.
            p.Position = ucs.ToLocalPoint(np);
            p.Normal = ucs.ToLocalVector(nn).Normalized();
            r.Moved = true;
            Log.Info($"  {p.Name}: vzdálenost {distance:0.####} → přichycen na {p.Position} ({how}), změna normály {r.NormalAngle:0.##}°");
        }

        /// <summary>
        /// Nejbližší bod a jednotková normála plochy k bodu <paramref name="m"/> ve vzdálenosti
        /// <paramref name="distance"/>, obojí v globálním UCS modelu. Bod se určí posunem proti
        /// gradientu vzdálenosti (centrální diference <c>GetEntityPointDistance</c>) a ověří se
        /// zbytkovou vzdáleností. Normála se bere z <c>IGeom3DSurface.NormalFromPoint</c>
        /// (obrácená podle Sense), jinak ze směru gradientu.
        /// </summary>
        private static bool TryNearest(IGeomServices gs, ISelteviaEntity face, Vec3 m, double distance,
            out Vec3 point, out Vec3 normal, out string how)
        {
            point = normal = default(Vec3);
            how = null;
            double Dist(Vec3 p) => gs.GetEntityPointDistance(face, new double[] { p.X, p.Y, p.Z }, out _);
            // The step is 1e-3 or a quarter of the distance, whichever is smaller, so the sample
            // points stay at least three quarters of the distance off the face; e.g. distance
            // 0.002 gives h 0.0005.
            double h = Math.Min(1e-3, distance / 4.0);
            var grad = new Vec3(
                Dist(m + new Vec3(h, 0, 0)) - Dist(m - new Vec3(h, 0, 0)),
                Dist(m + new Vec3(0, h, 0)) - Dist(m - new Vec3(0, h, 0)),
                Dist(m + new Vec3(0, 0, h)) - Dist(m - new Vec3(0, 0, h))) / (2.0 * h);
            // Wherever the distance is smooth its gradient has length 1; below 0.5 the estimate is
            // rejected.
            if (grad.Length < 0.5)
            {
                Log.Info($"    gradient vzdálenosti nelze určit ({grad})");
                return false;
            }
            Vec3 dir = grad.Normalized();
            // Moving the full distance against the unit gradient lands on the face; e.g. m (0,0,5)
            // above the plane z=0 with gradient (0,0,1) gives (0,0,0).
            point = m - dir * distance; // z bodu m se jde proti gradientu na plochu
            double residual = Dist(point);
            // The result is rejected if the landing point is more than 1e-3 from the face.
            if (residual > 1e-3)
            {
                Log.Info($"    bod {point} po přichycení je od plochy {residual:0.#####} mm – nepřesné");
                return false;
            }
            how = "gradient";
            // normála z geometrie plochy se zohledněním Sense; záložně směr gradientu
            try
            {
                IGeom3DSurface g3 = face.Geometry as IGeom3DSurface;
                double[] nfpArr = ToDoubles(g3?.NormalFromPoint(point.X, point.Y, point.Z));
                if (nfpArr != null && nfpArr.Length >= 3)
                {
                    Vec3 nfp = new Vec3(nfpArr[0], nfpArr[1], nfpArr[2]);
                    if (nfp.Length > 1e-9)
                    {
                        normal = nfp.Normalized();
                        // Reversed faces flip the normal, as FaceEvaluator does.
                        if (g3.Sense == T_SurfaceSense.cmReversed) normal = -normal;
                        how += ", normála NormalFromPoint";
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info($"    NormalFromPoint nelze použít: {ex.GetType().Name}: {ex.Message}");
            }
            // Fallback: the gradient direction, which points from the face towards m.
            normal = dir;
            how += ", normála z gradientu";
            return true;
        }

        // převod výsledku COM metody (pole nebo kolekce) na double[]
        private static double[] ToDoubles(object o)
        {
            if (o is double[] direct) return direct;
            if (o is System.Collections.IEnumerable en)
            {
                var list = new List<double>();
                foreach (var x in en) list.Add(Convert.ToDouble(x));
                return list.ToArray();
            }
            return null;
        }

        /// <summary>Vzdálenost bodu od osově zarovnaného obalu v globálním UCS; bez obalu 0.</summary>
        private static double BoxDistance(Box3 b, Vec3 p)
        {
            // A missing box gives 0, so the face is never skipped and is ranked first among the
            // candidates.
            if (b == null) return 0;
            // Per axis this is the gap outside the box, or 0 inside it; e.g. a box spanning x
            // 0..10 with p.X at 12 gives dx 2.
            double dx = Math.Max(Math.Max(b.Min.X - p.X, 0), p.X - b.Max.X);
            double dy = Math.Max(Math.Max(b.Min.Y - p.Y, 0), p.Y - b.Max.Y);
            double dz = Math.Max(Math.Max(b.Min.Z - p.Z, 0), p.Z - b.Max.Z);
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
    }
}
