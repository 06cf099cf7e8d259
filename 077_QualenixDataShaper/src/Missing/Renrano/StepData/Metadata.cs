using System.Runtime.Serialization;
using Renrano.CalleNix.Shared.Enums;

namespace Renrano.StepData
{
    /// <summary>
    /// The STEP schema and the header fields of the file to write.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Metadata
    {
        [DataMember(Order = 0)]
        public SupportedStepSchemaType SchemaType { get; set; } = SupportedStepSchemaType.AP214;

        [DataMember(Order = 1)]
        public string[] Authors { get; set; } = [];

        [DataMember(Order = 2)]
        public string Organizations { get; set; } = "";

        [DataMember(Order = 3)]
        public string OriginatingSystem { get; set; } = "";

        [DataMember(Order = 4)]
        public string OriginalName { get; set; } = "";

        [DataMember(Order = 5)]
        public string Description { get; set; } = "";

        [DataMember(Order = 6)]
        public string Authorization { get; set; } = "";
    }
}
