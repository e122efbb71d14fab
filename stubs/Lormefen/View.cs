// Stand-in of the CAD's main window and 3D view: the part drawn orthographically along one of six
// axis directions, the display figures on top, and the pick tool driven by the mouse. Not a renderer.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalviRa = interop.DalviRa;
using MeldeZa = interop.MeldeZa;

namespace Lormefen
{
    public sealed class MainForm : Form
    {
        private readonly FlowLayoutPanel _toolbar;
        private readonly ToolTip _tips = new ToolTip();

        public MainForm(Document document)
        {
            Document = document;
            Text = "Lormefen – " + document.Title;
            Size = new Size(900, 650);
            KeyPreview = true;

            _toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(4) };
            Directions = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            Directions.Items.AddRange(ViewPanel.Views.Select(v => (object)v.Name).ToArray());
            _toolbar.Controls.Add(new Label { Text = "Pohled:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            _toolbar.Controls.Add(Directions);

            View = new ViewPanel(document) { Dock = DockStyle.Fill };
            Directions.SelectedIndexChanged += (s, e) => { View.ViewIndex = Directions.SelectedIndex; View.Focus(); };
            Directions.SelectedIndex = 0;

            Controls.Add(View);
            Controls.Add(_toolbar);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { EndPickTool(); e.Handled = true; } };
        }

        public Document Document { get; }
        public ViewPanel View { get; }

        /// <summary>Esc in the view: ends the pick tool, as in the CAD.</summary>
        public void EndPickTool()
        {
            if (Document.PickTool != null) Document.PopTool(Document.PickTool);
        }
        public ComboBox Directions { get; }
        /// <summary>The add-in's command button, or null when the command is not shown.</summary>
        public Button CommandButton { get; private set; }

        /// <summary>Shows a command as a toolbar button under its ribbon tab and group.</summary>
        public void AddCommand(string tab, string group, string prompt, string tooltip, Action execute)
        {
            _toolbar.Controls.Add(new Label { Text = "   " + tab + " › " + group + ":", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            CommandButton = new Button { Text = prompt, AutoSize = true };
            _tips.SetToolTip(CommandButton, tooltip);
            CommandButton.Click += (s, e) => execute();
            _toolbar.Controls.Add(CommandButton);
        }
    }

    /// <summary>The 3D view: faces that face the viewer, far to near, then the shown display figures.</summary>
    public sealed class ViewPanel : Panel
    {
        public sealed class Direction
        {
            public Direction(string name, V3 right, V3 up) { Name = name; Right = right; Up = up; Toward = right.Cross(up); }
            public string Name { get; }
            public V3 Right { get; }
            public V3 Up { get; }
            /// <summary>From the part towards the viewer.</summary>
            public V3 Toward { get; }
        }

        public static readonly Direction[] Views =
        {
            new Direction("Shora (−Z)", new V3(1, 0, 0), new V3(0, 1, 0)),
            new Direction("Zepředu (+Y)", new V3(1, 0, 0), new V3(0, 0, 1)),
            new Direction("Zprava (−X)", new V3(0, 1, 0), new V3(0, 0, 1)),
            new Direction("Zezadu (−Y)", new V3(-1, 0, 0), new V3(0, 0, 1)),
            new Direction("Zleva (+X)", new V3(0, -1, 0), new V3(0, 0, 1)),
            new Direction("Zdola (+Z)", new V3(1, 0, 0), new V3(0, -1, 0)),
        };

        private readonly Document _document;
        private int _viewIndex;
        private bool _pressed;

        public ViewPanel(Document document)
        {
            _document = document;
            Service = new OpenGLService(this);
            DoubleBuffered = true;
            BackColor = Color.FromArgb(235, 238, 242);
            FigureFactory.Instance.Refreshed += Invalidate;
            MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) { Focus(); Press(e.X, e.Y); } };
            MouseMove += (s, e) => { if (_pressed) Drag(e.X, e.Y); };
            MouseUp += (s, e) => { if (_pressed) Release(e.X, e.Y); };
        }

        public OpenGLService Service { get; }

        public int ViewIndex
        {
            get => _viewIndex;
            set { _viewIndex = value; Invalidate(); }
        }

        private Direction Current => Views[_viewIndex];
        private Box Bounds => _document.Part.Bounds;
        private V3 Center => (Bounds.Min + Bounds.Max) * 0.5;

        private double Scale
        {
            get
            {
                V3 size = Bounds.Max - Bounds.Min;
                double w = Math.Abs(size.Dot(Current.Right)), h = Math.Abs(size.Dot(Current.Up));
                return Math.Max(1e-6, Math.Min((ClientSize.Width - 80) / Math.Max(w, 1e-6), (ClientSize.Height - 80) / Math.Max(h, 1e-6)));
            }
        }

        /// <summary>Model point → panel pixels.</summary>
        public PointF ToScreen(V3 p)
        {
            V3 d = p - Center;
            return new PointF((float)(ClientSize.Width / 2.0 + d.Dot(Current.Right) * Scale),
                              (float)(ClientSize.Height / 2.0 - d.Dot(Current.Up) * Scale));
        }

        /// <summary>Panel pixels → model point on the plane through the part centre.</summary>
        public V3 ToWorld(double x, double y)
            => Center + Current.Right * ((x - ClientSize.Width / 2.0) / Scale) + Current.Up * ((ClientSize.Height / 2.0 - y) / Scale);

        /// <summary>Faces that face the viewer, nearest first.</summary>
        private FaceEntity[] VisibleFaces()
            => _document.Part.Faces.Where(f => f.Normal.Dot(Current.Toward) > 0.5)
                .OrderByDescending(f => f.Origin.Dot(Current.Toward)).ToArray();

        private RectangleF Rect(FaceEntity f)
        {
            PointF a = ToScreen(f.Box.Min), b = ToScreen(f.Box.Max);
            return RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
        }

        /// <summary>The face under a pixel, nearest to the viewer; null over empty space.</summary>
        public FaceEntity FaceAt(int x, int y) => VisibleFaces().FirstOrDefault(f => Rect(f).Contains(x, y));

        /// <summary>The model point of a pixel on a face.</summary>
        public V3 PointOn(FaceEntity face, int x, int y) => ToWorld(x, y).With(face.Axis, face.Level);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (FaceEntity f in VisibleFaces().Reverse())
            {
                RectangleF r = Rect(f);
                using (var b = new SolidBrush(f.Color)) g.FillRectangle(b, r);
                g.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width, r.Height);
            }
            foreach (Figure fig in FigureFactory.Instance.Pushed.Where(f => f.Show != 0))
            {
                int alpha = fig.RenderMode == DalviRa.RenderOption.cmRenderTransparency
                    ? (int)Math.Round(255 * (1 - Math.Max(0, Math.Min(1, fig.Transparency)))) : 255;
                foreach (Primitive p in fig.Items)
                {
                    Color c = Color.FromArgb(Math.Max(40, alpha), ColorTranslator.FromWin32(p.Color));
                    PointF a = ToScreen(p.Start), b = ToScreen(p.End);
                    float w = (float)Math.Max(1, 2 * p.Width * Scale);
                    if (p.Kind == DalviRa.PrimitiveType.cmDisplayFigureSphere)
                        using (var br = new SolidBrush(c)) g.FillEllipse(br, a.X - w / 2, a.Y - w / 2, w, w);
                    else
                        using (var pen = new Pen(c, w)) g.DrawLine(pen, a, b);
                }
            }
        }

        private MeldeZa.IPickToolEvents Tool => _document.PickTool as MeldeZa.IPickToolEvents;

        /// <summary>Left button down at a pixel: the pick tool hears the entity under it.</summary>
        public void Press(int x, int y)
        {
            _pressed = true;
            Tool?.OnEntityPressed(FaceAt(x, y), x, y);
        }

        /// <summary>Mouse moved with the button down.</summary>
        public void Drag(int x, int y) => Tool?.OnEntityDraged(FaceAt(x, y), x, y);

        /// <summary>
        /// Button up: released, then picked (the face, or the point on it when the tool's filter
        /// asks for points) or nothing picked over empty space.
        /// </summary>
        public void Release(int x, int y)
        {
            _pressed = false;
            MeldeZa.IPickToolEvents tool = Tool;
            if (tool == null) return;
            FaceEntity face = FaceAt(x, y);
            tool.OnEntityReleased(face, x, y);
            if (face == null) { tool.OnNoEntityPicked(x, y); return; }
            EntityFilter filter = _document.PickFilter;
            Entity picked = filter != null && filter.WantsPointOnFace ? PointData(face, x, y) : (Entity)face;
            if (filter == null || filter.Accepts(picked)) tool.OnEntityPicked(picked);
        }

        private PointDataEntity PointData(FaceEntity face, int x, int y)
        {
            face.Parameters(PointOn(face, x, y), out double u, out double v);
            return new PointDataEntity(face, u, v);
        }
    }

    /// <summary>IOpenGLService of the view: its projection and repaint.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class OpenGLService : DalviRa.IOpenGLService
    {
        private readonly ViewPanel _view;
        public OpenGLService(ViewPanel view) { _view = view; }

        public void RedrawFrame() => _view.Invalidate();

        public void ConvertWorldPointToDrawablePoint(object iWordPoint, out double oX, out double oY)
        {
            PointF p = _view.ToScreen(V3.From((double[])iWordPoint));
            oX = p.X;
            oY = p.Y;
        }

        public object ConvertDrawablePointToWorldPoint(int X, int Y) => _view.ToWorld(X, Y).ToArray();
    }
}
