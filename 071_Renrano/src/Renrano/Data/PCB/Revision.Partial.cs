using System;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/2011/pcb")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Ccm2Revision", Namespace="http://schemas.example/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	public class Ccm2Revision : Entity {
		
		private int revisionField;
		
		private bool isLatestField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Revision {
			get {
				return this.revisionField;
			}
			set {
				if ((this.revisionField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("Revision", this);
					this.revisionField = value;
					this.OnAfterPropertyChanged("Revision", this);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsLatest {
			get {
				return this.isLatestField;
			}
			set {
				if ((this.isLatestField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("IsLatest", this);
					this.isLatestField = value;
					this.OnAfterPropertyChanged("IsLatest", this);
				}
			}
		}

		public void Update(Renrano.Soap.CCM.Ccm2ObjectLatest latest)
		{
			if (latest == null)
				return;

			this.Revision	= (latest.Rev != null) ? latest.Rev.Value : -1;
			this.IsLatest	= latest.IsLatest;
		}

		public void Update(IO.SQLite.SearchResult.CcmObject ccm_object)
		{
			if (ccm_object == null)
				return;

			this.Revision	= ccm_object.Rev;
			this.IsLatest	= ccm_object.IsLatest;
		}

		public void Update(Ccm2Revision revision)
		{
			if (revision == null)
				return;

			this.Revision = revision.Revision;
			this.IsLatest = revision.IsLatest;
		}

		public void Update(Renrano.Data.Ccm2Revision revision)
		{
			if (revision == null)
				return;

			this.Revision = revision.Revision;
			this.IsLatest = revision.IsLatest;
		}

		public bool IsEmpty()
		{
			return (this.Revision == 0);
		}

		public override bool Equals(object obj)
		{
			if (!(obj is Ccm2Revision ch))
				return false;

			return (ch.revisionField == this.revisionField);
		}

		public override int GetHashCode()
		{
			return (this.revisionField.GetHashCode());
		}

		public override string ToString()
		{
			return $"{this.Revision} IsLatest={this.IsLatest}";
		}
	}
}
