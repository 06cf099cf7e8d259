/*
 * Base type for parsed references to a PCB layer. Each subclass resolves its reference by
 * overriding ToLayer, GetName and GetCondLayerType. The defaults here return null, an empty name
 * and the posi conductive type, so a bare instance acts as an unresolved placeholder.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	/// <summary>
	/// The KnownType and XmlInclude lists let both serializers round-trip any of the seven
	/// subclasses when it is held in a member typed as this base.
	/// </summary>
	[DataContract(Name = "AbstractLayerRefData", Namespace = "http://schema.converter.example/2011/qconv"), KnownType(typeof(CondLayerRefData)), KnownType(typeof(NonCondLayerRefData)), KnownType(typeof(DrawLayerRefData)), KnownType(typeof(InfoLayerRefData)), KnownType(typeof(SystemLayerRefData)), KnownType(typeof(FootLayerRefData)), KnownType(typeof(FootprintPadstackLayerRefData)), XmlInclude(typeof(CondLayerRefData)), XmlInclude(typeof(NonCondLayerRefData)), XmlInclude(typeof(DrawLayerRefData)), XmlInclude(typeof(InfoLayerRefData)), XmlInclude(typeof(SystemLayerRefData)), XmlInclude(typeof(FootLayerRefData)), XmlInclude(typeof(FootprintPadstackLayerRefData))]
	public class AbstractLayerRefData : AbstractParsecData
	{
		public virtual AbstractLayerRefData Clone()
		{
			return (AbstractLayerRefData)this.MemberwiseClone();
		}

		public virtual AbstractLayer ToLayer()
		{
			return null;
		}

		public virtual string GetCondLayerType()
		{
			return RenranoDataIO._2010c.CondLayerType.posi.ToString();
		}

		public virtual string GetName()
		{
			return string.Empty;
		}
	}
}
