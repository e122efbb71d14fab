/*
 * Converts between model points and active-view coordinates through the host's OpenGL view
 * service, which is fetched anew on each call. Both conversions catch failures: TryWorldToScreen
 * returns false, and ScreenToWorldText returns an error text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using interop.DalviRa;
using MeasPoints.Model;

namespace MeasPoints.Lormefen
{
    public sealed class ViewService
    {
        private readonly LormefenSession _session;
        public ViewService(LormefenSession session) { _session = session; }

        /// <summary>
        /// Null when there is no active view offering IOpenGLService.
        /// </summary>
        private IOpenGLService View =>
            _session.App.GetActiveViewOpenGlService() as IOpenGLService;

        /// <summary>
        /// Bod modelu → souřadnice v aktivním pohledu přes
        /// <see cref="IOpenGLService.ConvertWorldPointToDrawablePoint"/>; <c>false</c>,
        /// pokud pohled není k dispozici nebo převod selže.
        /// </summary>
        public bool TryWorldToScreen(Vec3 model, out double x, out double y)
        {
            x = y = double.NaN;
            try
            {
                IOpenGLService view = View;
                if (view == null)
                    return false;
                view.ConvertWorldPointToDrawablePoint(new double[] { model.X, model.Y, model.Z }, out x, out y);
                return true;
            }
            catch (Exception ex)
            {
                Log.Info($"ConvertWorldPointToDrawablePoint selhal: {ex.GetType().Name}: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Bod pohledu → textový zápis bodu modelu
        /// (<see cref="IOpenGLService.ConvertDrawablePointToWorldPoint"/>).
        /// </summary>
        public string ScreenToWorldText(int x, int y)
        {
            try
            {
                object w = View?.ConvertDrawablePointToWorldPoint(x, y);
                if (w is IEnumerable en)
                {
                    var parts = new List<string>();
                    // Numbers are formatted to three decimals, e.g. 12.34567 becomes 12.346; a
                    // missing view gives the text "null".
                    foreach (var v in en) parts.Add(v is double d ? d.ToString("0.###") : v?.ToString());
                    return "[" + string.Join("; ", parts) + "]";
                }
                return w?.ToString() ?? "null";
            }
            catch (Exception ex) { return "chyba " + ex.GetType().Name + ": " + ex.Message; }
        }
    }
}
