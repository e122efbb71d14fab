using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ApiShell;
using interop.SelteviaAppAccess;
using interop.JalraNex;

namespace MeasPoints.Lormefen
{
    /// <summary>
    /// Aktivační kontext z manifestu uloženého vedle assembly. Jako složka assembly se zadává
    /// složka Lormefenu, odkud se načítají interop DLL.
    /// </summary>
    internal static class SelteviaActivationContext
    {
        /// <summary>
        /// CreateActCtxW signals failure with INVALID_HANDLE_VALUE (-1), not zero, so the same
        /// value marks "not created yet" and the failure check.
        /// </summary>
        private readonly static IntPtr InvalidHandle = new IntPtr(-1);
        /// <summary>
        /// The context is created once per process and then reused by every Run call; the handle is
        /// never released.
        /// </summary>
        private static IntPtr _hActCtx = InvalidHandle;

        private const string ManifestFileName = "LormefenApi.manifest";
        /// <summary>
        /// This flag makes Windows read lpAssemblyDirectory, so dependent assemblies named in the
        /// manifest resolve from the Lormefen folder and not from this assembly's folder.
        /// </summary>
        private const uint ACTCTX_FLAG_ASSEMBLY_DIRECTORY_VALID = 0x004;

        /// <summary>
        /// The field order and Unicode strings must match the native ACTCTXW layout, and cbSize
        /// must be its marshalled size, or CreateActCtxW rejects the structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct ACTCTX
        {
            public int cbSize;
            public uint dwFlags;
            public string lpSource;
            public ushort wProcessorArchitecture;
            public ushort wLangId;
            public string lpAssemblyDirectory;
            public string lpResourceName;
            public string lpApplicationName;
            public IntPtr hModule;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr CreateActCtxW(ref ACTCTX actctx);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ActivateActCtx(IntPtr hActCtx, out IntPtr lpCookie);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeactivateActCtx(uint dwFlags, IntPtr lpCookie);

        /// <summary>Spustí akci v aktivačním kontextu složky Lormefenu.</summary>
        public static T Run<T>(string lormefenProgramDir, Func<T> action)
        {
            // After the first call the folder argument is ignored, because the context built from
            // the first folder is kept.
            EnsureCreated(lormefenProgramDir);

            IntPtr cookie;
            // Activation is per thread, so the action and any COM objects it creates must run on
            // the calling thread inside this window.
            if (!ActivateActCtx(_hActCtx, out cookie))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error(), "ActivateActCtx selhal");
            try
            {
                return action();
            }
            finally
            {
                // Deactivation sits in finally so that an exception thrown by the action does not
                // leave the context active on the thread.
                DeactivateActCtx(0, cookie);
            }
        }

        private static void EnsureCreated(string lormefenProgramDir)
        {
            // Not synchronised, so two threads making the first call at once could each create a
            // context.
            if (_hActCtx != InvalidHandle) return;

            // The manifest has to sit beside this assembly on disk; a missing file fails here
            // before any native call.
            string manifest = Path.Combine(
                Path.GetDirectoryName(typeof(SelteviaActivationContext).Assembly.Location), ManifestFileName);
            if (!File.Exists(manifest))
                throw new FileNotFoundException("Chybí manifest pro Lormefen API", manifest);

            ACTCTX ctx = new ACTCTX
            {
                cbSize = Marshal.SizeOf(typeof(ACTCTX)),
                dwFlags = ACTCTX_FLAG_ASSEMBLY_DIRECTORY_VALID,
                lpSource = manifest,
                lpAssemblyDirectory = lormefenProgramDir
            };
            IntPtr h = CreateActCtxW(ref ctx);
            if (h == InvalidHandle)
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error(),
                    "CreateActCtx selhal (manifest: " + manifest + ", složka: " + lormefenProgramDir + ")");
            _hActCtx = h;
            Log.Info("Aktivační kontext Lormefen API vytvořen: " + lormefenProgramDir);
        }
    }

    /// <summary>Zjednodušené info o dokumentu (bez závislosti na interop v UI).</summary>
    public sealed class DocumentInfo
    {
        public string Title { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// Připojení k běžící instanci Lormefenu.
    /// Nejprve přes AppAccess v aktivačním kontextu složky Lormefenu, jinak přes ApiShell.
    /// </summary>
    public sealed class LormefenSession
    {
        private readonly IApplication _app;

        private LormefenSession(IApplication app)
        {
            _app = app;
        }

        /// <summary>Složka Lormefenu = složka exe procesu, odtud se načítají interop DLL.</summary>
        public static string ProgramDir
        {
            // This is the folder of the host process's executable, so it points at the Lormefen
            // folder only while this code runs inside Lormefen.
            get { using (var process = Process.GetCurrentProcess()) return Path.GetDirectoryName(process.MainModule.FileName); }
        }


        /// <summary>Připojí se k právě běžícímu Lormefenu, nebo vyhodí výjimku.</summary>
        public static LormefenSession Connect()
        {
            Log.Info("Proces: " + ProgramDir);

            // AppAccess is tried first inside the activation context. ApiShell is used only when
            // that attempt throws or returns something that is not an IApplication.
            IApplication app =
                TryConnect("AppAccess v aktivačním kontextu", () =>
                    SelteviaActivationContext.Run(ProgramDir, () =>
                        ((IAppAccess)new AppAccessClass()).GetApplication()))
                ?? TryConnect("ApiShellApp.GetSelteviaApp", () => ApiShellApp.Instance.GetSelteviaApp());

            if (app == null)
                throw new InvalidOperationException("Nepodařilo se získat instanci Lormefenu žádným způsobem.");

            return new LormefenSession(app);
        }

        /// <summary>
        /// Any exception is logged and turned into null, so a failed attempt lets the caller try
        /// the next method.
        /// </summary>
        private static IApplication TryConnect(string method, Func<object> create)
        {
            try
            {
                // The cast uses "as", so an object of the wrong type counts as a failed attempt
                // instead of throwing.
                IApplication app = create() as IApplication;
                Log.Info("Připojení přes " + method + ": " + (app != null ? "OK" : "null"));
                return app;
            }
            catch (Exception ex)
            {
                Log.Info("Připojení přes " + method + " selhalo: " + ex.GetType().Name + ": " + ex.Message);
                return null;
            }
        }


        /// <summary>Verze Lormefenu.</summary>
        public string Version { get { return _app.Version; } }

        internal IApplication App { get { return _app; } }

        /// <summary>Spustí práci v aktivačním kontextu složky Lormefenu (kvůli interop DLL).</summary>
        internal T RunInContext<T>(Func<T> action)
        {
            return SelteviaActivationContext.Run(ProgramDir, action);
        }

        /// <summary>Hlavní okno Lormefenu jako okno pro modální dialogy.</summary>
        public IWin32Window MainWindow
        {
            // The HWND is wrapped as IWin32Window so that modal dialogs can be parented to the
            // Lormefen main window.
            get { return new WindowHandle(new IntPtr(_app.GetMainHWND())); }
        }

        public DocumentInfo GetActiveDocument()
        {
            ISelteviaDocument doc = _app.GetActiveDoc();
            // Null means no document is open; callers must handle it.
            if (doc == null) return null;
            return new DocumentInfo
            {
                Title = doc.Title,
                Path = doc.GetPath(),
                Type = doc.Type.ToString()
            };
        }

        private sealed class WindowHandle : IWin32Window
        {
            public WindowHandle(IntPtr handle) { Handle = handle; }
            public IntPtr Handle { get; private set; }
        }
    }
}
