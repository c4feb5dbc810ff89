/*
 * Saves any object to an XML file with XmlSerializer and loads it back by type.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvovio.Libraries.NordaVia
{
    public static class XmlUtils
    {
        public static void Write(object data, string path = @"", bool createDirectory = true, System.Type[] additionalTypes = null)
        {
            // A parent directory is created only when the path is neither an existing file nor a
            // directory. A bare file name has an empty directory part, so nothing is created.
            if (!File.Exists(path) && !Directory.Exists(path))      // Doesn't appear to exist
            {
                if(createDirectory)
                {
                    string directory = Path.GetDirectoryName(path);
                    if (!string.IsNullOrEmpty(directory))
                        Directory.CreateDirectory(directory);
                }
            }
            XmlSerializer serializer = new XmlSerializer(data.GetType(), additionalTypes);
            // StreamWriter overwrites an existing file.
            using(TextWriter writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, data);
            }
        }

        /// <summary>
        /// Returns null when the file is missing or deserialization fails. Other IO errors, such as
        /// a missing directory, propagate.
        /// </summary>
        public static object Read(System.Type dataType, string path = @"")
        {
            object retVal = null;
            XmlSerializer serializer = new XmlSerializer(dataType);
            try
            {
                using (StreamReader reader = new StreamReader(path))
                using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    retVal = serializer.Deserialize(xmlReader);
                }
            }
            catch (System.InvalidOperationException)
            { }
            catch (FileNotFoundException)
            { }
            
            
            return retVal;
        }
    }
}
