/*
 * Tests of ConfigAppDomain, which keeps session settings as process-wide AppDomain data. The class
 * joins the shared collection, and clearing the fixture's keys before and after each test makes
 * the built-in defaults visible. Values are written with the setters or SetValue and read back
 * through getters and GetValue.
 */
using System;
using Ac.Products;
using TorleNix.ProgressBar;
using TorleNix.Utilities.AppDomainUtils;
using Xunit;

namespace TorleNix.Tests.Utilities
{
    [Collection("AppDomain settings")]
    public class ConfigAppDomainTests : IDisposable
    {
        public ConfigAppDomainTests()
        {
            AppDataFixture.ResetKeys();
        }

        public void Dispose()
        {
            AppDataFixture.ResetKeys();
        }

        [Fact]
        public void Defaults_WhenNothingIsSet_AndStoredValuesAsStrings()
        {
            // Defaults with no keys set; a passed default replaces the empty help URL.
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
            Assert.Equal("", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("d", ConfigAppDomain.GetHelpUrl("d"));
            Assert.Equal("TOOLS 4 BIM", ConfigAppDomain.GetPanelNameBySmartDock());
            // Data stored as the number 7 is read back as the string "7".
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductSip41", 7);
            Assert.Equal("7", ConfigAppDomain.GetValue("ApplicationData_SubProductSip41", "x"));
        }

        [Fact]
        public void InitAppDomain_StoresTheSessionSettings()
        {
            // Puts a cancel-button flag and an active function in place so InitAppDomain can be
            // seen resetting both.
            Progress.CancelButtonVisible = true;
            ConfigAppDomain.SetActiveFunction("Framing");

            ConfigAppDomain.InitAppDomain("de", "Prod", "Sub", "https://help.example/", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsSip41.LocalizationLanguage", ""));
            Assert.Equal("https://help.example/", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Prod", ConfigAppDomain.GetValue("ApplicationData_ProductSip41", ""));
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductSip41", ""));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            // InitAppDomain clears the active function and hides the progress cancel button
            // besides storing the passed values.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.CancelButtonVisible);
        }

        /// <summary>
        /// CLT and OAK sub-products count as wood framing CLT; DOCUMENTATION counts as smart
        /// documentation, either as the sub-product or in the CLT key; lowercase "clt" matches
        /// neither, so the match is case-sensitive.
        /// </summary>
        [Theory]
        [InlineData("CLT", null, true, false)]
        [InlineData("OAK", null, true, false)]
        [InlineData("DOCUMENTATION", null, false, true)]
        [InlineData("Sub", "DOCUMENTATION", false, true)]
        [InlineData("clt", null, false, false)]
        public void ProductFlags(string sub, string subClt, bool clt, bool documentation)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41", sub);
            // A null value clears the CLT key.
            ConfigAppDomain.SetValue("ApplicationData_SubProductSip41CLT", subClt);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            // The combined check is true when either flag is.
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void Names_Version_Language()
        {
            ConfigAppDomain.SetComponentName("Walls");
            ConfigAppDomain.SetDisplayVersion("2.1");
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("Walls", ConfigAppDomain.GetComponentName());
            Assert.Equal("2.1", ConfigAppDomain.GetDisplayVersion());
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());

            // A blank stored language gives "en", not the "xx" passed as default.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        }

        [Fact]
        public void ShowHelp_WithoutUrl_LaunchesNothingAndDoesNotThrow()
        {
            // No help URL is set after the reset, so the test only requires that no exception is
            // thrown.
            ConfigAppDomain.ShowHelp();
        }

        [Fact]
        public void GetHelpAdress_ByTheComponentsAppGuid()
        {
            // The help URL is looked up under the AppGuid value followed by "HelpUrl", so "g1"
            // reads "g1HelpUrl".
            ConfigAppDomain.SetValue("g1HelpUrl", "https://help.example/g1");
            Component component = new Component();
            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "g1" });
            Assert.Equal("https://help.example/g1", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters[0].Value = "g2";  // no URL stored for it
            // An unknown AppGuid, no parameters or a null parameter list all give an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component { Parameters = null }));
        }
    }
}
