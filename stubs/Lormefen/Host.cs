// Stand-in of the CAD's start: it opens a part, registers the COM class factory and loads the
// add-in as the CAD does (MeasPoints.dll from its own folder, by ProgId).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using MeldeZa = interop.MeldeZa;

namespace Lormefen
{
    public static class Host
    {
        public const string AddInFile = "MeasPoints.dll";
        public const string AddInProgId = "MeasPoints.MeasCommand";

        /// <summary>Opens the part in a new main window and loads the add-in into it.</summary>
        public static MainForm Start(string partPath)
        {
            var document = new Document(Part.Load(partPath));
            var form = new MainForm(document);
            LormefenApp.Current = new LormefenApp(document, form);
            ComClassFactory.Register();
            LoadAddIn(form);
            return form;
        }

        /// <summary>
        /// The command class of the add-in, shown as a toolbar button when ShowInToolbar,
        /// IsBelongToDoc (a part is CastModelingModule) and Enable allow it; a click runs Execute.
        /// </summary>
        public static void LoadAddIn(MainForm form)
        {
            string dir = Path.GetDirectoryName(typeof(Host).Assembly.Location);
            Assembly addIn = Assembly.LoadFrom(Path.Combine(dir, AddInFile));
            Type type = addIn.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false)
                .Cast<ProgIdAttribute>().Any(p => p.Value == AddInProgId));
            if (type == null) throw new InvalidOperationException("Doplněk " + AddInProgId + " v " + AddInFile + " není.");
            object command = Activator.CreateInstance(type);
            var create = (MeldeZa.ICreateCommand)command;
            var run = (MeldeZa.ISelteviaCommand)command;
            var ribbon = command as MeldeZa.ISelteviaCommandRibbonSupport;
            if (create.ShowInToolbar() == 0 || create.IsBelongToDoc(MeldeZa.ECommandCategory.CastModelingModule) == 0 || run.Enable() == 0)
                return;
            form.AddCommand(ribbon?.GetRibbonTabName() ?? create.GetToolbarName(), ribbon?.GetRibbonGroupName() ?? create.GetCategoryName(),
                create.GetPrompt(), create.GetTooltip(), run.Execute);
        }
    }

    /// <summary>
    /// The class factory behind CoCreateInstance (libole32.so): it makes the stand-in class whose
    /// Guid is the requested CLSID and returns its COM pointer.
    /// </summary>
    internal static class ComClassFactory
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        [DllImport("ole32.dll")]
        private static extern void lormefen_set_class_factory(Factory factory);

        private static Factory _factory;    // kept alive: native code holds a pointer to it

        public static void Register()
        {
            if (_factory != null) return;
            try
            {
                _factory = Create;
                lormefen_set_class_factory(_factory);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                _factory = null;
                Console.Error.WriteLine("Lormefen: libole32.so není načtena (LD_PRELOAD) – COM třídy CAD nebudou dostupné.");
            }
        }

        private static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            Guid id = clsid;
            if (id == typeof(FigureFactory).GUID) return QueryInterface(FigureFactory.Instance, ref iid, out ppv);
            Type type = typeof(ComClassFactory).Assembly.GetTypes().FirstOrDefault(t => !t.IsImport && t.IsClass && !t.IsAbstract
                && t.GetCustomAttributes(typeof(GuidAttribute), false).Length > 0 && t.GUID == id);
            if (type == null) return unchecked((int)0x80040154);
            return QueryInterface(Activator.CreateInstance(type), ref iid, out ppv);
        }

        private static int QueryInterface(object instance, ref Guid iid, out IntPtr ppv)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(instance);
            try { return Marshal.QueryInterface(unknown, ref iid, out ppv); }
            finally { Marshal.Release(unknown); }
        }
    }
}
