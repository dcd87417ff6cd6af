using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace TorleNix.Utilities.SerializationUtils
{
    /// <summary>
    /// Saves objects to XML files and loads them back through XmlSerializer.
    /// </summary>
    public class Serializer
    {
        /// <summary>
        /// Writes the object as XML, replacing any file already at the path.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string fullPath)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());
            using (FileStream fs = new FileStream(fullPath, FileMode.Create))
            {
                serializer.Serialize(fs, oSerializationObject);
            }
        }

        /// <summary>
        /// Reads an object of the given type from an XML file. With useCanDeserializeToCheck the
        /// serializer is asked first whether it can read the document, and null is returned when it
        /// cannot. reserved has no effect; every caller passes false.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string fullPath, bool reserved, bool useCanDeserializeToCheck)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationClass);
            using (FileStream fs = new FileStream(fullPath, FileMode.Open, FileAccess.Read))
            using (XmlReader reader = XmlReader.Create(fs))
            {
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                {
                    return null;
                }
                return serializer.Deserialize(reader);
            }
        }
    }
}
