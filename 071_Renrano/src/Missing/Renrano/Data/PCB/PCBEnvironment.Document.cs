// What the board document (090 PCBDrawingDocument) keeps in and asks of its environment.
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// The name of the document shown for this board (the document's ObjectName); run-time only.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public string ObjectName { get; set; }

        /// <summary>
        /// Drops the change handlers of this environment and of the entities it holds (ReleaseEvent), as the
        /// schematic entities do; a failure on the way is swallowed, so the document goes on switching its data core.
        /// </summary>
        public void SafeReleaseHandler(params string[] names)
        {
            try
            {
                ReleaseEvent();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
