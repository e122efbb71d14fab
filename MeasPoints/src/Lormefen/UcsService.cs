/*
 * Reads coordinate systems of the part from the host geometry: the active one, the list of all of
 * them, and the bodies' bounding box expressed in a chosen UCS. Each query runs inside the session
 * context. GetAllUcs calls GetActiveUcs first, so a failure there propagates. Failures while
 * reading the list are only logged and keep whatever was collected.
 */
using System;
using System.Collections.Generic;
using ApiShell;
using interop.MeldeZa;
using interop.DalviRa;
using MeasPoints.Model;
using EntityEnumType = interop.MeldeZa.EntityEnumType;
using ISelteviaEntity = interop.DalviRa.ISelteviaEntity;
using IUcs = interop.MeldeZa.IUcs;

namespace MeasPoints.Lormefen
{
    public sealed class UcsService
    {
        private readonly LormefenSession _session;
        public UcsService(LormefenSession session) { _session = session; }

        /// <summary>Aktivní UCS dílu.</summary>
        public UcsFrame GetActiveUcs()
        {
            return _session.RunInContext(() =>
            {
                // A false return is raised as an exception, so GetAllUcs fails too.
                if (!new GeomData(_session.App).GetActiveUCSParameters(out double[] org, out double[] xd, out double[] yd, out double[] zd, out string name))
                    throw new InvalidOperationException("GetActiveUCSParameters vrátil false.");
                var ucs = new UcsFrame(name, Vec3.FromArray(org), Vec3.FromArray(xd), Vec3.FromArray(yd), Vec3.FromArray(zd));
                Log.Info($"Aktivní UCS: {ucs}");
                return ucs;
            });
        }

        /// <summary>Všechny UCS dílu; chybí-li mezi nimi aktivní UCS, vloží se na první místo.</summary>
        public List<UcsFrame> GetAllUcs(out string activeName)
        {
            UcsFrame active = GetActiveUcs();
            activeName = active.Name;
            var result = new List<UcsFrame>();
            try
            {
                _session.RunInContext(() =>
                {
                    var geom = new GeomData(_session.App);
                    // The buffers are passed by ref and reused across entities; each UcsFrame is
                    // built from them right after a successful read.
                    double[] origin = null, x = null, y = null, z = null;
                    foreach (object e in geom.GetEntitiesListByFilter(EntityEnumType.cmUcs))
                    {
                        // Entities that are not IUcs get the name "?".
                        string name = (e as IUcs)?.Name;
                        if (geom.GetUCSParameters((ISelteviaEntity)e, ref origin, ref x, ref y, ref z))
                            result.Add(new UcsFrame(name ?? "?", Vec3.FromArray(origin), Vec3.FromArray(x), Vec3.FromArray(y), Vec3.FromArray(z)));
                    }
                    return true;
                });
            }
            catch (Exception ex) { Log.Error("Načtení seznamu UCS selhalo", ex); }
            // Matching is by name only, so a UCS with the active name counts as present even if
            // its axes differ.
            if (!result.Exists(u => u.Name == active.Name))
                result.Insert(0, active);
            Log.Info("UCS dílu: " + string.Join(", ", result.ConvertAll(u => u.Name))
                + $" (aktivní: {active.Name})");
            return result;
        }

        /// <summary>
        /// Obálka těles dílu v zadaném UCS (rohy obálek entit převedené do UCS);
        /// <c>null</c>, pokud ji nelze určit.
        /// </summary>
        public Box3 GetModelBox(UcsFrame ucs)
        {
            return _session.RunInContext(() =>
            {
                var geom = new GeomData(_session.App);
                var list = geom.GetEntitiesListByFilter(EntityEnumType.cmBody);
                Vec3? lo = null, hi = null;
                int n = 0;
                foreach (object e in list)
                {
                    double[] box;
                    try { box = geom.GetEntity_Box_Param((ISelteviaEntity)e); }
                    catch (Exception ex) { Log.Info($"GetEntity_Box_Param selhal: {ex.GetType().Name}: {ex.Message}"); continue; }
                    // n counts the boxes read; only the first three are logged.
                    if (n++ < 3) Log.Info($"GetEntity_Box_Param: {(box == null ? "null" : "[" + string.Join("; ", box) + "]")}");
                    if (box == null || box.Length < 6)
                        continue;
                    var a = Vec3.FromArray(box, 0);
                    var b = Vec3.FromArray(box, 3);
                    // Boxes with min above max on any axis are skipped.
                    if (a.X > b.X || a.Y > b.Y || a.Z > b.Z)
                        continue;
                    // All eight corners are transformed because the model-aligned box is not
                    // aligned with the UCS, and the result bounds them; bit 0 picks X, bit 1 picks
                    // Y and bit 2 picks Z, e.g. i=5 gives (b.X, a.Y, b.Z).
                    for (int i = 0; i < 8; i++)
                    {
                        var p = new Vec3((i & 1) == 0 ? a.X : b.X, (i & 2) == 0 ? a.Y : b.Y,
                            (i & 4) == 0 ? a.Z : b.Z);
                        Vec3 l = ucs.ToLocalPoint(p);
                        lo = lo.HasValue ? new Vec3(Math.Min(lo.Value.X, l.X), Math.Min(lo.Value.Y, l.Y), Math.Min(lo.Value.Z, l.Z)) : l;
                        hi = hi.HasValue ? new Vec3(Math.Max(hi.Value.X, l.X), Math.Max(hi.Value.Y, l.Y), Math.Max(hi.Value.Z, l.Z)) : l;
                    }
                }
                // Null when no body supplied a usable box.
                Box3 result = lo.HasValue ? new Box3(lo.Value, hi.Value) : null;
                Log.Info($"Obálka modelu v UCS {ucs.Name}: těles={list?.Count} → {result?.ToString() ?? "nelze určit"}");
                return result;
            });
        }
    }
}
