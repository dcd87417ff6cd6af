/*
 * Resolves file and folder paths under the user's roaming ApplicationData folder, or under a
 * folder the caller gives, and wraps XML serialization, copies, renames and write probes around
 * those paths. Most paths are built from a product folder and a sub-product folder. Both are read
 * through ConfigAppDomain, with resource strings passed as the second argument, so a change in
 * those settings moves every file. GetFileName is the central resolver: it joins the folders,
 * creates any missing folders and applies a FileExistsAction. The name-based serialization,
 * delete, rename and copy helpers go through GetFileName, and the overloads that take explicit
 * folders go through GetFullPath. The Revit helpers at the end add, replace or remove entries in
 * the host's library path dictionary.
 */
using TorleNix.Utilities.SerializationUtils;
using TorleNix.Utilities.Properties;
using TorleNix.Utilities.WebUtils;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Permissions;

namespace TorleNix.Utilities.AppDomainUtils
{
    /// <summary>
    /// A set of static helpers with no fields. Every member reads paths, configuration or the file
    /// system again on each call, so nothing is cached between calls.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Boolean shortcut for the FileExistsAction overload. True maps to Delete and false to
        /// None, so an existing file is either removed or left in place, and its path is returned
        /// in both cases.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }



        /// <summary>
        /// Uses the same true/false mapping as the boolean GetFileName, but the file goes directly
        /// into the product folder with no sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }




        /// <summary>
        /// Builds ApplicationData\product\sub-product without touching the disk. Unlike
        /// GetFileName, it never switches to the static-folder key and never creates the folder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);// Folder from where we can write

            string ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);
            string SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip41", Resources.ApplicationData_SubProductSip41);
            // The _HACK key is consulted last, with the sub-product value found so far passed as
            // its second argument.
            SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip41_HACK",SubProductFolder);

            string FolderLevel1 = Path.Combine(ProductFolder, SubProductFolder);
            return Path.Combine(FolderLevel0, FolderLevel1);
        }

        /// <summary>
        /// Returns folderName under the folder from the parameterless
        /// GetApplicationDataAndToolFolder and creates it by default. With createIfNotExist false,
        /// the path is returned even when it does not exist.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string applicationDataAndToolFolder = GetApplicationDataAndToolFolder();
            string path = Path.Combine(applicationDataAndToolFolder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Works like the parameterless overload, except that toolName takes the place of the
        /// configured sub-product folder; for example, toolName Export gives
        /// ApplicationData\product\Export. Creation is opt-in here, the reverse of the default in
        /// GetFolderInApplicationDataAndToolFolder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);// Folder from where we can write

            string ProductFolder =ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);
            string SubProductFolder = toolName;

            string FolderLevel1 = Path.Combine(ProductFolder, SubProductFolder);
            string path = Path.Combine(FolderLevel0, FolderLevel1);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// A plain path join with no configuration lookup and no folder creation; both names are
        /// used exactly as passed.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns the configured product folder under ApplicationData. This folder contains the
        /// one returned by the parameterless GetApplicationDataAndToolFolder.
        /// </summary>
        public static string GetApplicationData()
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);// Folder from where we can write

            string ProductFolder =ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);

            return Path.Combine(FolderLevel0, ProductFolder);
        }


        /// <summary>
        /// Central resolver for names relative to ApplicationData\product\sub-product. It builds
        /// the full path, creates any missing folders, and then applies fileExistsAction if a file
        /// is already there. The returned path differs from the requested one only for the two
        /// indexing actions.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // The name is passed through StringUtils.PrepareFileName before use, and the indexing
            // cases below build new names from this prepared value.
            FileName = StringUtils.StringUtils.PrepareFileName(FileName);
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // Folder from where we can write



            string ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);
            string SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip41", Resources.ApplicationData_SubProductSip41);

            // When this check is true, the sub-product folder comes from the StaticFolder key
            // instead; the _HACK key below is still consulted after it.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                SubProductFolder=ConfigAppDomain.GetValue("ApplicationData_SubProductSip41StaticFolder", Resources.ApplicationData_SubProductSip41);
            }
            SubProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductSip41_HACK", SubProductFolder);
            string FolderLevel1 = Path.Combine(ProductFolder, SubProductFolder);
            // FileName may carry its own subfolders, so it is joined first and the directory is
            // then split off into FolderLevel1. For example, product P, sub-product S and FileName
            // a\b.xml give FolderLevel1 P\S\a and totalFileName b.xml.
            string total = Path.Combine(FolderLevel1, FileName);
            string totalFileName = Path.GetFileName(total);
            FolderLevel1 = Path.GetDirectoryName(total);
            string FolderLevel123 = Path.Combine(FolderLevel0, FolderLevel1);

            if (!Directory.Exists(FolderLevel123))
            {
                // Walks the relative folder chain one segment at a time under ApplicationData and
                // creates each missing level; for P\S\a that is P, then P\S, then P\S\a.
                string[] dirs = FolderLevel1.Split('\\');
                string folderLevel = FolderLevel0;
                for (int i = 0; i <= dirs.Length - 1; i++)
                {
                    folderLevel = Path.Combine(folderLevel,dirs[i]);
                    if ((!Directory.Exists(folderLevel)))
                    {
                        Directory.CreateDirectory(folderLevel);
                    }
                }
            }

            // sFile is the unindexed target. The switch below runs only when that file already
            // exists, so for a new name every action returns this path unchanged.
            string sFile = FolderLevel123 + @"\" + totalFileName;

            if (File.Exists(sFile))
            {
                switch (fileExistsAction)
                {
                    // Delete keeps the original path in sFile, so the same name is returned once
                    // the old file is removed.
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(sFile);

                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // DeleteOrAddIndex tries to remove the old file first. Only when
                        // File.Delete throws, for example because the file is in use, does it fall
                        // back to the indexing loop.
                        try
                        {
                            File.Delete(sFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {

                                // The index goes between the base name and the extension and rises
                                // until a name is free. With b.xml and b1.xml present, the loop
                                // tries b1.xml and then returns b2.xml.
                                // GetFileNameWithoutExtension drops any folders carried in
                                // FileName, which are already part of FolderLevel123.
                                string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sFile = Path.Combine(FolderLevel123, sNewFileName);
                                i += 1;
                            } while (File.Exists(sFile));
                        }

                        break;
                    case FileExistsAction.AddIndex:

                        // AddIndex never touches the existing file; it returns the first free
                        // numbered name, starting at 1.
                        int k = 1;
                        do
                        {

                            string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + k.ToString() + Path.GetExtension(FileName);
                            sFile = Path.Combine(FolderLevel123, sNewFileName);
                            k += 1;
                        } while (File.Exists(sFile));
                        break;
                }
            }
            return sFile;
        }

        /// <summary>
        /// Resolves Folder\FileName under the local, non-roaming ApplicationData folder and creates
        /// the levels of Folder if they are missing. Only Delete is acted on here; every other
        /// action returns the existing path as it is.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); // Folder from where we can write

            string FolderLevel1 = Path.Combine(FolderLevel0, Folder);

            if (!Directory.Exists(FolderLevel1))
            {
                string[] dirs = Folder.Split('\\');
                for (int i = 0; i <= dirs.Length - 1; i++)
                {
                    // FolderLevel0 grows by one segment per pass, so after the loop it no longer
                    // holds the base folder. Only FolderLevel1, computed before the loop, is used
                    // afterwards.
                    FolderLevel0 = FolderLevel0 + "\\" + dirs[i];
                    if ((!Directory.Exists(FolderLevel0)))
                        Directory.CreateDirectory(FolderLevel0);
                }
            }

            string sFile = Path.Combine(FolderLevel1, FileName);
            if (File.Exists(sFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(sFile);

                        break;
                }
            }
            return sFile;
        }


        /// <summary>
        /// Works like GetFileName, but relative to a caller-given Folder and with no configuration
        /// lookup. FileName may contain subfolders, which are created under Folder.
        /// </summary>
        public static string GetFileNameInFolder(string FileName,string Folder, FileExistsAction fileExistsAction)
        {
            if (!Directory.Exists(Path.GetDirectoryName(Folder + @"\" + FileName)))
            {
                // The loop stops before the last segment, which is the file name itself. For
                // Folder F and FileName x\y\z.txt, it creates F, then F\x, then F\x\y.
                string[] dirs = FileName.Split('\\');
                string folderLevel = Folder;
                Directory.CreateDirectory(folderLevel);
                for (int i = 0; i < dirs.Length - 1; i++)
                {
                    folderLevel = folderLevel + "\\" + dirs[i];
                    if (!Directory.Exists(folderLevel))
                    {
                        Directory.CreateDirectory(folderLevel);
                    }
                        
                }
            }

            string sFile = Folder + @"\" + FileName;

            if (File.Exists(sFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {

                                string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sFile = Path.Combine(Folder, sNewFileName);
                                i += 1;
                            } while (File.Exists(sFile));
                        }

                        break;
                    case FileExistsAction.AddIndex:

                        int k = 1;
                        do
                        {

                            string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + k.ToString() + Path.GetExtension(FileName);
                            sFile = Path.Combine(Folder, sNewFileName);
                            k += 1;
                        } while (File.Exists(sFile));
                        break;
                }
            }
            return sFile;
        }

        /// <summary>
        /// Returns only the configured product folder name, the same value the path builders use as
        /// their first level under ApplicationData.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);
        }




        /// <summary>
        /// Creates FolderName, which may span several levels, under Folder one segment at a time,
        /// and returns the joined path. Nothing is created when the full path already exists.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {


            string FolderLevel0123 =Path.Combine(Folder,FolderName);
            
            if (!Directory.Exists(FolderLevel0123))
            {
                string[] dirs = FolderName.Split('\\');
                string folderLevel = Folder;
                for (int i = 0; i <= dirs.Length - 1; i++)
                {
                    folderLevel = folderLevel + "\\" + dirs[i];
                    if ((!Directory.Exists(folderLevel)))
                        Directory.CreateDirectory(folderLevel);
                }
            }

            return FolderLevel0123;
        }




        /// <summary>
        /// Resolves FileName directly in ApplicationData\product, creating the product folder chain
        /// when it is missing. fileExistsAction is then applied with the same indexing rule as
        /// GetFileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // Folder from where we can write


            string ProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductSip41", Resources.ApplicationData_ProductSip41);

            string FolderLevel1 = Path.Combine(FolderLevel0,ProductFolder);

            if (!Directory.Exists(FolderLevel1))
            {
                string[] dirs = ProductFolder.Split('\\');
                for (int i1 = 0; i1 <= dirs.Length - 1; i1++)
                {
                    // As in GetFileNameInUserLocal, FolderLevel0 is extended in place for each
                    // segment, while the file path is built from FolderLevel1, which is fixed
                    // before the loop.
                    FolderLevel0 = FolderLevel0 + "\\" + dirs[i1];
                    if ((!Directory.Exists(FolderLevel0)))
                        Directory.CreateDirectory(FolderLevel0);
                }
            }

            string sFile = FolderLevel1 + @"\" + FileName;

            
            if (File.Exists(sFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {

                                string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sFile = Path.Combine(FolderLevel1, sNewFileName);
                                i += 1;
                            } while (File.Exists(sFile));
                        }

                        break;
                    case FileExistsAction.AddIndex:

                        int k = 1;
                        do
                        {

                            string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + k.ToString() + Path.GetExtension(FileName);
                            sFile = Path.Combine(FolderLevel1, sNewFileName);
                            k += 1;
                        } while (File.Exists(sFile));
                        break;
                }
            }
            return sFile;
        }

        /// <summary>
        /// Resolves sFileName through GetFileName with delete set to true, so any existing file is
        /// removed before Serializer writes the new content.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {

            string fullFilePath = GetFileName(sFileName, true);

            Serializer.SerializeXml(oSerializationObject, fullFilePath);

        }

        /// <summary>
        /// Writes to ApplicationData\productFolder\subProductFolder using the explicit names
        /// instead of the configured folder keys, and creates that folder chain first. GetFullPath
        /// with Delete then removes any existing file of that name.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // Folder from where we can write

            string FolderLevel1 = Path.Combine(productFolder, subProductFolder);
            string FolderLevel123 = Path.Combine(FolderLevel0, FolderLevel1);

            if (!Directory.Exists(FolderLevel123))
            {
                string[] dirs = FolderLevel1.Split('\\');
                string folderLevel = FolderLevel0;
                for (int i = 0; i <= dirs.Length - 1; i++)
                {
                    folderLevel = folderLevel + "\\" + dirs[i];
                    if (!Directory.Exists(folderLevel))
                    {
                        Directory.CreateDirectory(folderLevel);
                    }

                }
            }

            string fullFilePath = GetFullPath(FolderLevel123, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, fullFilePath);
        }


        /// <summary>
        /// The name is resolved the same way as in the name-based serialization helpers, under the
        /// configured product and sub-product folders.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        /// <summary>
        /// Reads the object back from the path that SerializeXml(object, string) writes to, and
        /// returns null when no file exists there. Resolving with delete false keeps the file, but
        /// any missing folders on the way are still created.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string fullFilePath = GetFileName(sFileName, false);

            if (File.Exists(fullFilePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullFilePath, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Counterpart of the four-argument SerializeXml. It reads from the explicit folders with
        /// None, so nothing is deleted and no folder is created, and it returns null when the file
        /// is absent.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // Folder from where we can write

            string FolderLevel1 = Path.Combine(productFolder, subProductFolder);
            string FolderLevel123 = Path.Combine(FolderLevel0, FolderLevel1);


            string fullFilePath = GetFullPath(FolderLevel123, sFileName, FileExistsAction.None);

            if (File.Exists(fullFilePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullFilePath, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the path for sFileName in the explicit folders without creating or deleting
        /// anything.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder,string subProductFolder)
        {
            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // Folder from where we can write

            string FolderLevel1 = Path.Combine(productFolder, subProductFolder);
            string FolderLevel123 = Path.Combine(FolderLevel0, FolderLevel1);


            return GetFullPath(FolderLevel123, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Shared handling of existing files for callers that already have a folder. It joins
        /// folder and FileName and applies the action with the same rules as GetFileName, but never
        /// creates folders. With None, or when no file exists, the joined path comes back
        /// unchanged.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {

            string sFile = folder + @"\" + FileName;

            if (File.Exists(sFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(sFile);

                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {

                                string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                                sFile = Path.Combine(folder, sNewFileName);
                                i += 1;
                            } while (File.Exists(sFile));
                        }

                        break;
                    case FileExistsAction.AddIndex:

                        int k = 1;
                        do
                        {

                            string sNewFileName = Path.GetFileNameWithoutExtension(FileName) + k.ToString() + Path.GetExtension(FileName);
                            sFile = Path.Combine(folder, sNewFileName);
                            k += 1;
                        } while (File.Exists(sFile));
                        break;
                }
            }
            return sFile;
        }



        /// <summary>
        /// Tests write access by creating, writing and deleting a probe file; any exception, not
        /// only access denial, gives false. The probe goes into the configured tool folder when it
        /// exists and otherwise into the ApplicationData root, so in that case the answer reflects
        /// whether the root can be written.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {

            string FolderLevel0 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);// Folder from where we can write

            string FolderLevel123 = GetApplicationDataAndToolFolder();

            string testPath = FolderLevel123 + @"\test_Permissions.txt";
            if (Directory.Exists(FolderLevel123))
            {
                try
                {
                    // FileMode.Create overwrites a probe file left over from an earlier run
                    // instead of failing on it.
                    using (FileStream fs = new FileStream(testPath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    File.Delete(testPath);

                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {

                testPath = FolderLevel0 + @"\test_Permissions.txt";
                try
                {
                    using (FileStream fs = new FileStream(testPath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }
                    File.Delete(testPath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;

        }


        /// <summary>
        /// Runs the same probe in a caller-given folder. When that folder does not exist, no probe
        /// is made and true is returned.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {


            string testPath = folder + @"\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(testPath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    File.Delete(testPath);

                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Returns null for a missing file. With catchExceptions, any exception, including failures
        /// while resolving the path, also gives null; without it, the exception propagates.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {

            try
            {
                string fullFilePath = GetFileName(sFileName, false);
                if (File.Exists(fullFilePath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fullFilePath, false, false);
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace intact.
                if (!catchExceptions) throw;
                return null;
            }

        }

        /// <summary>
        /// Reads from the full path as given, with no folder resolution or creation.
        /// useCanDeserializeToCheck is passed straight through as Serializer's fourth argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            else
            {

                return null;
            }
        }

        /// <summary>
        /// Uses the same resolution as DeserializeXml: an existing file is kept, but missing
        /// folders are created as a side effect.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }


        /// <summary>
        /// Copies then deletes so the move works across folders. Any existing target is overwritten
        /// by the copy, so it stays when the copy fails. Errors are swallowed.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {

            try
            {
                // Both names are resolved through GetFileName, so they are treated as names under
                // the configured folders, and missing folders for either name are created.
                string Old = GetFileName(pathOld, false);
                string New = GetFileName(pathNew, false);

                File.Copy(Old, New, true);
                File.Delete(Old);
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Writes to fullPath exactly as given; this class does no folder resolution or handling of
        /// an existing file here.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }


        /// <summary>
        /// Rewrites an existing file while keeping its creation and last-write times. The object is
        /// written to a temporary file, the old times are set on it, the temporary file is copied
        /// over the target, and then it is removed. Any failure in that sequence falls back to
        /// writing fullPath directly, which skips the time handling.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    // The times have to be read here, before the copy onto fullPath replaces its
                    // content.
                    string nameTemp = FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    DateTime lastWriteTime = FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileUtils.FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, nameTemp);

                    FileUtils.FileInfoUtils.SetCreationTime(nameTemp, creationTime);
                    FileUtils.FileInfoUtils.SetLastWriteTime(nameTemp, lastWriteTime);
                    InputOutputUtilities.CopyFile(nameTemp, fullPath);
                    InputOutputUtilities.DeleteFile(nameTemp);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {

                Serializer.SerializeXml(oSerializationObject, fullPath);
            }

        }



        /// <summary>
        /// Returns a path only: nothing is created and the configured folder keys are not read.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string FolderLevel1 = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FolderLevel1);
        }



        /// <summary>
        /// Best-effort delete. Any exception, such as a file in use, is swallowed, so the caller
        /// gets no signal of failure.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Returns an empty string when the copy fails. Any existing destination is overwritten by
        /// the copy, so it stays when the copy fails.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination lies under the configured product and sub-product folders through
            // GetFileName, whose folders are created before the copy is attempted.
            string fullFilePath = GetFileName(destinationFileName, false);
            try
            {
                File.Copy(sourceFullFileName, fullFilePath, true);
                return fullFilePath;
            }
            catch
            {

            }
            return string.Empty;
        }


        /// <summary>
        /// Registers libraryPath in the Revit library paths under the key "T4B " followed by
        /// displayName. Old entries under the bare name and both prefixed forms are removed first,
        /// and the dictionary is then read again so the loop sees the state after that removal.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            IDictionary<string, string> pathLibraries = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;


            // A matching key can still be present here when the removal step, which swallows its
            // errors, left it in place. If the value is already equal, no write is needed.
            foreach (KeyValuePair<string, string> pair in pathLibraries)
            {
                if (pair.Key.Equals(displayName))
                {
                    if (!pair.Value.Equals(libraryPath))
                    {
                        // Removes the exact key/value pair, adds the new value and writes the
                        // dictionary back. The return that follows ends the enumeration right
                        // after the collection changes.
                        pathLibraries.Remove(pair);
                        pathLibraries.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(pathLibraries);
                    }

                    return;
                }
            }
            // No entry had the prefixed key, so it is added and the whole dictionary is written
            // back.
            pathLibraries.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(pathLibraries);
        }


        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes the entry under displayName as given, and under its "T4B " and "T4R " prefixed
        /// forms. It writes the dictionary back only when at least one of those keys was present.
        /// All errors are swallowed, so a failed read or write goes unnoticed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> pathLibraries = application.ControlledApplication.GetLibraryPaths();
                string prefixedName = "T4B " + displayName;
                bool removed = false;

                if (pathLibraries.ContainsKey(displayName))
                {
                    pathLibraries.Remove(displayName);
                    removed = true;
                }
                if (pathLibraries.ContainsKey(prefixedName))
                {
                    pathLibraries.Remove(prefixedName);

                    removed = true;
                }
                prefixedName = "T4R " + displayName;
                if (pathLibraries.ContainsKey(prefixedName))
                {
                    pathLibraries.Remove(prefixedName);

                    removed = true;
                }
                if (removed)
                {
                    application.ControlledApplication.SetLibraryPaths(pathLibraries);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Controls how the path resolvers treat an existing file. None returns its path untouched.
        /// Delete removes the file and returns the same path. DeleteOrAddIndex deletes the file,
        /// or, when deletion throws, returns the first free numbered name. AddIndex returns the
        /// first free numbered name without deleting anything. GetFileNameInUserLocal acts only on
        /// Delete.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

    }
}
