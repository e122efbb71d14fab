/*
 * Reads and writes two XML settings files with XmlSerializer: a per-user local file under the
 * roaming application-data folder, and a shared file inside the folder that the local settings
 * name. LoadShared tries the shared file first, then a cached copy in the local folder, then
 * built-in defaults, and reports which one it used through its out parameters. Each successful
 * shared read or save refreshes that cache through TryUpdateCache. Read errors are logged and
 * replaced by a fallback, while SaveLocal and SaveShared let exceptions reach the caller. Every
 * write goes through Serialize, which fills a temporary file and only then moves it over the
 * target.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MeasPoints.Settings
{
    /// <summary>Load/save of local.xml and the shared MeasPointsSettings.xml.</summary>
    public static class AppSettings
    {
        public const string SharedFileName = "MeasPointsSettings.xml";

        /// <summary>Per-user local directory (outside %TEMP%).</summary>
        public static string LocalDir { get; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MeasPoints");

        private static string LocalFile { get { return Path.Combine(LocalDir, "local.xml"); } }
        /// <summary>
        /// Cached copy of the shared file, stored under LocalDir\cache with the same file name;
        /// TryUpdateCache writes it and LoadShared reads it only as a fallback.
        /// </summary>
        private static string CacheFile { get { return Path.Combine(LocalDir, "cache", SharedFileName); } }

        /// <summary>
        /// A missing local.xml and one that fails to parse both yield a fresh LocalSettings with an
        /// empty folder and Debug off; only the parse failure is logged.
        /// </summary>
        public static LocalSettings LoadLocal()
        {
            try
            {
                if (File.Exists(LocalFile))
                    return Deserialize<LocalSettings>(LocalFile);
            }
            catch (Exception ex)
            {
                Log.Error("Načtení lokálního nastavení selhalo", ex);
            }
            return new LocalSettings();
        }

        public static void SaveLocal(LocalSettings local)
        {
            // The per-user folder must exist before Serialize can create its temporary file there.
            Directory.CreateDirectory(LocalDir);
            Serialize(local, LocalFile);
        }

        /// <summary>
        /// Returns null for null settings or a blank folder, otherwise the trimmed folder joined
        /// with the shared file name, e.g. " X:\data " gives "X:\data\MeasPointsSettings.xml".
        /// </summary>
        public static string SharedFilePath(LocalSettings local)
        {
            if (local == null || string.IsNullOrWhiteSpace(local.SharedFolder))
                return null;
            return Path.Combine(local.SharedFolder.Trim(), SharedFileName);
        }

        /// <summary>
        /// Shared settings with graceful degradation: shared file → local cache → built-in defaults.
        /// Without a configured shared folder the built-in defaults are used.
        /// </summary>
        public static SharedSettings LoadShared(LocalSettings local, out SettingsSource source, out string message)
        {
            // A null path means no folder is configured, so defaults are returned without looking
            // at the cache.
            var path = SharedFilePath(local);
            if (path == null)
            {
                source = SettingsSource.Default;
                message = "Sdílená složka nastavení není zadána – použity výchozí hodnoty.";
                return SharedSettings.CreateDefault();
            }

            try
            {
                if (File.Exists(path))
                {
                    var settings = Deserialize<SharedSettings>(path);
                    // The cache is refreshed only after the shared file has parsed, so it never
                    // copies a file that failed to load here.
                    TryUpdateCache(path);
                    source = SettingsSource.Shared;
                    message = "Nastavení načteno: " + path;
                    Log.Info(message);
                    return settings;
                }

                // A reachable folder without the file returns defaults and skips the cache; an
                // unreachable folder falls through to the cache below.
                var dir = local.SharedFolder.Trim();
                if (Directory.Exists(dir))
                {
                    // Folder reachable but holds no settings yet – first-time setup.
                    source = SettingsSource.Default;
                    message = "Ve sdílené složce zatím není " + SharedFileName + " – použity výchozí hodnoty (uložte je v Nastavení).";
                    Log.Info(message);
                    return SharedSettings.CreateDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Načtení sdíleného nastavení selhalo: " + path, ex);
            }

            try
            {
                if (File.Exists(CacheFile))
                {
                    // source and message are set before the cache is parsed; if parsing throws,
                    // the final lines overwrite them with Default.
                    source = SettingsSource.Cache;
                    message = "Sdílené nastavení nedostupné – použita lokální kopie z " + File.GetLastWriteTime(CacheFile);
                    Log.Info(message);
                    return Deserialize<SharedSettings>(CacheFile);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Načtení lokální kopie nastavení selhalo", ex);
            }

            source = SettingsSource.Default;
            message = "Sdílené nastavení nedostupné a lokální kopie neexistuje – použity výchozí hodnoty.";
            Log.Info(message);
            return SharedSettings.CreateDefault();
        }

        public static void SaveShared(LocalSettings local, SharedSettings settings)
        {
            var path = SharedFilePath(local);
            if (path == null) throw new InvalidOperationException("Sdílená složka není zadána.");
            // Unlike SaveLocal, the shared folder is never created here and must already exist.
            if (!Directory.Exists(Path.GetDirectoryName(path)))
                throw new DirectoryNotFoundException("Sdílená složka neexistuje nebo není dostupná: " + Path.GetDirectoryName(path));
            Serialize(settings, path);
            TryUpdateCache(path);
            Log.Info("Sdílené nastavení uloženo: " + path);
        }

        /// <summary>
        /// Failures are only logged, so a cache problem never fails the load or save that triggered
        /// it.
        /// </summary>
        private static void TryUpdateCache(string sharedPath)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(CacheFile));
                File.Copy(sharedPath, CacheFile, true);
            }
            catch (Exception ex)
            {
                Log.Error("Aktualizace lokální kopie nastavení selhala", ex);
            }
        }

        private static T Deserialize<T>(string path)
        {
            using (var r = XmlReader.Create(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }

        private static void Serialize<T>(T obj, string path)
        {
            // If serialising throws, only the .tmp file is affected and the existing settings file
            // stays intact.
            var tmp = path + ".tmp";
            // UTF8Encoding(false) writes UTF-8 without a byte-order mark.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };
            using (var w = XmlWriter.Create(tmp, settings))
                new XmlSerializer(typeof(T)).Serialize(w, obj);

            // File.Replace needs an existing destination, so the first write of a file uses
            // File.Move instead.
            if (File.Exists(path))
                File.Replace(tmp, path, null);
            else
                File.Move(tmp, path);
        }
    }
}
