/*
 * Maps an XML document shaped as configuration, appSettings, then add elements with key and value
 * attributes onto classes for XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorleNix.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add element sits directly under appSettings and becomes one list item, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
