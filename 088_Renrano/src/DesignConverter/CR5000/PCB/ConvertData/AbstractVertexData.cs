/*
 * Base type for shape vertices in the converted PCB data. The attributes register point and arc
 * vertices for DataContract and XmlSerializer polymorphism, and Clone makes a shallow copy. The
 * four endpoint coordinates return zero unless a subclass overrides them.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [KnownType(typeof(PointVertexData))]
    [XmlInclude(typeof(PointVertexData))]
    [KnownType(typeof(ArcVertexData))]
    [XmlInclude(typeof(ArcVertexData))]
    [DataContract(Namespace = TagNames.DefaultNamespace)]
    public class AbstractVertexData : AbstractParsecData
    {
        public virtual AbstractVertexData Clone()
        {
            return this.MemberwiseClone() as AbstractVertexData;
        }

        public virtual int StartPointX
        {
            get { return 0; }
        }
        public virtual int StartPointY
        {
            get { return 0; }
        }
        public virtual int EndPointX
        {
            get { return 0; }
        }
        public virtual int EndPointY
        {
            get { return 0; }
        }
    }
}
