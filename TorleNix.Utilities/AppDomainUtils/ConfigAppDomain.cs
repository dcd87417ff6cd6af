/*
 * Keeps the add-in's session settings as named string slots on the current AppDomain. Every getter
 * and setter reaches the domain only through GetValue and SetValue, which swallow errors, so a
 * missing or unreadable key yields the caller's default and a failed write is dropped without
 * notice. InitAppDomain stores the product and sub-product names that the folder resolution reads,
 * and the product checks compare the stored sub-product name with fixed strings. Most other
 * members pair a setter and a getter over one fixed key.
 */
using Ac.Products;
using TorleNix.ProgressBar;
using TorleNix.Utilities.WebUtils;
using System;

namespace TorleNix.Utilities.AppDomainUtils
{
    /// <summary>
    /// Session-wide settings held as AppDomain data, so every add-in loaded in the same domain sees
    /// the same values. Every value is stored and read as a string.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key fields are static but not readonly, so assigning another string changes which
        /// slot all later reads and writes use.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";


        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // Reads the LibraryPathFull key, not the LibraryPath key that SetComponentLibaryPath
            // writes, so it returns empty unless something stored a value under LibraryPathFull.
            return GetValue("PelreLiaRevitBidExtentionsSip41.LibraryPathFull", "");
        }


        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip41.LibraryPath", path);
            }
            catch
            {
            }
        }
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("TorleNix.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                // GetValue already catches its own errors and returns the default, so this call
                // yields "" for a missing key.
                return GetValue("TorleNix.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }



        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                // Only a getter exists for this key in this class; the result is "" when nothing
                // has been stored.
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }


        public static void SetValue(string code, string value)
        {
            try
            {
                // SetData replaces any earlier value under the same key. Storing null makes
                // GetValue return the caller's default from then on.
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the default for a missing key or on any error; otherwise it returns ToString of
        /// whatever is stored, even if another caller stored a non-string value.
        /// </summary>
        public static string GetValue(string code, string defaultValue)
        {
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaultValue;
                }
            }
            catch
            {
            }
            return defaultValue;


        }

        /// <summary>
        /// Matches are case-sensitive and exact.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductSip41", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductSip41CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both CLT and OAK count as wood framing CLT.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            // The same key is read twice; for example, a stored "oak" in lower case matches
            // neither comparison and gives false.
            if (GetValue("ApplicationData_SubProductSip41", "") == "CLT" || GetValue("ApplicationData_SubProductSip41", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            // ApplicationData.GetFileName uses this result to switch to the static sub-folder.
            // IsSmartDocumentation also checks the separate CLT sub-product key.
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stores the product and sub-product keys that the path builders in ApplicationData read,
        /// so it must run before any file access to avoid falling back to the resource defaults. It
        /// also resets the active function to an empty string.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip41, string ApplicationData_SubProductSip41, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsSip41.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsSip41.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductSip41", ApplicationData_ProductSip41);
                SetValue("ApplicationData_SubProductSip41", ApplicationData_SubProductSip41);
                // If this call throws, the four keys above stay stored but the reset of
                // ActiveFunction below is skipped, because the catch ends the method.
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsSip41.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductSip41, string ApplicationData_SubProductSip41, string HelpURL, string ComponentDisplayName)
        {
            // The base overload swallows its own exceptions, so the display name is stored even
            // when that initialisation failed partway.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductSip41, ApplicationData_SubProductSip41, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }



        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsSip41.ComponentDisplayName", ComponentDisplayName);
        }



        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsSip41.ComponentName", componentName);
        }


        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.ComponentDisplayName", "");
        }
        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsSip41.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.ActiveFunction", "");
        }


        public static string GetComponentName()
        {
            // Unlike the other getters, this one falls back to a non-empty default when no
            // component name was set.
            return GetValue("PelreLiaRevitBidExtentionsSip41.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsSip41.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.DisplayVersion", "");
        }
        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsSip41.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.ProgramDataForlder", "");
        }


        public static void ShowHelp()
        {
            try
            {
                string url = GetHelpUrl();
                // Nothing opens when no help URL was stored, and failures from the launcher are
                // ignored.
                if (!string.IsNullOrEmpty(url))
                {
                    HttpLinkLauncher.OpenLink(url);
                }
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsSip41.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }



        /// <summary>
        /// The help URL is looked up under the key formed by the component's AppGuid value followed
        /// by "HelpUrl". It returns empty when the parameter or its stored URL is missing.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // Only the first parameter whose key is exactly "AppGuid" is used. A null
                // Parameters collection throws inside the try and gives an empty result.
                Parameter prm = component.Parameters.Find(x => x.Key == "AppGuid");
                if (prm != null) { 
                    if (!String.IsNullOrWhiteSpace(prm.Value))
                    {
                        string url = GetValue(prm.Value + "HelpUrl", "");
                        // A URL made only of whitespace counts as missing, so the method returns
                        // string.Empty rather than that value.
                        if (!String.IsNullOrWhiteSpace(url))
                        {
                            return url;
                        }
                    }
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// A blank code falls back to "en" so a value is always stored.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {

            if (String.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey,twoLetterIsoLanguage);
        }
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The stored code is returned as is, without checking that it is a two-letter code.
            // The default applies only when nothing has been stored.
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // When no vendor panel name has been set, the fixed "TOOLS 4 BIM" name is returned.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

    }
}
