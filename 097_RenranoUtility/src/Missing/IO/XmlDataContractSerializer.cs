/*
 * Converts objects of one type to and from data contract XML through a single
 * DataContractSerializer built at construction. Every Serialize overload ends in the XmlWriter
 * overload and every Deserialize overload in the XmlReader overload, so strings, byte arrays and
 * streams are wrapped in readers and writers on the way there.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Renrano.Utility.Interface;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// The ISerializer of the settings and data files: a DataContractSerializer of one type that writes indented UTF-8 XML.
    /// </summary>
    public class XmlDataContractSerializer : ISerializer
    {
        private readonly DataContractSerializer _serializer;

        /// <summary>
        /// Protected, so instances come from Create or from subclasses; the type is fixed for the
        /// instance's whole life.
        /// </summary>
        protected XmlDataContractSerializer(System.Type type)
        {
            SerializeType = type;
            _serializer = new DataContractSerializer(type);
        }

        public static XmlDataContractSerializer Create(System.Type type) => new XmlDataContractSerializer(type);

        public System.Type SerializeType { get; }

        /// <summary>
        /// A fresh settings object on each read, so Serialize(object) can turn off the declaration
        /// on its own copy alone; UTF8Encoding(false) writes no byte order mark.
        /// </summary>
        private static XmlWriterSettings WriterSettings => new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };

        public void Serialize(object obj, XmlWriter io) => _serializer.WriteObject(io, obj);

        public void Serialize(object obj, Stream io)
        {
            // Disposing the writer flushes it; the caller's stream stays open because CloseOutput
            // is left false.
            using (var writer = XmlWriter.Create(io, WriterSettings))
                Serialize(obj, writer);
        }

        public string Serialize(object obj)
        {
            var text = new StringBuilder();
            var settings = WriterSettings;
            settings.OmitXmlDeclaration = true;
            using (var writer = XmlWriter.Create(text, settings))
                Serialize(obj, writer);
            return text.ToString();
        }

        public object Deserialize(XmlReader io) => _serializer.ReadObject(io);

        public object Deserialize(Stream io)
        {
            using (var reader = XmlReader.Create(io))
                return Deserialize(reader);
        }

        public object Deserialize(string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
                return Deserialize(reader);
        }

        public object Deserialize(byte[] xml)
        {
            using (var stream = new MemoryStream(xml))
                return Deserialize(stream);
        }
    }
}
