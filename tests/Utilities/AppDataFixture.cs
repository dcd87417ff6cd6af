/*
 * Shared fixture for the tests that touch process-wide AppDomain data and the roaming app-data
 * folder. xUnit creates one instance for the "AppDomain settings" collection, whose tests don't
 * run in parallel with each other. They all share one Root folder, made once per process by the
 * static constructor. The test classes call ResetKeys themselves around each test; Dispose clears
 * the keys once more and deletes Root with everything in it when the collection ends.
 */
using System;
using System.IO;
using Xunit;

namespace TorleNix.Tests.Utilities
{
    /// <summary>
    /// Points the roaming app-data folder at a fresh temporary folder (Mono reads XDG_CONFIG_HOME on
    /// every call) and clears the AppDomain keys the tests set, before and after each test.
    /// </summary>
    public sealed class AppDataFixture : IDisposable
    {
        /// <summary>
        /// Set once by the static constructor, so every test and every instance sees the same
        /// folder.
        /// </summary>
        public static readonly string Root;

        static AppDataFixture()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run gets its own folder
            // under the temp path.
            Root = Path.Combine(Path.GetTempPath(), "t002-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        /// <summary>
        /// The AppDomain data names that tests write; ResetKeys clears exactly these and no others.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductSip41", "ApplicationData_SubProductSip41",
            "ApplicationData_SubProductSip41StaticFolder", "ApplicationData_SubProductSip41_HACK",
            "ApplicationData_SubProductSip41CLT", "SmartDockDesiredLanguage",
            "PelreLiaRevitBidExtentionsSip41.LocalizationLanguage", "PelreLiaRevitBidExtentionsSip41.HelpURL",
            "PelreLiaRevitBidExtentionsSip41.ActiveFunction", "PelreLiaRevitBidExtentionsSip41.ComponentDisplayName",
            "PelreLiaRevitBidExtentionsSip41.ComponentName", "PelreLiaRevitBidExtentionsSip41.DisplayVersion",
            "g1HelpUrl",
        };

        public static void ResetKeys()
        {
            foreach (string key in Keys)
            {
                // Setting a key's data to null makes later reads see it as unset.
                AppDomain.CurrentDomain.SetData(key, null);
            }
        }

        /// <summary>Paths compared with either separator.</summary>
        public static string N(string path)
        {
            // Turns every backslash into a slash, e.g. "a\b" becomes "a/b", so expected and actual
            // paths compare equal on any platform.
            return path.Replace('\\', '/');
        }

        public static string InRoot(params string[] parts)
        {
            // InRoot("Prod", "Sub") gives Root/Prod/Sub in slash form, matching what N makes of
            // the path under test.
            return N(Path.Combine(Root, Path.Combine(parts)));
        }

        public void Dispose()
        {
            ResetKeys();
            // Deletes recursively, removing every file and folder the tests made under Root.
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Test classes opt in with [Collection("AppDomain settings")] and share the fixture above.
    /// </summary>
    [CollectionDefinition("AppDomain settings")]
    public class AppDomainSettingsCollection : ICollectionFixture<AppDataFixture>
    {
    }
}
