using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Renrano.StepData
{
    /// <summary>
    /// The STEP model that the design program builds (board, drills, parts and 3D bodies, in millimetres)
    /// and hands to the STEP exporter program through a file. Write and Read use one XML data contract
    /// file; paths keep their kind (straight vertex or circle).
    /// </summary>
    [DataContract(Namespace = "")]
    public class StepModelData
    {
        [DataMember(Order = 0)]
        public Metadata Metadata { get; set; } = new Metadata();

        [DataMember(Order = 1)]
        public Board Board { get; set; } = new Board();

        [DataMember(Order = 2)]
        public ComponentPart[] ComponentParts { get; set; } = [];

        [DataMember(Order = 3)]
        public Pcb3dBodyData[] Pcb3dBodyDatas { get; set; } = [];

        static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(StepModelData));

        public void Write(string path)
        {
            using var stream = File.Create(path);
            using var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true });
            Serializer.WriteObject(writer, this);
        }

        /// <summary>
        /// Reads a file written by Write; a file of another kind throws.
        /// </summary>
        public static StepModelData Read(string path)
        {
            using var stream = File.OpenRead(path);
            using var reader = XmlReader.Create(stream);
            return Serializer.ReadObject(reader) as StepModelData;
        }
    }
}
