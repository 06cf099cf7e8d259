/*
 * Converts objects of one type to and from XML with System.Xml.Serialization, sending every
 * overload through the XmlWriter and XmlReader ones. IsReadableFormat tells this form from the
 * data contract form by parsing only as far as the root element's attributes.
 */
using System.IO;
using System.Text;
using System.Xml;
using Renrano.Utility.Cache;
using Renrano.Utility.Interface;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// The ISerializer of the readable XML form (System.Xml.Serialization: element and attribute
    /// names as the XmlType/XmlElement attributes give them), beside the data contract form that
    /// XmlDataContractSerializer writes.
    /// </summary>
    public class XmlSerializer : ISerializer
    {
        private const string XsdNamespace = "http://www.w3.org/2001/XMLSchema";

        private readonly System.Xml.Serialization.XmlSerializer _serializer;

        /// <summary>
        /// The full name is needed because this class shadows the framework XmlSerializer.
        /// </summary>
        protected XmlSerializer(System.Type type)
        {
            SerializeType = type;
            _serializer = new System.Xml.Serialization.XmlSerializer(type);
        }

        public static XmlSerializer Create(System.Type type) => new XmlSerializer(type);

        /// <summary>
        /// True when data is XML of the readable form: its root element declares the XML schema
        /// namespace, which System.Xml.Serialization writes and the data contract form never does.
        /// Anything that is not XML is not readable.
        /// </summary>
        public static bool IsReadableFormat(byte[] data)
        {
            if (data == null || data.Length == 0) return false;
            // The stream is not writable, and it is disposed once the probe returns.
            using (var stream = new MemoryStream(data, false))
                return IsReadableFormat(stream);
        }

        /// <inheritdoc cref="IsReadableFormat(byte[])"/>
        public static bool IsReadableFormat(TemporaryMemoryStore store)
        {
            if (store == null) return false;
            using (var stream = store.CreateStreamReader())
                return IsReadableFormat(stream);
        }

        private static bool IsReadableFormat(Stream stream)
        {
            try
            {
                // With DTDs prohibited, a DOCTYPE raises XmlException, which the catch below turns
                // into false.
                using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
                {
                    // MoveToContent skips the declaration, comments and whitespace; bytes that are
                    // not XML throw here and also end as false.
                    if (reader.MoveToContent() != XmlNodeType.Element) return false;
                    // Namespace declarations are attributes in the xmlns namespace, so both an
                    // xsd-prefixed declaration and a default xmlns of the schema URI on the root
                    // match; attributes of child elements are never read.
                    while (reader.MoveToNextAttribute())
                    {
                        if (reader.NamespaceURI == "http://www.w3.org/2000/xmlns/" && reader.Value == XsdNamespace)
                            return true;
                    }
                    // Nothing after the root's attributes is parsed, so the rest of the data need
                    // not be well formed for either answer.
                    return false;
                }
            }
            catch (XmlException)
            {
                return false;
            }
        }

        public System.Type SerializeType { get; }

        /// <summary>
        /// Built anew on each read so Serialize(object) can omit the declaration on its own copy;
        /// no byte order mark is written.
        /// </summary>
        private static XmlWriterSettings WriterSettings => new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };

        public void Serialize(object obj, XmlWriter io) => _serializer.Serialize(io, obj);

        public void Serialize(object obj, Stream io)
        {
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

        public object Deserialize(XmlReader io) => _serializer.Deserialize(io);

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
