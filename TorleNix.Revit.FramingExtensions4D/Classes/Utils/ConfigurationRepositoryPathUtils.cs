using System;
using System.IO;

using TorleNix.Utilities.AppDomainUtils;

using Ac.Mui;

using TorleNix.CommonControls.Services;
using TorleNix.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using TorleNix.Revit.FramingExtensions4D.Classes.CONFIGURATION;
using TorleNix.Utilities;
using TorleNix.Utilities.DialogUtilities;

/// <summary>
/// The Configuration Repository Path Utils class.
/// </summary>
namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The configuration repository path utils.
    /// </summary>
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>
        /// The create default configuration files location user settings path xml.
        /// </summary>
        /// <param name="configDirectoryPath">
        /// The config directory path.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(
            string configDirectoryPath = null)
        {
            // A null argument falls back to the application domain setting, defaulting to an empty
            // string if that key is absent; an explicit empty string is kept as given.
            configDirectoryPath = configDirectoryPath
                                  ?? ConfigAppDomain.GetValue(
                                      "PelreLiaRevitBidExtentionsSip41.SpecialFolderForUserSpecificFiles",
                                      "");
            string pathToCommonToolFolderNotChanging = GetPathToCommonToolFolderNotChanging();
            // No dialog is shown here; the provider is built from the same repository and personal
            // paths that ConfigurePath passes to the dialog.
            var returnValue =
                new ConfigurePathsShower().SetRepositoryDirectory(configDirectoryPath)
                    .SetInitialPersonalPath(pathToCommonToolFolderNotChanging).CreateDockSettingsProvider();
            var settingsProvider = returnValue.Load();

            // True only when loading found at least one configuration at the repository location.
            return settingsProvider.Configs.Count > 0;
        }

        /// <summary>
        /// The configure path.
        /// </summary>
        /// <param name="formTitle">
        /// The form title.
        /// </param>
        /// <param name="formSubtitle">
        /// The form subtitle.
        /// </param>
        /// <param name="configDirectoryPath">
        /// The config directory path.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath
                                  ?? ConfigAppDomain.GetValue(
                                      "PelreLiaRevitBidExtentionsSip41.SpecialFolderForUserSpecificFiles",
                                      "");
            var pathToCommonToolFolderNotChanging = GetPathToCommonToolFolderNotChanging();
            var result = new ConfigurePathsShower().SetTitle(formTitle)
                .SetMainOuterGroupBoxHeader(
                    formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(pathToCommonToolFolderNotChanging).ShowDialog();
            // The dialog result is returned whether or not the location could be remembered.
            if (result)
            {
                var pathToCurrentLocation =
                    ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath).GetActiveLocation();
                // The choice is remembered only when the dialog was confirmed and the active
                // location exists on disk; otherwise the previous value is left unchanged.
                if (InputOutputUtilities.DirectoryExists(pathToCurrentLocation))
                {
                    // The stored value is the "Tool Settings" subfolder of the chosen location,
                    // not the location itself, and it goes under the ".Window" key rather than the
                    // key read above.
                    var windowsSpecialFolder = Path.Combine(pathToCurrentLocation, @"Tool Settings");
                    ConfigAppDomain.SetValue(
                        "PelreLiaRevitBidExtentionsSip41.SpecialFolderForUserSpecificFiles.Window",
                        windowsSpecialFolder);
                }
            }

            return result;
        }

        /// <summary>
        /// The get path to common tool folder not changing.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetPathToCommonToolFolderNotChanging()
        {
            string configPath;
            // Truss builds use the tool folder from ApplicationData; other builds nest the common
            // setting folder under the tool folder inside the roaming application data folder.
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                configPath = ApplicationData.GetApplicationDataAndToolFolder();
            }
            else
            {
                var toCommonBimAppData =
                    ApplicationData.GetFolderNameInFolder(
                        ApplicationData.GetToolNameFolderName(),
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                configPath = ApplicationData.GetFolderNameInFolder(
                    GLOBAL_STATE.CommonSettingFolderName, toCommonBimAppData);
            }

            // The folder is created on every call, so callers can rely on it existing; a failure
            // to create it propagates as an exception.
            if (!Directory.Exists(configPath))
            {
                Directory.CreateDirectory(configPath);
            }

            return configPath;
        }

        /// <summary>
        /// The get framing tools main tool folder.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetFramingToolsMainToolFolder()
        {
            // In the truss case the stored path settings are never consulted; the result always
            // derives from the fixed folder.
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                var fromProgramData = GetPathToCommonToolFolderNotChanging();
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    fromProgramData = Path.Combine(
                        fromProgramData,
                        ConfigAppDomain.GetValue("ApplicationData_SubProductSip41CLT", ""));
                }

                return fromProgramData;
            }

            var oldPathSettings = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
            var path = oldPathSettings.GetPath();
            // A missing old path setting is filled with the fixed per-user folder and saved, so
            // later calls find a stored value instead of falling back again.
            if (path == null)
            {
                path = GetPathToCommonToolFolderNotChanging();
                FramingConfigurationPathConfigUtils.SetPath(oldPathSettings, path);
            }

            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                // In the CLT or smart documentation case the old settings path found above is
                // replaced by GetPathSettings, so the fallback write only affects the stored old
                // setting, not the returned path.
                path = FramingConfigurationPathConfigUtils.GetPathSettings();
                path = Path.Combine(path, ConfigAppDomain.GetValue("ApplicationData_SubProductSip41CLT", ""));
            }

            return path;
        }

        /// <summary>
        /// The get path to framing configurations.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetPathToFramingConfigurations()
        {
            // Only this getter appends the prefix to the framing folder; the main folder getter
            // stays private.
            return Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// The get path to framing configurations main folder.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private static string GetPathToFramingConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
        }

        /// <summary>
        /// The get path to shop drawing configurations main folder.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetPathToShopDrawingConfigurationsMainFolder()
        {
            // The repeated "Shop Drawing Configurations" segment gives a path like <tool
            // folder>\Shop Drawing Configurations\Shop Drawing Configurations\<prefix>, beside the
            // dimensioning folder under the same parent.
            return Path.Combine(
                GetPathToCommonToolFolder(),
                "Shop Drawing Configurations",
                "Shop Drawing Configurations",
                GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// The get path to frame dimensioning configurations main folder.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetPathToFrameDimensioningConfigurationsMainFolder()
        {
            return Path.Combine(
                GetPathToCommonToolFolder(),
                "Shop Drawing Configurations",
                "Dimensioning Configurations",
                GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// The get or create path to selection filters configurations.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetOrCreatePathToSelectionFiltersConfigurations()
        {
            var configPath = Path.Combine(
                GetPathToCommonToolFolder(),
                "Selection Filters Configurations");
            try
            {
                // CreateDirectory does nothing if the folder already exists, so calling this
                // repeatedly is harmless.
                Directory.CreateDirectory(configPath);
            }
            catch (System.Exception)
            {
                // An empty string signals that the folder could not be created, so callers must
                // check for it before combining paths.
                configPath = string.Empty;
            }

            return configPath;
        }

        /// <summary>
        /// The get path to common tool folder.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetPathToCommonToolFolder()
        {
            return GetFramingToolsMainToolFolder();
        }

        /// <summary>
        /// The delete default framing configurations folder.
        /// </summary>
        public static void DeleteDefaultFramingConfigurationsFolder()
        {
            try
            {
                // The whole fixed folder is removed recursively, including everything nested in
                // it; any failure, such as a missing folder or a locked file, is ignored.
                Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
            }
            catch
            {
            }
        }
    }
}
