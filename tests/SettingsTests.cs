/*
 * Checks the rules of the shared settings (validation, tolerance by colour, hex colour parsing)
 * and where AppSettings loads them from. Loading tries the shared folder first, then a local
 * cache, then built-in defaults, and reports both the source and a message. If the local settings
 * file can't be read, fresh settings are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MeasPoints.Model;
using MeasPoints.Settings;
using Xunit;

namespace MeasPoints.Tests
{
    public class SharedSettingsTests
    {
        [Fact]
        public void ValidateReportsEveryBrokenRule()
        {
            var s = SharedSettings.CreateDefault();
            Assert.Empty(s.Validate());

            // The added probe repeats the default P5_00 name and breaks the diameter and segment
            // rules. The other edits break one rule each, nine errors in all, so each broken rule
            // is reported and validation does not stop at the first.
            s.Probes.Add(new Probe { Name = "P5_00", Diameter = 0, Segments = new List<ProbeSegment> { new ProbeSegment { Length = 0 } } });
            s.Defaults.Feed = 0;
            s.Defaults.SafetyDistance = -1;
            s.Defaults.PresetDepth = -1;
            s.Tolerances.Add(new ToleranceDef { Label = "0.05" });
            // #12345 has only five digits, and 0.99 names no defined tolerance.
            s.ColorTolerances.Add(new ColorTolerance { Color = "#12345", Tolerance = "0.99" });
            List<string> errors = s.Validate();

            Assert.Contains(errors, e => e.Contains("„P5_00“ je uveden vícekrát"));
            Assert.Contains(errors, e => e.Contains("průměr musí být kladný"));
            Assert.Contains(errors, e => e.Contains("segment 1"));
            Assert.Contains(errors, e => e.Contains("posuvu"));
            Assert.Contains(errors, e => e.Contains("Bezpečná vzdálenost"));
            Assert.Contains(errors, e => e.StartsWith("Preset"));
            Assert.Contains(errors, e => e.Contains("„0.05“ je uvedena vícekrát"));
            Assert.Contains(errors, e => e.Contains("Neplatná barva"));
            Assert.Contains(errors, e => e.Contains("„0.99“ neexistuje"));
            Assert.Equal(9, errors.Count);

            // Settings with no probes at all fail because the probe database is empty.
            Assert.Contains("Databáze dotyků je prázdná.", new SharedSettings().Validate());
        }

        [Fact]
        public void ToleranceForColorMatchesNormalizedColoursAndFallsBackToTheDefault()
        {
            var s = SharedSettings.CreateDefault();
            // Stored colours are normalized before matching, and alpha is ignored, so a
            // half-transparent red still matches " ff0000". A rule that names a missing tolerance,
            // a colour with no rule and Color.Empty all fall back to the tolerance flagged
            // default, here 0.02.
            s.ColorTolerances.Add(new ColorTolerance { Color = " ff0000", Tolerance = "0.05" });
            s.ColorTolerances.Add(new ColorTolerance { Color = "#00FF00", Tolerance = "gone" });
            s.Tolerances[0].IsDefault = false;
            s.Tolerances[1].IsDefault = true;

            Assert.Equal("0.05", s.ToleranceForColor(Color.FromArgb(128, 255, 0, 0)));
            Assert.Equal("0.02", s.ToleranceForColor(Color.FromArgb(0, 255, 0)));
            Assert.Equal("0.02", s.ToleranceForColor(Color.Blue));
            Assert.Equal("0.02", s.ToleranceForColor(Color.Empty));
            s.Tolerances.ForEach(t => t.IsDefault = false);
            // When no tolerance is flagged default, 0.01 is returned.
            Assert.Equal("0.01", s.ToleranceForColor(Color.Empty));
        }

        [Fact]
        public void NormalizeHexAcceptsOnlySixHexDigits()
        {
            // Leading spaces and # are accepted and the digits are upper-cased. Three digits,
            // non-hex letters and blanks give null, and a failed TryParseHex leaves the colour
            // empty.
            Assert.Equal("#1A2B3C", SharedSettings.NormalizeHex(" 1a2b3c"));
            Assert.Equal("#FF0000", SharedSettings.NormalizeHex("#ff0000"));
            Assert.Null(SharedSettings.NormalizeHex("#abc"));
            Assert.Null(SharedSettings.NormalizeHex("gg0000"));
            Assert.Null(SharedSettings.NormalizeHex("  "));
            Assert.False(SharedSettings.TryParseHex("#12", out Color c));
            Assert.True(c.IsEmpty);
        }
    }

    /// <summary>Shared file → local cache → built-in defaults, with the user folder in a temporary one.</summary>
    public class AppSettingsTests : UserFolderTest
    {
        [Fact]
        public void SharedSettingsFallBackToCacheThenDefaults()
        {
            // An empty LocalSettings has no shared folder, so the defaults are used and the
            // message says so.
            SharedSettings s = AppSettings.LoadShared(new LocalSettings(), out SettingsSource source, out string message);
            Assert.Equal(SettingsSource.Default, source);
            Assert.Contains("není zadána", message);

            string shared = NewFolder();
            // Spaces around the folder are trimmed, since the later save and load work through the
            // padded path. The folder exists but holds no file yet, so the defaults are used
            // again.
            var local = new LocalSettings { SharedFolder = " " + shared + " " };
            AppSettings.LoadShared(local, out source, out message);
            Assert.Equal(SettingsSource.Default, source);
            Assert.Contains("zatím není", message);

            s = SharedSettings.CreateDefault();
            s.Defaults.Feed = 321;
            AppSettings.SaveShared(local, s);
            // Saving writes both the shared file and the local cache. Once the share is removed,
            // the cache becomes the source and gives the same feed.
            Assert.Equal(321, AppSettings.LoadShared(local, out source, out _).Defaults.Feed);
            Assert.Equal(SettingsSource.Shared, source);

            Directory.Delete(shared, true);           // the share is unreachable
            Assert.Equal(321, AppSettings.LoadShared(local, out source, out message).Defaults.Feed);
            Assert.Equal(SettingsSource.Cache, source);

            // A broken cache falls through to the defaults (feed 500). Saving to the removed share
            // throws the exception rather than swallowing it.
            File.WriteAllText(Path.Combine(AppSettings.LocalDir, "cache", AppSettings.SharedFileName), "<broken");
            Assert.Equal(500, AppSettings.LoadShared(local, out source, out _).Defaults.Feed);
            Assert.Equal(SettingsSource.Default, source);

            Assert.Throws<DirectoryNotFoundException>(() => AppSettings.SaveShared(local, s));
        }

        [Fact]
        public void LocalSettingsRoundTripAndUnreadableFileGivesFreshSettings()
        {
            AppSettings.SaveLocal(new LocalSettings { SharedFolder = "/share", Debug = true });
            LocalSettings local = AppSettings.LoadLocal();
            Assert.Equal("/share", local.SharedFolder);
            Assert.True(local.Debug);

            File.WriteAllText(Path.Combine(AppSettings.LocalDir, "local.xml"), "not xml");
            // An unparsable local.xml gives fresh settings, so Debug goes back to false.
            Assert.False(AppSettings.LoadLocal().Debug);
        }
    }
}
