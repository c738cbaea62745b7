using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace MILATIA
{
    /// <summary>
    /// Deep copies of objects.
    /// </summary>
    public static class Cloner
    {
        /// <summary>
        /// Deep copy of a [Serializable] object (BinaryFormatter round trip); null gives null.
        /// </summary>
        public static T Clone<T>(T source)
        {
            if (source == null)
                return default(T);
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Copy through an XmlSerializer round trip; members marked [XmlIgnore] are not copied.
        /// </summary>
        public static T XmlClone<T>(T source)
        {
            if (source == null)
                return default(T);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
