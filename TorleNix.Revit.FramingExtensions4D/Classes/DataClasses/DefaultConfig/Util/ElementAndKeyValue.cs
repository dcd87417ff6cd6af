/*
 * Holds a Revit element together with a KeyValue as one object with public, writable fields.
 */
using Autodesk.Revit.DB;
using TorleNix.ElementExtentions.StorageClasses;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
