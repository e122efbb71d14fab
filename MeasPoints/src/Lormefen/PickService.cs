/*
 * Lets the user pick a point on a face, or a whole face, in the active Lormefen document, and
 * reports the result through .NET events. Start pushes a COM-visible PickToolSink with an entity
 * filter onto the document's tool stack. Lormefen calls the sink, and the sink forwards each call
 * to private PickService methods. A picked entity is turned into a PickedPoint or a PickedFace
 * inside the activation context. Picking ends through RaiseEnding and then OnEnded, called either
 * by Stop or by OnToolPoped. _endingRaised and the null test on _tool keep each end event to one
 * per pick session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using ApiShell;                // GeomData
using interop.MeldeZa;      // Tool, IToolContainer, IEntityFilter, IPointData, EPointType
using MeasPoints.Model;
using IModelContainer = interop.SelteviaMdlrAPI.IModelContainer;

namespace MeasPoints.Lormefen
{
    /// <summary>
    /// The result of a PointOnFace pick: the position and normal that FaceEvaluator computes at the
    /// picked UV, plus the face colour.
    /// </summary>
    public sealed class PickedPoint
    {
         public Vec3 Point { get; set; }
        public Vec3 Normal { get; set; }          // normála plochy
        public Color FaceColor { get; set; }      // barva plochy (Color.Empty = neznámá)
    }

    /// <summary>Vybraná plocha a její obal.</summary>
    public sealed class PickedFace
    {
        /// <summary>
        /// The first three values of GetEntity_Box_Param are passed to Box3 as its first corner,
        /// and the next three as its second.
        /// </summary>
        public Box3 ModelBox { get; set; }       // obal v modelu
        public bool IsPlanar { get; set; }
    }

    /// <summary>
    /// Interaktivní výběr bodu na ploše přímo v Lormefenu (PickTool).
    /// Nástroj se vloží na zásobník nástrojů aktivního dokumentu a Lormefen volá jeho události při výběru.
    /// </summary>
    public sealed class PickService
    {
        private readonly LormefenSession _session;
        /// <summary>
        /// Non-null exactly while a pick session is active; IsActive reads this field.
        /// </summary>
        private PickToolSink _tool;
        private IToolContainer _container;
        /// <summary>
        /// Created in Start and used later by the callbacks when they evaluate picked faces.
        /// </summary>
        private GeomData _geom;
        private PickMode _mode;
        /// <summary>
        /// Guards PickingEnding so it fires once per pick session, whether the end comes from Stop
        /// or from Lormefen popping the tool.
        /// </summary>
        private bool _endingRaised;          // PickingEnding jen jednou


        public PickService(LormefenSession session)
        {
            _session = session;
        }

        /// <summary>
        /// PointPicked is raised only in PointOnFace mode, and FacePicked only in Face mode.
        /// </summary>
        public event Action<PickedPoint> PointPicked;
        public event Action<PickedFace> FacePicked;
        public event Action PickingEnded;
        /// <summary>
        /// PickingEnding is raised before the tool is popped in Stop; PickingEnded is raised after
        /// _tool has been cleared.
        /// </summary>
        public event Action PickingEnding;
        public event Action<string, int, int, string> MouseEvent;    // druh (NoEntity/Dragged/Pressed/Released); x; y; typ entity

        /// <summary>Předá událost myši odběratelům.</summary>
        private void RaiseMouse(string kind, ISelteviaEntity entity, int x, int y)
        {
            string t = null;
            // Reading the entity type can throw through COM; it then stays null, and an exception
            // in a handler is only logged so it does not reach Lormefen.
            try { t = entity?.Type.ToString(); } catch { }
            try { MouseEvent?.Invoke(kind, x, y, t); }
            catch (Exception ex) { Log.Error("Zpracování události myši selhalo", ex); }
        }

        /// <summary>
        /// Vloží PickTool na zásobník nástrojů.
        /// PointOnFace – klik na plochu vrací bod a normálu (<see cref="PointPicked"/>);
        /// Face – klik na plochu vrací její obal (<see cref="FacePicked"/>).
        /// </summary>
        public void Start(PickMode mode = PickMode.PointOnFace)
        {
            // A Start during an active session is ignored, and the earlier mode stays.
            if (IsActive) return;
            _mode = mode;
            // The reset lets the new session raise PickingEnding again.
            _endingRaised = false;
            _session.RunInContext(delegate
            {
                _geom = new GeomData(_session.App);
                // This is a direct cast, so an active document that is not an IToolContainer
                // throws here.
                _container = (IToolContainer)_session.App.GetActiveDoc();
                // The same filter object is passed for both filter arguments.
                IEntityFilter filter = mode == PickMode.Face ? CreateFaceFilter() : CreatePointOnFaceFilter();
                _tool = new PickToolSink(this);
                _container.PushPickTool(_tool, filter, filter, 1);
                Log.Info($"PickTool vložen na zásobník nástrojů (režim {mode}).");
                return true;
            });
        }

        /// <summary>
        /// Odebere PickTool ze zásobníku nástrojů a ukončí výběr.
        /// </summary>
        public void Stop()
        {
            if (!IsActive) return;
            // Subscribers get PickingEnding while the tool is still on the stack.
            RaiseEnding();
            try
            {
                // If PopTool calls back OnToolPoped, that call clears _tool. RaiseEnding is then a
                // no-op, and the OnEnded below returns early.
                _container.PopTool(_tool);
                Log.Info("PickTool odebrán (Stop).");
            }
            catch (Exception ex)
            {
                Log.Error("PopTool selhal", ex);
            }
            // This clears the session even when PopTool threw or did not call back.
            OnEnded();
        }
        public bool IsActive { get { return _tool != null; } }

        /// <summary>Filtr: bod na ploše.</summary>
        private IEntityFilter CreatePointOnFaceFilter()
        {
            // Point filter from the active document's model, set to accept points close to a face.
            IEntityFilter filter = ((IEntityQuery)((IModelContainer)_session.App.GetActiveDoc()).Model)
                .CreateFilter(EFilterEnumType.cmFilterPoint);
            ((IFilterPoint)filter).Add(EPointType.cmPtClose2Face);
            return filter;
        }

        /// <summary>
        /// Filtr: plocha.
        /// </summary>
        private IEntityFilter CreateFaceFilter()
        {
            // Entity-type filter that accepts faces only.
            IEntityFilter filter = ((IEntityQuery)((IModelContainer)_session.App.GetActiveDoc()).Model)
                .CreateFilter(EFilterEnumType.cmFilterEntityType);
            ((IFilterType)filter).Add(EntityEnumType.cmFace);
            return filter;
        }

        /// <summary>PickingEnding jen jednou – ať ho volá OnToolPoped, nebo Stop.</summary>
        private void RaiseEnding()
        {
            if (_endingRaised) return;
            _endingRaised = true;
            try { PickingEnding?.Invoke(); }
            catch (Exception ex) { Log.Error("PickingEnding selhal", ex); }
        }

        private void OnEnded()
        {
            // Repeated calls do nothing, so PickingEnded is raised at most once per session.
            if (_tool == null) return;
            // _tool is cleared before the event, so handlers already see IsActive as false and may
            // call Start again.
            _tool = null;
            Log.Info("Výběr ukončen.");
            PickingEnded?.Invoke();
        }

        /// <summary>
        /// Every exception is logged here, so none goes back to Lormefen through the COM callback.
        /// </summary>
        private void OnEntityPicked(ISelteviaEntity entity)
        {
            try
            {
                if (_mode == PickMode.Face)                 // režim Face: klik na plochu → její obal
                {
                    // The face is read inside the activation context because it uses the interop
                    // API.
                    PickedFace pf = _session.RunInContext(() => TryCreateFace(entity));
                    if (pf != null) FacePicked?.Invoke(pf);
                    return;
                }
                PickedPoint pp = _session.RunInContext(() => TryCreatePoint(entity));
                if (pp != null)
                    PointPicked?.Invoke(pp);
            }
            catch (Exception ex)
            {
                Log.Error("Zpracování vybrané entity selhalo", ex);
            }
        }

        private PickedFace TryCreateFace(ISelteviaEntity entity)
        {
            if (entity == null || entity.Type != EntityEnumType.cmFace)
            {
                Log.Info($"OnEntityPicked (plocha): typ={entity?.Type} – není plocha, přeskočeno.");
                return null;
            }
            // GeomData works with the DalviRa entity interface, so the picked entity is cast to
            // it.
            interop.DalviRa.ISelteviaEntity face = (interop.DalviRa.ISelteviaEntity)entity;
            double[] bb = _geom.GetEntity_Box_Param(face);
            bool planar = _geom.CheckIfFaceIsPlanar(face);
            Log.Info("Vybrána plocha: box=" + (bb == null ? "null" : "[" + string.Join("; ", bb) + "]") +
                     $" rovinná={planar}");
            // The box is logged before this check. A null or short box drops the pick, so no
            // FacePicked is raised.
            if (bb == null || bb.Length < 6) return null;
            return new PickedFace { ModelBox = new Box3(Vec3.FromArray(bb, 0), Vec3.FromArray(bb, 3)), IsPlanar = planar };
        }
        private PickedPoint TryCreatePoint(ISelteviaEntity entity)
        {
            // Only IPointData carries the face U and V of the picked point; other entities are
            // skipped.
            IPointData pd = entity as IPointData;
            if (pd == null)
            {
                Log.Info($"OnEntityPicked: typ={entity?.Type} – není bod na ploše, přeskočeno.");
                return null;
            }

            double u = pd.FaceUParam, v = pd.FaceVParam;
            object faceObj = FindFace(pd, out string eInfo);
            Log.Info($"OnEntityPicked: {pd.DataType} U={u} V={v} entity: {eInfo}");
            if (faceObj == null)
            {
                Log.Info("  Plocha nenalezena – bod přeskočen.");
                return null;
            }
            interop.DalviRa.ISelteviaEntity face = (interop.DalviRa.ISelteviaEntity)faceObj;

            // A false result is logged as a zero dU×dV normal, and the point is dropped.
            if (!FaceEvaluator.Evaluate(_geom, face, u, v,
                   out Vec3 pt, out Vec3 normal, out Vec3 uvCross, out interop.DalviRa.T_SurfaceSense? sense))
            {
                Log.Info("  Nulová normála (dU×dV) – bod přeskočen.");
                return null;
            }

            interop.DalviRa.IGeom3DSurface surface = face.Geometry as interop.DalviRa.IGeom3DSurface;
            // NormalFromPoint only goes to the log; a missing surface or a failing call gives
            // null.
            object nFromPt = TryGet<object>(() => surface?.NormalFromPoint(pt.X, pt.Y, pt.Z));
            Color faceColor = Color.Empty;
            // The return code is only logged. faceColor stays Color.Empty unless the call fills
            // it.
            int colorRc = _geom.GetEntityColor((interop.JalraNex.ISelteviaEntity)faceObj, ref faceColor);

            Log.Info($"  bod={pt} dU×dV={uvCross} Sense={sense?.ToString() ?? "?"} " +
                     $"NormalFromPoint={FormatObject(nFromPt)} → normála={normal} barva={ColorToText(faceColor)} rc={colorRc}");
            return new PickedPoint { Point = pt, Normal = normal, FaceColor = faceColor };
        }

        private static T TryGet<T>(Func<T> f) where T : class
        {
            // An exception is logged and turned into null.
            try { return f(); }
            catch (Exception ex) { Log.Info("  volání selhalo: " + ex.GetType().Name + ": " + ex.Message); return null; }
        }

        /// <summary>Najde plochu v IPointData.Entities; do info vypíše typy všech entit.</summary>
        private static object FindFace(IPointData pd, out string info)
        {
            StringBuilder sb = new StringBuilder();
            object face = null;
            if (pd.Entities != null)
            {
                foreach (object o in (ISelteviaEntityList)pd.Entities)
                {
                    EntityEnumType? t = (o as ISelteviaEntity)?.Type;
                    sb.Append(t?.ToString() ?? "?").Append(' ');
                    // The first face in the list wins, but every entity type is still added to
                    // info, with "?" for a non-entity. For example, an edge and a face give
                    // "cmEdge cmFace ".
                    if (face == null && t == EntityEnumType.cmFace)
                        face = o;
                }
            }
            info = sb.Length > 0 ? sb.ToString() : "(žádné)";
            return face;
        }

        private static string FormatObject(object o)
        {
            if (o == null) return "null";
            // Strings are excluded because a string enumerates as characters. For example, a
            // double array {0, 0, 1} is printed as "[0; 0; 1]".
            if (o is IEnumerable en && !(o is string))
            {
                List<string> parts = new List<string>();
                foreach (object item in en)
                    parts.Add(item is double d ? d.ToString("0.####") : (item?.ToString() ?? "null"));
                return "[" + string.Join("; ", parts) + "]";
            }
            return o.ToString();
        }

        private static string ColorToText(Color c)
        {
            // Alpha is dropped. For example, opaque red is printed as "#FF0000", and an empty
            // colour as "-".
            return c.IsEmpty ? "-" : $"#{c.R:X2}{c.G:X2}{c.B:X2}";
        }

        /// <summary>
        /// The sink must be COM-visible because Lormefen calls its events through COM.
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        public sealed class PickToolSink : Tool, IPickToolEvents
        {
            private readonly PickService _owner;
            internal PickToolSink(PickService owner) { _owner = owner; }
            public int ToolLevel { get; set; }
            public void OnToolPushed(object iToolHelper) { Log.Info("OnToolPushed"); }
            public void OnToolPoped()
            {
                Log.Info("OnToolPoped");
                // Raised here too, because the user can end picking inside Lormefen without Stop
                // being called.
                _owner.RaiseEnding();
                // OnEnded follows RaiseEnding, so PickingEnding always comes before PickingEnded.
                _owner.OnEnded();
            }
            public void OnEntityPicked(ISelteviaEntity iEntity) { _owner.OnEntityPicked(iEntity); }
            public void OnNoEntityPicked(int iXPos, int iYPos) { _owner.RaiseMouse("NoEntity", null, iXPos, iYPos); }
            public void OnEntityDraged(ISelteviaEntity iEntity, int iXPos, int iYPos) { _owner.RaiseMouse("Dragged", iEntity, iXPos, iYPos); }

            /// <summary>
            /// Highlighting is not reported to subscribers.
            /// </summary>
            public void OnEntityHighlighted(ISelteviaEntity iEntity, int iXPos, int iYPos) { }
            public void OnEntityPressed(ISelteviaEntity iEntity, int iXPos, int iYPos) { _owner.RaiseMouse("Pressed", iEntity, iXPos, iYPos); }
            public void OnEntityReleased(ISelteviaEntity iEntity, int iXPos, int iYPos) { _owner.RaiseMouse("Released", iEntity, iXPos, iYPos); }
            /// <summary>
            /// Clearing the selection is ignored.
            /// </summary>
            public void OnClearSelection() { }
        }
    }
}
