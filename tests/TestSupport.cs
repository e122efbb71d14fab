/*
 * Gives each settings test an emptied user folder and its own scratch folders. The static
 * constructor points XDG_CONFIG_HOME at a new temporary directory, each instance clears
 * AppSettings.LocalDir, and NewFolder records every folder it creates so Dispose can delete it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MeasPoints.Tests
{
    /// <summary>
    /// Tests that read or write the user's settings: the user folder (XDG_CONFIG_HOME, where
    /// AppSettings.LocalDir lies) is a temporary one, emptied before each test.
    /// </summary>
    public abstract class UserFolderTest : IDisposable
    {
        private readonly List<string> _folders = new List<string>();

        /// <summary>
        /// Runs once, before the first instance constructor, so the variable is set before LocalDir
        /// is read below.
        /// </summary>
        static UserFolderTest()
        {
            string home = Path.Combine(Path.GetTempPath(), "mp-user-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        }

        protected UserFolderTest()
        {
            // Guard so the recursive delete below can only remove something under the temporary
            // path.
            if (!Settings.AppSettings.LocalDir.StartsWith(Path.GetTempPath()))
                throw new InvalidOperationException("AppSettings.LocalDir is not the temporary user folder: " + Settings.AppSettings.LocalDir);
            if (Directory.Exists(Settings.AppSettings.LocalDir)) Directory.Delete(Settings.AppSettings.LocalDir, true);
        }

        protected string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mp-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            _folders.Add(dir);
            return dir;
        }

        /// <summary>
        /// Deletes only NewFolder's folders; the user folder is left for the next test's
        /// constructor to clear.
        /// </summary>
        public virtual void Dispose()
        {
            foreach (string dir in _folders)
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
