/*
 * ObjectToXml serializes by the object's runtime type and returns the XML string typed as object.
 * ObjectFromXml must be given that same type to read it back, and the caller casts the result.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Writes objects to XML and reads them back with XmlSerializer.
    /// </summary>
    public static class SerializationUtil
    {
        public static object ObjectToXml(object obj)
        {
            // A null obj throws here, because GetType is called on it.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static object ObjectFromXml(string xml, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
