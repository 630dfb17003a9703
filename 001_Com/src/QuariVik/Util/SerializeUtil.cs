/*
 * Writes an object graph to a file and reads it back, either as XML through XmlSerializer or in
 * binary form through BinaryFormatter. Each method opens its own FileStream, uses it and closes
 * it.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Com.QuariVik.Util
{
    public class SerializeUtil
    {
        /// <summary>
        /// xml序列化
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="obj"></param>
        public static void SerializeOfXml(string fileName,object obj)
        {
            // The serializer is built from the runtime type, so DeserializeOfXml must be given
            // that same type to read the file back.
            XmlSerializer xmlSz = new XmlSerializer(obj.GetType());
            // File.Create replaces any existing file with this name.
            FileStream fileStream = File.Create(fileName);
            xmlSz.Serialize(fileStream, obj);
            fileStream.Close();
        }

        public static object DeserializeOfXml(string fileName,Type type)
        {
            XmlSerializer xmlSz = new XmlSerializer(type);
            FileStream fileStream = File.OpenRead(fileName);
            // The result is typed object, so callers cast it to the type they passed in.
            object obj= xmlSz.Deserialize(fileStream);
            fileStream.Close();
            return obj;
        }

        public static void SerializeOfBit(string fileName, object obj)
        {
            BinaryFormatter binFormat = new BinaryFormatter();
            FileStream fileStream = File.Create(fileName);
            // The binary stream records type identities, so the reading process must be able to
            // load the same types.
            binFormat.Serialize(fileStream, obj);
            fileStream.Close();
        }

        public static object DeserializeOfBit(string fileName)
        {
            BinaryFormatter binFormat = new BinaryFormatter();
            FileStream fileStream = File.OpenRead(fileName);
            object obj= binFormat.Deserialize(fileStream);
            fileStream.Close();
            return obj;
        }
    }
}
