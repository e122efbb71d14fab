using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lormefen;
using MeasPoints.Model;
using MeasPoints.UI;

namespace MeasPoints.Tests
{
    /// <summary>
    /// A job run as the user runs it: the stand-in CAD started on a copy of the example part, the
    /// add-in's command button clicked, the dialog and the view driven like clicks. Message boxes
    /// are answered (Yes, unless a test queues another answer) and their texts kept.
    /// </summary>
    public abstract class StandInTest : UserFolderTest
    {
        private readonly System.Windows.Forms.Timer _answering = new System.Windows.Forms.Timer { Interval = 50 };

        protected StandInTest()
        {
            PartFolder = NewFolder();
            PartPath = Path.Combine(PartFolder, "blok.xml");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(StandInTest).Assembly.Location), "blok.xml"), PartPath);
            _answering.Tick += (s, e) => AnswerMessageBoxes();
            _answering.Start();
            Cad = Host.Start(PartPath);
            Cad.Show();
            Pump();
        }

        protected string PartFolder { get; }
        protected string PartPath { get; }
        protected MainForm Cad { get; }
        protected List<string> Messages { get; } = new List<string>();
        protected Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();
        private readonly List<(Type Type, Action<Form> Act)> _dialogs = new List<(Type, Action<Form>)>();

        /// <summary>The next dialog of this type that opens is handed to the action (e.g. to fill it and save).</summary>
        protected void OnDialog<T>(Action<T> act) where T : Form => _dialogs.Add((typeof(T), f => act((T)f)));

        protected static void Near(double expected, double actual, double tolerance = 0.2)
            => Xunit.Assert.InRange(actual, expected - tolerance, expected + tolerance);

        protected MeasPointsForm Dialog => Application.OpenForms.OfType<MeasPointsForm>().SingleOrDefault();
        protected MeasProject Project => Field<MeasProject>(Dialog, "_project");

        protected MeasPointsForm OpenDialog()
        {
            Cad.CommandButton.PerformClick();
            Pump();
            return Dialog;
        }

        /// <summary>Closes the dialog (its "Zavřít" button) and lets its closing run.</summary>
        protected void CloseDialog()
        {
            ButtonOf(Dialog, "Zavřít").PerformClick();
            Pump();
        }

        protected static void Pump(int rounds = 10)
        {
            for (int i = 0; i < rounds; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        protected static T Field<T>(object o, string name)
            => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        protected static Button ButtonOf(Control root, string text)
            => All(root).OfType<Button>().First(b => b.Text == text);

        protected static IEnumerable<Control> All(Control root)
            => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Clicks the dialog's button, then pumps until it has done its work.</summary>
        protected void Click(string button)
        {
            Button b = ButtonOf(Dialog, button);
            b.Focus();                 // as a mouse click does
            b.PerformClick();
            Pump();
        }

        protected Point Screen(double x, double y, double z)
        {
            PointF p = Cad.View.ToScreen(new V3(x, y, z));
            return new Point((int)Math.Round(p.X), (int)Math.Round(p.Y));
        }

        /// <summary>A click in the view at the pixel of a model point.</summary>
        protected void ClickAt(double x, double y, double z)
        {
            Point p = Screen(x, y, z);
            Cad.View.Press(p.X, p.Y);
            Cad.View.Release(p.X, p.Y);
            Pump();
        }

        /// <summary>"Přidat body", a click on each model point, then Esc in the view.</summary>
        protected void AddPoints(params (double X, double Y, double Z)[] points)
        {
            Click("Přidat body");
            foreach (var p in points) ClickAt(p.X, p.Y, p.Z);
            Cad.EndPickTool();
            Pump();
        }

        /// <summary>Press at one model point, drag to another and release there.</summary>
        protected void DragFromTo(V3 from, V3 to)
        {
            Point a = Screen(from.X, from.Y, from.Z), b = Screen(to.X, to.Y, to.Z);
            Cad.View.Press(a.X, a.Y);
            Cad.View.Drag((a.X + b.X) / 2, (a.Y + b.Y) / 2);
            Cad.View.Drag(b.X, b.Y);
            Cad.View.Release(b.X, b.Y);
            Pump();
        }

        private void AnswerMessageBoxes()
        {
            foreach (var d in _dialogs.ToList())
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == d.Type && f.Visible);
                if (open == null) continue;
                _dialogs.Remove(d);
                d.Act(open);
            }
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                Messages.Add(Field<string>(box, "msgbox_text"));
                var buttons = Field<MessageBoxButtons>(box, "msgbox_buttons");
                box.DialogResult = buttons == MessageBoxButtons.YesNo ? (Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes) : DialogResult.OK;
            }
        }

        public override void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Cad).ToList()) f.Close();
            Pump();
            Cad.Close();
            Cad.Dispose();
            _answering.Dispose();
            Pump();
            base.Dispose();
        }
    }
}
