/*
 * Draws a preview of the measurement points in the host view. Each point gets its own display
 * figure: a ball with the probe radius, the travel and approach segments, and optionally the probe
 * solids. Update runs inside the session context. It creates the factory on first use, which also
 * clears any figures the factory already lists. It then removes the figures it pushed before,
 * builds and pushes one figure per point, and finally refreshes and redraws once. Clear does the
 * same removal without rebuilding, and does nothing until a factory exists. Failures are logged,
 * not thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using interop.DalviRa;
using MeasPoints.Model;

namespace MeasPoints.Lormefen
{
    /// <summary>
    /// Vykreslení náhledu měřicích bodů v Lormefenu: kulička sondy, trasa nájezdu
    /// a volitelně tvar sondy. Figury se vytvářejí přes DisplayFigureFactory.
    /// </summary>
    public sealed class PreviewService
    {
        /// <summary>
        /// Palette for the figures; Update chooses which colour each ball gets.
        /// </summary>
        private static readonly Color BallColor = Color.LimeGreen;
        private static readonly Color TravelColor = Color.DodgerBlue;
        private static readonly Color ApproachColor = Color.Orange;
        private static readonly Color ProbeShapeColor = Color.Silver;
        private static readonly Color CollisionColor = Color.Red;
        private static readonly Color WarningColor = Color.Gold;
        private static readonly Color SelectedColor = Color.Magenta;

        private readonly LormefenSession _session;
        /// <summary>
        /// Created lazily in EnsureFactory; null means nothing has been drawn yet, and Clear relies
        /// on that.
        /// </summary>
        private IDisplayFigureFactory _factory;
        /// <summary>
        /// Fraction from 0 to 1, taken from the project's percentage; Push applies it to every
        /// figure.
        /// </summary>
        private double _transparency;
        /// <summary>
        /// Figures pushed by this service, kept so RemoveAll can pop exactly these on the next
        /// Update or Clear.
        /// </summary>
        private readonly List<DisplayFigure> _figures = new List<DisplayFigure>();

        public PreviewService(LormefenSession session) { _session = session; }

        public void Update(MeasProject project)
        {
            try
            {
                _session.RunInContext(() =>
                {
                    EnsureFactory();
                    RemoveAll();
                    // Percentage to fraction, e.g. 40 becomes 0.4; a value of 0 makes Push use
                    // shaded rather than transparent rendering.
                    _transparency = project.PreviewTransparency / 100.0;
                    var ucs = project.Ucs;
                    var r = project.ProbeRadius;
                    // Path segments are drawn as thin cylinders of 8 % of the probe radius, with a
                    // floor of 0.01; e.g. radius 1.5 gives 0.12, and radius 0.1 gives 0.01.
                    var tube = Math.Max(r * 0.08, 0.01);
                    foreach (MeasPoint p in project.Points)
                    {
                        var path = project.GetPath(p);
                        var fig = _factory.NewFigure();
                        // Points without a collision result count as Unknown, so they get the
                        // normal ball colour unless they are flagged with an error.
                        var status = p.Collision?.Status ?? CollisionStatus.Unknown;
                        bool flagged = p.HasError;
                        // Selection wins over error, and error wins over warning; e.g. a selected
                        // point with an error is still drawn magenta.
                        var color = ReferenceEquals(p, project.Selected)
                            ? SelectedColor
                            : flagged ? CollisionColor : status == CollisionStatus.Warning ? WarningColor : BallColor;

                        // kulička sondy
                        AddSphere(fig, ucs.ToModelPoint(path.BallCenter), r, color);
                        // trasa: Clearance → Approach → BallCenter
                        AddSegment(fig, ucs.ToModelPoint(path.Clearance), ucs.ToModelPoint(path.Approach), tube, TravelColor);
                        AddSegment(fig, ucs.ToModelPoint(path.Approach), ucs.ToModelPoint(path.BallCenter), tube, ApproachColor);

                        if (project.ShowProbeShape)
                        {
                            // The probe solids are built along the local +Z axis from the ball
                            // centre; each end point is then converted to model coordinates, while
                            // the radii are used unchanged.
                            foreach (var s in ProbeGeometry.GetSolids(project.Probe, path.BallCenter, new Vec3(0, 0, 1)))
                                AddFrustum(fig,
                                    ucs.ToModelPoint(s.Bottom), ucs.ToModelPoint(s.Top),
                                    s.BottomRadius, s.TopRadius,
                                    flagged ? CollisionColor : ProbeShapeColor);
                        }
                        // Push sets render mode, transparency and visibility, then registers the
                        // figure with the factory and in _figures.
                        Push(fig);
                    }
                    // Refresh and redraw happen once, after all figures are pushed, not once per
                    // point.
                    _factory.Refresh();
                    RedrawView();
                    // The return value only satisfies RunInContext's delegate; Update ignores it.
                    return true;
                });
            }
            catch (Exception ex) { Log.Error("Aktualizace náhledu selhala", ex); }
        }

        public void Clear()
        {
            // Without a factory nothing was ever drawn, so there is nothing to remove.
            if (_factory == null) return;
            try
            {
                // Besides the tracked figures, this also purges whatever the factory's list still
                // holds, so figures missing from _figures are removed too.
                _session.RunInContext(() => { RemoveAll(); PurgeFigureList(); _factory.Refresh(); RedrawView(); return true; });
            }
            catch (Exception ex) { Log.Error("Odstranění náhledu selhalo", ex); }
        }

        // ------------------------------------------------------------------

        private void EnsureFactory()
        {
            if (_factory != null) return;
            _factory = new DisplayFigureFactoryClass();
            // Figures already listed by the new factory are removed, so that only figures pushed
            // by this service remain.
            PurgeFigureList();
        }

        private void RemoveAll()
        {
            // Iterates backwards; each figure is hidden and popped, and a failure on one figure is
            // only logged, so the rest are still removed.
            for (int i = _figures.Count - 1; i >= 0; i--)
                RemoveFigure(_figures[i]);
            _figures.Clear();
        }

        private void RemoveFigure(DisplayFigure f)
        {
            // Hide and pop are tried separately, so a failed hide still attempts the pop.
            try { f.Show = 0; }
            catch (Exception ex) { Log.Error("Skrytí figury selhalo", ex); }
            try { _factory.PopFigure(f); }
            catch (Exception ex) { Log.Error("PopFigure selhal", ex); }
        }

        private void PurgeFigureList()
        {
            var existing = GetFigureList();
            for (int i = existing.Count - 1; i >= 0; i--)
            {
                // List entries may be figure objects or integer IDs; IDs are resolved through the
                // factory, and anything else is skipped.
                DisplayFigure fig = existing[i] as DisplayFigure;
                if (fig == null && existing[i] is int id)
                    fig = _factory.GetFigureByID(id);
                if (fig != null)
                    RemoveFigure(fig);
            }
            // The count logged includes entries that could not be resolved to a figure.
            if (existing.Count > 0)
                Log.Info($"Náhled: uklizeno {existing.Count} figur z FigureList");
        }

        private List<object> GetFigureList()
        {
            var result = new List<object>();
            try
            {
                // A FigureList that is not enumerable yields an empty list; an ArgumentException
                // while reading it is swallowed, and whatever was collected so far is returned.
                if (_factory.FigureList is System.Collections.IEnumerable fl)
                    foreach (var item in fl)
                        result.Add(item);
            }
            catch (ArgumentException) { }
            return result;
        }

        private void RedrawView()
        {
            // When there is no active OpenGL view nothing happens; redraw failures are logged as
            // info only.
            try { (_session.App.GetActiveViewOpenGlService() as IOpenGLService)?.RedrawFrame(); }
            catch (Exception ex) { Log.Info($"RedrawFrame selhal: {ex.GetType().Name}: {ex.Message}"); }
        }

        private void Push(DisplayFigure fig)
        {
            // Any transparency above zero switches to transparent rendering; 0 means shaded.
            var mode = _transparency > 0 ? RenderOption.cmRenderTransparency : RenderOption.cmRenderShade;
            fig.RenderMode = mode;
            fig.Transparency = _transparency;
            fig.Show = 1;
            _factory.PushFigure(fig);
            _figures.Add(fig);
            fig.RenderMode = mode;
            fig.Transparency = _transparency;
        }

        // --- stavba tvarů: PrimitiveType + IDisplayFigureAttribute ------------

        private static void AddSphere(DisplayFigure fig, Vec3 center, double radius, Color color)
        {
            // A sphere needs no axis, so only its centre and colour are placed.
            var attr = fig.CreatePrimitive(PrimitiveType.cmDisplayFigureSphere);
            ((IDisplayFigureSphere)attr).Radius = radius;
            SetPlacement(attr, center, null, color);
        }

        /// <summary>Váleček od <c>from</c> do <c>to</c>.</summary>
        private static void AddSegment(DisplayFigure fig, Vec3 from, Vec3 to, double radius, Color color)
        {
            var d = to - from;
            double len = d.Length;
            // Segments shorter than 1e-6 are skipped, e.g. when Approach coincides with
            // BallCenter, because they have no direction to orient a cylinder by.
            if (len < 1e-6) return;
            var attr = fig.CreatePrimitive(PrimitiveType.cmDisplayFigureCylinder);
            var cyl = (IDisplayFigureCylinder)attr;
            cyl.Radius = radius;
            cyl.Height = len;
            // The cylinder starts at from and its Z axis is turned to the unit direction d/len, so
            // with height len it ends at to.
            SetPlacement(attr, from, d / len, color);
        }

        /// <summary>Komolý kužel (tělo sondy) od <c>bottom</c> do <c>top</c>.
        /// Poloměry jsou r0 u <c>bottom</c>, r1 u <c>top</c>.</summary>
        private static void AddFrustum(DisplayFigure fig, Vec3 bottom, Vec3 top, double r0, double r1, Color color)
        {
            var d = top - bottom;
            double len = d.Length;
            if (len < 1e-6) return;
            // Equal radii (within 1e-9) are drawn as a plain cylinder through AddSegment.
            if (Math.Abs(r0 - r1) < 1e-9)
            {
                AddSegment(fig, bottom, top, r0, color);
                return;
            }
            var attr = fig.CreatePrimitive(PrimitiveType.cmDisplayFigureCone);
            var cone = (IDisplayFigureCone)attr;
            cone.Radius1 = r0;
            cone.Radius2 = r1;
            cone.Height = len;
            SetPlacement(attr, bottom, d / len, color);
        }

        /// <summary>
        /// Umístění objektu v UCS modelu: ve výchozí poloze leží osa Z od (0,0,0) do
        /// (0,0,h); poloha se tedy skládá rotací osy na směr a posunutím počátku.
        /// </summary>
        private static void SetPlacement(IDisplayFigureAttribute attr, Vec3 origin, Vec3? zDir, Color color)
        {
            // The transform is changed in place (rotated, then moved) and written back to the
            // attribute; a primitive without one is an error.
            var t = attr.Transform;
            if (t == null)
                throw new InvalidOperationException("Primitivum nemá transformaci (attr.Transform == null).");
            if (zDir.HasValue)
            {
                var up = new Vec3(0, 0, 1);
                // The rotation axis is up × direction, and the angle is the acos of their dot
                // product, clamped to [-1,1] so rounding can't make Acos return NaN; e.g.
                // direction (1,0,0) gives axis (0,1,0) and 90°.
                var axis = up.Cross(zDir.Value.Normalized());
                double dot = Math.Max(-1.0, Math.Min(1.0, up.Dot(zDir.Value.Normalized())));
                double angle = Math.Acos(dot) * 180.0 / Math.PI;
                // For a direction along ±Z the cross product vanishes, so the X axis is used
                // instead: -Z gives a 180° turn about X, and +Z gives no rotation.
                if (axis.Length < 1e-9)
                    axis = new Vec3(1, 0, 0); // směr rovnoběžný s osou Z
                if (angle > 1e-9)
                    t.Rotate(angle, axis.X, axis.Y, axis.Z);
            }
            t.Move(origin.X, origin.Y, origin.Z);
            attr.Transform = t;
            // The colour is stored in its Win32 integer form.
            attr.Color = ColorTranslator.ToWin32(color);
        }
    }
}
