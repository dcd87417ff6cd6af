/*
 * Checks two licensing pieces. StartIfValid must not run the start action when the check throws.
 * DistributorConfiguration must survive an XmlSerializer round trip, with its app-setting entries
 * written as add elements and read back in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TorleNix.Licensing;
using Xunit;

namespace TorleNix.Tests.Licensing
{
    public class LicensingTests
    {
        [Fact]
        public void StartIfValidStartsNothingWhenTheCheckRefuses()
        {
            bool started = false;

            // An exception escaping StartIfValid would fail the test, so the refusal must also be
            // handled inside it.
            LicencingValidation.StartIfValid(() => started = true, () => throw new UnauthorizedAccessException("no licence"));

            Assert.False(started);
        }

        [Fact]
        public void DistributorConfigurationIsWrittenAndReadBack()
        {
            var serializer = new XmlSerializer(typeof(DistributorConfiguration));
            var configuration = new DistributorConfiguration
            {
                AppSettings = new AppSettings { Adds = new List<AddElement> { new AddElement { Key = "Distributor", Value = "North" }, new AddElement { Key = "Region", Value = "EU" } } }
            };
            var writer = new StringWriter();
            serializer.Serialize(writer, configuration);

            // The exact text fixes the element name add and the attribute names key and value.
            Assert.Contains("<add key=\"Distributor\" value=\"North\" />", writer.ToString());
            var read = (DistributorConfiguration)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(new[] { "Distributor", "Region" }, read.AppSettings.Adds.ConvertAll(a => a.Key));
            Assert.Equal("EU", read.AppSettings.Adds[1].Value);
        }
    }
}
