/*
 * Computes distances from points to the bodies of the active Lormefen model and checks the probe
 * of each measurement point for collisions. CheckPoints builds one BodyDistanceField per call
 * inside the session's activation context and hands it to a CollisionChecker. Each point then gets
 * a CollisionResult; a point whose check throws is logged and marked Unknown. Diagnose logs
 * brute-force distances from test points around a contact point, and the query speed.
 * BodyDistanceField keeps its entities and bounding boxes for the whole series and tests the
 * entities nearest-box first, counting its real API calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using ApiShell;
using interop.DalviRa;
using MeasPoints.Model;
using EntityEnumType = interop.MeldeZa.EntityEnumType;

namespace MeasPoints.Lormefen
{
    /// <summary>
    /// Vzdálenosti bodů k modelu v Lormefenu a kontrola kolizí sondy.
    /// Tělesa se testují podle vzdálenosti jejich obalu, aby se omezil počet volání API.
    /// </summary>
    public sealed class DistanceService
    {
        private readonly LormefenSession _session;

        public DistanceService(LormefenSession session)
        {
            _session = session;
        }

        /// <summary>
        /// Zkontroluje kolize sondy pro zadané body. Tělesa modelu se posbírají jednou pro celou sérii.
        /// </summary>
        public void CheckPoints(MeasProject project, IList<MeasPoint> points, double safetyDistance)
        {
            // With no probe or no points this returns at once, and each point keeps whatever
            // Collision it already had.
            if (project.Probe == null || points.Count == 0) return;

            // RunInContext takes a Func<T>, so the delegate returns true only to give it a value.
            _session.RunInContext(delegate
            {
                Stopwatch sw = Stopwatch.StartNew();
                // The field is built once, so bodies and their boxes are collected once for all
                // points; project.Ucs lets it convert the points it is queried with into model
                // coordinates.
                BodyDistanceField field = new BodyDistanceField(new GeomData(_session.App), project.Ucs);

                CollisionChecker cc = new CollisionChecker(field) { SafetyDistance = safetyDistance, };
                int nColl = 0, nWarn = 0, nEval = 0;
                foreach (MeasPoint p in points)
                {
                    try
                    {
                        // Every point is checked with the same vector (0,0,1) as the third
                        // argument.
                        p.Collision = cc.Check(project.Probe, project.GetPath(p), new Vec3(0, 0, 1));
                        // Evaluations are summed so the final log can set the number of distance
                        // queries beside field.Calls.
                        nEval += p.Collision.Evaluations;
                        if (p.Collision.IsCollision)
                        {
                            nColl++;
                            Log.Info($"  Kolize {p.Name}: {p.Collision.Status}, {p.Collision.Part}, " +
                                     $"vůle {p.Collision.MinClearance:0.###}, místo {p.Collision.Location}");
                        }
                        else if (p.Collision.Status == CollisionStatus.Warning)
                            nWarn++;
                    }
                    catch (Exception ex)
                    {
                        // One failing point does not stop the series; Unknown tells it apart from
                        // a checked point.
                        Log.Error("Kontrola kolize bodu " + p.Name + " selhala", ex);
                        p.Collision = CollisionResult.Unknown;
                    }
                }
                sw.Stop();
                Log.Info($"Kontrola kolizí: {points.Count} bodů, kolizí {nColl}, varování {nWarn}, " +
                         $"{sw.ElapsedMilliseconds} ms, dotazů {nEval}, volání API {field.Calls} ({field.Description})");
                return true;
            });
        }

        /// <summary>Diagnostika: vzdálenosti zkušebních bodů k tělesům a plochám modelu a rychlost dotazů do logu.</summary>
        public void Diagnose(Vec3 contact, Vec3 normal, double ballRadius)
        {
            _session.RunInContext(delegate
            {
                GeomData geom = new GeomData(_session.App);
                IGeomServices gs = new GeomServicesClass();

                // Bodies here are not filtered by HasFaces, unlike in BodyDistanceField, so wire
                // bodies are measured too.
                List<object> bodies    = ToList(geom.GetEntitiesListByFilter(EntityEnumType.cmBody));
                List<object> faces     = ToList(geom.GetEntitiesListByFilter(EntityEnumType.cmFace));
                int nWire = 0;
                foreach (object b in bodies)
                    if (((ISelteviaEntity)b).IsOwnerWireBody() != 0) nWire++;
                Log.Info($"Diag vzdálenosti: těles={bodies.Count} (z toho drátových/plošných " +
                         $"dle IsOwnerWireBody={nWire}), ploch={faces.Count}");
                Log.Info($"Diag vzdálenosti: bod dotyku P={contact} normála n={normal} R={ballRadius}");

                // For example, contact (0,0,0), normal (0,0,1) and R = 2 give the centre (0,0,2).
                Vec3 c      = contact + normal * ballRadius;     // střed kuličky
                Vec3 axis   = new Vec3(0, 0, 1);
                List<(string what, Vec3 p, string expected)> probes = new List<(string what, Vec3 p, string expected)>
                {
                    ("P (na ploše)",                       contact,                    "≈ 0"),
                    ("C = P + n·R (střed kuličky)",        c,                          "≈ R"),
                    ("P − n·0.1 (0.1 mm v materiálu)",     contact - normal * 0.1,     "0.1 (bez znaménka) / −0.1 (se znaménkem)"),
                    ("P − n·1 (1 mm v materiálu)",         contact - normal * 1.0,     "1 / −1"),
                    ("P + n·5",                            contact + normal * 5.0,     "≈ 5"),
                };
                // This adds ten probes at 5, 10, … 50 along +Z from the ball centre.
                for (int i = 5; i <= 50; i += 5)
                    probes.Add(($"C + Z·{i} (osa sondy)",  c + axis * i,               "?"));

                foreach ((string what, Vec3 p, string expected) in probes)
                {
                    // The distance is a brute-force minimum over every body, with no box pruning;
                    // NaN means no body returned a distance and is printed as an error.
                    double d = MinDistance(gs, bodies, p, out string nearest, out string err);
                    Log.Info($"  {what,-34} d={(double.IsNaN(d) ? "chyba" : d.ToString("0.####"))}  " +
                             $"očekáváno {expected}" +
                             (nearest != null ? "  nejbližší těleso #" + nearest : "") +
                             (err != null ? "  " + err : ""));
                }

                // A point 1 mm behind the surface is measured against faces alone; the nearest
                // face index is not used.
                Vec3 behind = contact - normal * 1.0;
                double dFace = MinDistance(gs, faces, behind, out string nearestFace, out string err2);
                Log.Info($"  plochy: P − n·1 → min d={dFace:0.####}" +
                         (err2 != null ? "  " + err2 : ""));

                Stopwatch sw = Stopwatch.StartNew();
                // This runs 100 queries spaced 0.3 apart along +Z from the centre; only the time
                // is kept.
                for (int i = 0; i < 100; i++)
                    MinDistance(gs, bodies, c + axis * (i * 0.3), out _, out _);
                sw.Stop();
                double perProbe = sw.Elapsed.TotalMilliseconds / 100.0;
                Log.Info($"  rychlost: {perProbe:0.###} ms na bod (všechna tělesa), " +
                         $"{(bodies.Count > 0 ? perProbe / bodies.Count : 0):0.###} ms na jedno volání");
                return true;
            });
        }

        /// <summary>
        /// Tests every entity. It returns NaN when the list is empty or every call threw, gives the
        /// winning index as a string and keeps only the first error text.
        /// </summary>
        private static double MinDistance(IGeomServices gs, List<object> entities, Vec3 p,
                                          out string nearest, out string error)
        {
            double min = double.NaN;
            nearest = null;
            error = null;
            double[] pp = { p.X, p.Y, p.Z };
            for (int i = 0; i < entities.Count; i++)
            {
                try
                {
                    double d = gs.GetEntityPointDistance((ISelteviaEntity)entities[i], pp, out _);
                    // The NaN test lets the first successful distance seed the minimum.
                    if (double.IsNaN(min) || d < min) { min = d; nearest = i.ToString(); }
                }
                catch (Exception ex)
                {
                    if (error == null)
                        error = $"chyba u entity #{i}: {ex.GetType().Name}: {ex.Message}";
                }
            }
            return min;
        }

        private static List<object> ToList(IEnumerable e)
        {
            List<object> list = new List<object>();
            // A null enumeration gives an empty list.
            if (e != null) foreach (object item in e) list.Add(item);
            return list;
        }


        /// <summary>
        /// Vzdálenost bodu k modelu = minimum přes tělesa (bez těles přes plochy).
        /// Tělesa se testují v pořadí podle vzdálenosti jejich obalu; těleso, jehož obal je dál
        /// než dosavadní minimum, se už netestuje.
        /// </summary>
        private sealed class BodyDistanceField : IDistanceField
        {
            private readonly IGeomServices _gs = new GeomServicesClass();
            private readonly List<ISelteviaEntity> _entities = new List<ISelteviaEntity>();
            private readonly List<Box3> _boxes = new List<Box3>();
            private readonly UcsFrame _ucs;
            /// <summary>
            /// _boxDist and _order are allocated once and overwritten by each Distance call.
            /// </summary>
            private readonly double[] _boxDist;
            private readonly int[] _order;
            /// <summary>
            /// Counts every GetEntityPointDistance call across all Distance calls.
            /// </summary>
            public int Calls { get; private set; }
            public string Description { get; }

            public BodyDistanceField(GeomData geom, UcsFrame ucs)
            {
                _ucs = ucs;
                List<object> all = ToList(geom.GetEntitiesListByFilter(EntityEnumType.cmBody));
                List<object> solids = new List<object>();
                int skipped = 0;
                foreach (object o in all)
                {
                    // HasFaces drops bodies without faces, which the constructor reports as
                    // skipped wire bodies.
                    if (HasFaces(geom, (ISelteviaEntity)o))
                        solids.Add(o);
                    else
                        skipped++;
                }

                string what = $"těles s plochami, {skipped} drátových přeskočeno";
                // When no body has faces, the field falls back to all faces of the model, and
                // Description says so.
                if (solids.Count == 0)
                {
                    solids = ToList(geom.GetEntitiesListByFilter(EntityEnumType.cmFace));
                    what = "ploch (žádná tělesa)";
                }

                foreach (ISelteviaEntity e in solids)
                {
                    _entities.Add(e);
                    Box3 box = null;
                    try
                    {
                        double[] bb = geom.GetEntity_Box_Param(e);
                        // A box is kept only when there are at least six values and min ≤ max on
                        // every axis; otherwise it stays null.
                        if (bb != null && bb.Length >= 6 && bb[0] <= bb[3] && bb[1] <= bb[4] && bb[2] <= bb[5])
                            box = new Box3(Vec3.FromArray(bb, 0), Vec3.FromArray(bb, 3));
                    }
                    catch { /* bez obalu budu testovat vždycky */ }
                    // A null box is still added, so _boxes stays index-aligned with _entities.
                    _boxes.Add(box);
                }
                _boxDist = new double[_entities.Count];
                _order = new int[_entities.Count];
                Description = $"{_entities.Count} {what}";
            }


            private static bool HasFaces(GeomData geom, ISelteviaEntity body)
            {
                try
                {
                    ISelteviaEntityList children = geom.GetEntitiesRelatedByFilter(body, EntityEnumType.cmFace);
                    return children != null && children.Count > 0;
                }
                catch
                {
                    // On an error the body is kept, so it is still measured.
                    return true; // při chybě těleso ponecháme
                }
            }

            public double Distance(Vec3 local)
            {
                Vec3 modelPt = _ucs.ToModelPoint(local);
                // Nejdřív tělesa s nejbližším obalem
                for (int i = 0; i < _entities.Count; i++)
                {
                    _boxDist[i] = BoxDistance(_boxes[i], modelPt);
                    _order[i] = i;
                }
                // Array.Sort sorts the cloned keys and reorders _order with them, while _boxDist
                // keeps its values by entity index for the lookup below. For example, box
                // distances [5, 0, 2] give the order [1, 2, 0].
                Array.Sort((double[])_boxDist.Clone(), _order);
                // With no entities the loop does nothing and MaxValue is returned.
                double min = double.MaxValue;
                double[] pp = { modelPt.X, modelPt.Y, modelPt.Z };
                foreach (int i in _order)
                {
                    // The box distance is a lower bound for any entity inside that box. Because
                    // the order is ascending, no later entity can beat the current minimum.
                    if (_boxDist[i] >= min)
                        break; // zbylé obaly jsou dál než dosavadní minimum
                    double d = _gs.GetEntityPointDistance(_entities[i], pp, out _);
                    Calls++;
                    if (d < min)
                        min = d;
                }
                return min;
            }

            /// <summary>Vzdálenost bodu k obalu (krabička), 0 v obalu.</summary>
            private static double BoxDistance(Box3 b, Vec3 p)
            {
                // A missing box gives 0, which sorts that entity first, so it is tested unless the
                // minimum is already 0.
                if (b == null) return 0;
                // This is the gap outside the box on one axis. For a box from 0 to 10 in X, p.X =
                // 13 gives dx = 3, and p.X = 5 gives 0.
                double dx = Math.Max(Math.Max(b.Min.X - p.X, 0), p.X - b.Max.X);
                double dy = Math.Max(Math.Max(b.Min.Y - p.Y, 0), p.Y - b.Max.Y);
                double dz = Math.Max(Math.Max(b.Min.Z - p.Z, 0), p.Z - b.Max.Z);
                return Math.Sqrt(dx * dx + dy * dy + dz * dz);
            }
        }
    }
}
