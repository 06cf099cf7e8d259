using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Xml.Schema;
using System.Runtime.Serialization;
using ProtoBuf;

// このコードは xsd2code.exe によって生成されました
// バージョン 1.0.0.0
// http://xsd2code.codeplex.com/
namespace Renrano.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name="ProbePin", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract]
    public partial class ProbePin : AbstractPin
	{
		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		public override EntityHash CreateHash()
		{
			var childrenHash = InnerObjects.CreateHash();
			return new EntityHash() { v1 = string.Format("probe:hash={0}", childrenHash.v1), v2 = string.Format("probe:hash={0}", childrenHash.v2), v3 = string.Format("probe:hash={0}", childrenHash.v3) };
		}

		public ProbePin()
		{
		}

		public ProbePin(int id)
			: base(id)
		{
			EntityBaseInitialized();
		}

		public ProbePin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName)
			: base(pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			EntityBaseInitialized();
		}

		public ProbePin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName)
			: base(id, pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			EntityBaseInitialized();
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override Renrano.Type.ItemType ObjectType
		{
			get { return Renrano.Type.ItemType.ProbePinItem; }
		}

		public override AbstractData Clone(bool refreshID)
		{
			return new ProbePin(((refreshID) ? Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID() : ID), SharedLibraryPath, SharedLibraryName, SharedPointX, SharedPointY, SharedNetName)
			{
				SharedInnerObjects = SharedInnerObjects.Clone(refreshID)
			};
		}
	}
}
