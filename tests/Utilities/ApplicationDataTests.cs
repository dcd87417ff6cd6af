/*
 * Tests of ApplicationData: building folders and file paths from AppDomain values, handling files
 * that already exist, XML save and load, rename, copy and delete, the write-permission probe, and
 * Revit library paths. Every test starts with product "Prod" and sub-product "Sub", so default
 * paths land under Root/Prod/Sub. The class belongs to the shared collection because
 * ApplicationData reads process-wide AppDomain values at call time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using TorleNix.Utilities.AppDomainUtils;
using Xunit;
using static TorleNix.Tests.Utilities.AppDataFixture;
using Action = TorleNix.Utilities.AppDomainUtils.ApplicationData.FileExistsAction;

namespace TorleNix.Tests.Utilities
{
    /// <summary>
    /// Public type with public fields, as XmlSerializer needs for the round trips below.
    /// </summary>
    public class Sample
    {
        public string Name;
        public int Count;
    }

    [Collection("AppDomain settings")]
    public class ApplicationDataTests : IDisposable
    {
        public ApplicationDataTests()
        {
            // Clears values left by earlier tests before setting the product names this class
            // relies on.
            ResetKeys();
            ConfigAppDomain.SetValue("ApplicationData_ProductSip41", "Prod");
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41", "Sub");
        }

        public void Dispose()
        {
            ResetKeys();
        }

        private static string Touch(string path, string text = "x")
        {
            // Returns the path so a file can be created and its path used in one expression.
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Paths_UnderRoamingAppData_FromAppDomainValues_WithHackOverride()
        {
            // The default folder is product then sub-product; GetApplicationData stops at the
            // product folder.
            Assert.Equal(InRoot("Prod", "Sub"), N(ApplicationData.GetApplicationDataAndToolFolder()));
            Assert.Equal(InRoot("Prod"), N(ApplicationData.GetApplicationData()));
            Assert.Equal("Prod", ApplicationData.GetToolNameFolderName());
            // A tool name replaces the sub-product folder, and true makes the folder exist.
            Assert.Equal(InRoot("Prod", "Tool"), N(ApplicationData.GetApplicationDataAndToolFolder("Tool", true)));
            Assert.True(Directory.Exists(InRoot("Prod", "Tool")));
            Assert.True(Directory.Exists(ApplicationData.GetFolderInApplicationDataAndToolFolder("Logs")));

            // The HACK key overrides the sub-product folder name.
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41_HACK", "Hack");
            Assert.Equal(InRoot("Prod", "Hack"), N(ApplicationData.GetApplicationDataAndToolFolder()));

            ResetKeys();  // the resource folder names are the fallback
            Assert.Equal(InRoot("TorleNix", "Tools"), N(ApplicationData.GetApplicationDataAndToolFolder()));
        }

        [Fact]
        public void GetFileName_StaticFolderForWoodFramingCltDocumentation_HackWinsAndFoldersAreMade()
        {
            Assert.Equal(InRoot("Prod", "Sub", "a.xml"), N(ApplicationData.GetFileName("a.xml", false)));

            // With a static folder set, both the CLT and the DOCUMENTATION sub-products resolve to
            // the shared folder instead of their own.
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41StaticFolder", "Shared");
            foreach (string sub in new[] { "CLT", "DOCUMENTATION" })
            {
                ConfigAppDomain.SetValue("ApplicationData_SubProductSip41", sub);
                Assert.Equal(InRoot("Prod", "Shared", "a.xml"), N(ApplicationData.GetFileName("a.xml", false)));
            }

            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41_HACK", "Hack");
            // The HACK key wins over the static folder, backslashes in the name become subfolders
            // that get created, and the '?' is dropped, so "deep\er\b?.xml" ends as
            // Prod/Hack/deep/er/b.xml.
            string path = ApplicationData.GetFileName(@"deep\er\b?.xml", Action.None);
            Assert.Equal(InRoot("Prod", "Hack", "deep", "er", "b.xml"), N(path));
            Assert.True(Directory.Exists(InRoot("Prod", "Hack", "deep", "er")));
        }

        [Fact]
        public void FileExistsActions_AddIndex_Delete_DeleteOrAddIndex()
        {
            // With f.xml present, AddIndex gives f1.xml; it only names the file, so the test
            // creates f1.xml itself before expecting f2.xml.
            string file = Touch(ApplicationData.GetFileName("f.xml", Action.None));
            Assert.Equal(InRoot("Prod", "Sub", "f1.xml"), N(ApplicationData.GetFileName("f.xml", Action.AddIndex)));
            Touch(InRoot("Prod", "Sub", "f1.xml"));
            Assert.Equal(InRoot("Prod", "Sub", "f2.xml"), N(ApplicationData.GetFileName("f.xml", Action.AddIndex)));

            // DeleteOrAddIndex deletes the existing file and hands back the original name rather
            // than an indexed one.
            Assert.Equal(N(file), N(ApplicationData.GetFileName("f.xml", Action.DeleteOrAddIndex)));
            Assert.False(File.Exists(file));
            Touch(file);
            // Passing true also deletes a file that already exists.
            ApplicationData.GetFileName("f.xml", true);
            Assert.False(File.Exists(file));

            // The tools folder is the product folder alone, Root/Prod.
            string tools = Touch(ApplicationData.GetFileNameInToolsFolder("t.xml", false));
            Assert.Equal(InRoot("Prod", "t.xml"), N(tools));
            ApplicationData.GetFileNameInToolsFolder("t.xml", true);
            Assert.False(File.Exists(tools));

            string folder = Path.Combine(Root, "Other");
            // Any folder can be given; "x\g.xml" under Root/Other makes the x subfolder.
            string inFolder = Touch(ApplicationData.GetFileNameInFolder(@"x\g.xml", folder, Action.None));
            Assert.Equal(InRoot("Other", "x", "g.xml"), N(inFolder));
            Touch(ApplicationData.GetFileNameInFolder(@"y\h.xml", folder, Action.None));  // a new subfolder of an existing folder
            // GetFullPath takes folder and name separately; g.xml already exists, so AddIndex
            // yields g1.xml.
            Assert.Equal(InRoot("Other", "x", "g1.xml"), N(ApplicationData.GetFullPath(Path.Combine(folder, "x"), "g.xml", Action.AddIndex)));
        }

        [Fact]
        public void Xml_SaveAndLoad_AllOverloads_AndErrorPaths()
        {
            Sample sample = new Sample { Name = "wall", Count = 3 };

            // Save and load by file name under the default product folders.
            ApplicationData.SerializeXml(sample, "s.xml");
            Assert.Equal("wall", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "s.xml")).Name);
            Assert.Equal(3, ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "s.xml", true)).Count);

            // Product and sub-product can be passed explicitly, here P2 and S2, in place of the
            // AppDomain values.
            ApplicationData.SerializeXml(sample, "s.xml", "P2", "S2");
            Assert.Equal("wall", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "s.xml", "P2", "S2")).Name);
            Assert.True(File.Exists(ApplicationData.GetFilePath("s.xml", "P2", "S2")));

            string full = Path.Combine(Root, "full.xml");
            ApplicationData.SerializeXmlWithPath(sample, full);
            Assert.Equal(3, ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), full, true)).Count);
            // Loading the file as the wrong type gives null when true is passed; a missing file
            // gives null too.
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(List<int>), full, true));
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), full + ".missing"));

            // A missing file gives null even without the flag.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "missing.xml"));
            Touch(ApplicationData.GetFilePath("bad.xml"), "<Sample><Name>");
            // For the truncated XML, true turns the failure into null, while the default lets
            // XmlSerializer's InvalidOperationException through.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "bad.xml", true));
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXml(typeof(Sample), "bad.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsTheOldDates()
        {
            string full = Path.Combine(Root, "dated.xml");
            // The file is saved once and both of its times are set back, so the second save can be
            // checked against known times.
            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "old" }, full);
            DateTime old = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetCreationTime(full, old);
            File.SetLastWriteTime(full, old);

            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "new" }, full);

            Assert.Equal("new", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), full)).Name);
            Assert.Equal(old, File.GetLastWriteTime(full));
            Assert.Equal(old, File.GetCreationTime(full));
            // Only one file matches "dated*" afterwards, so the save leaves no extra copy beside
            // the target.
            Assert.Single(Directory.GetFiles(Root, "dated*"));
        }

        [Fact]
        public void Rename_Copy_Delete()
        {
            string old = Touch(ApplicationData.GetFilePath("r.xml"), "data");
            Touch(ApplicationData.GetFilePath("r2.xml"), "stale");
            // Renaming onto an existing r2.xml replaces its stale content with the data of r.xml.
            ApplicationData.RenameFile("r.xml", "r2.xml");
            Assert.False(File.Exists(old));
            Assert.Equal("data", File.ReadAllText(ApplicationData.GetFilePath("r2.xml")));

            // The copy's full path is returned; a missing source gives an empty string instead.
            string copy = ApplicationData.CopyFile2IsolatedStorage(ApplicationData.GetFilePath("r2.xml"), "c.xml");
            Assert.Equal("data", File.ReadAllText(copy));
            ApplicationData.DeleteFileByFullPath(copy);
            Assert.False(File.Exists(copy));
            Assert.Equal(string.Empty, ApplicationData.CopyFile2IsolatedStorage(Path.Combine(Root, "none.xml"), "c.xml"));

            ApplicationData.DeleteFile("r2.xml");
            Assert.False(File.Exists(ApplicationData.GetFilePath("r2.xml")));
        }

        [Fact]
        public void WritePermissionProbe()
        {
            // The probe succeeds both before and after the sub-product folder exists.
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Directory.CreateDirectory(InRoot("Prod", "Sub"));
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());

            string folder = Path.Combine(Root, "probe");
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(folder));
            // A folder named like the probe file blocks writing it, so the probe reports false.
            Directory.CreateDirectory(Path.Combine(folder, "test_Permissions.txt"));  // the probe file cannot be written
            Assert.False(ApplicationData.CheckWritePermissionsInApplicationDataFolder(folder));
            // GetFiles finds only files, so the blocking folder doesn't count, and no probe file
            // remains anywhere under Root.
            Assert.Empty(Directory.GetFiles(Root, "test_Permissions.txt", SearchOption.AllDirectories));
        }

        [Fact]
        public void LibraryPaths_T4BEntryReplacesOlderOnes_AndIsRemoved()
        {
            UIControlledApplication app = new UIControlledApplication();
            // Starts with an entry under the given name, one under its "T4R" name and an unrelated
            // one.
            app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Lib", "/a" }, { "T4R Lib", "/b" }, { "Other", "/o" },
            });

            // Setting "Lib" removes both the plain and the "T4R" entries and stores the path under
            // "T4B Lib"; "Other" stays untouched.
            ApplicationData.SetLibraryPaths(app, "Lib", "/new");
            IDictionary<string, string> paths = app.ControlledApplication.GetLibraryPaths();
            // SortedSet makes the key comparison independent of dictionary order.
            Assert.Equal(new[] { "Other", "T4B Lib" }, new SortedSet<string>(paths.Keys));
            Assert.Equal("/new", paths["T4B Lib"]);

            // Setting again replaces the value of the existing "T4B Lib" entry.
            ApplicationData.SetLibraryPaths(app, "Lib", "/newer");
            Assert.Equal("/newer", app.ControlledApplication.GetLibraryPaths()["T4B Lib"]);

            // Removing "Lib" deletes the "T4B Lib" entry, leaving only "Other".
            ApplicationData.RemoveFromLibraryPath(app, "Lib");
            Assert.Equal(new[] { "Other" }, app.ControlledApplication.GetLibraryPaths().Keys);
        }
    }
}
