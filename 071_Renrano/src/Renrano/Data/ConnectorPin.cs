using System;
using System.Collections.Generic;
using System.Linq;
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
    [DataContract(Name="ConnectorPin", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract]
    public partial class ConnectorPin : AbstractPin
	{
		public const char SEPARATOR = '.';

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string electricTypeField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool visibleField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string pinSwapIDField;

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			if (propertyName == "Visible")
			{
				OnVisualPositionChanged();
				OnVisualDrawingChanged();
			}
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		public override EntityHash CreateHash()
		{
			var childrenHash = InnerObjects.CreateHash();
			return new EntityHash() { v1 = string.Format("connector:hash={0}", childrenHash.v1), v2 = string.Format("connector:hash={0}", childrenHash.v2), v3 = string.Format("connector:hash={0}", childrenHash.v3) };
		}

		public ConnectorPin(int id)
			: base(id)
		{
		}

		public ConnectorPin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, Renrano.Type.ElectricType electricType, string pinSwapId, string netName)
			: base(pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			SharedVisible = visible;
			SharedPinElectricType = electricType;
            SharedPinSwapID = pinSwapId;
		}

		public ConnectorPin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, Renrano.Type.ElectricType electricType, string pinSwapId, string netName)
			: base(id, pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			SharedVisible = visible;
			SharedPinElectricType = electricType;
			SharedPinSwapID = pinSwapId;
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override Renrano.Type.ItemType ObjectType
		{
			get { return null; }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override bool SharedVisible
		{
			get { return this.Visible; }
			set { this.Visible = value; }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override Renrano.Type.ElectricType SharedPinElectricType
		{
			get
			{
				if (!string.IsNullOrEmpty(ElectricType))
				{
					if (Renrano.Type.ElectricType.Dictionary.ContainsKey(ElectricType))
					{
						return Renrano.Type.ElectricType.Dictionary[ElectricType];
					}
				}
				return base.SharedPinElectricType;
			}
			set { ElectricType = value.ToString(); }
		}

		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override string SharedPinSwapID
		{
			get { return PinSwapID; }
			set { PinSwapID = value; }
		}

		/// <summary>
		/// ConnectorPinでネットリスト生成にのみ利用するプロパティ。
		/// ネットリストの利用形態が変わってきたら継承先で変える必要がある。
		/// </summary>
		[ProtoIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		public override string SharedNetListName
		{
			get { return this.SharedPinNo; }
		}

		public override AbstractData Clone(bool refreshID)
		{
			return new ConnectorPin(((refreshID) ? Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID() : ID), SharedLibraryPath, SharedLibraryName, SharedPointX, SharedPointY, Visible, SharedPinElectricType, SharedPinSwapID, SharedNetName)
			{
				SharedInnerObjects = SharedInnerObjects.Clone(refreshID)
			};
		}

		public static string GetLibraryReference(string PinNo)
		{
		    if (string.IsNullOrEmpty(PinNo))
		    {
		        return string.Empty;
		    }

		    if (!PinNo.Contains(SEPARATOR))
		    {
		        return string.Empty;
		    }
		    return PinNo.Split(SEPARATOR)[0];
		}

		public static string GetConnectorPinNo(string PinNo)
		{
		    if (string.IsNullOrEmpty(PinNo))
		    {
		        return string.Empty;
		    }

		    if (!PinNo.Contains(SEPARATOR))
		    {
		        return string.Empty;
		    }

		    List<string> tokens = PinNo.Split(SEPARATOR).ToList();
		    if(tokens.Count == 1)
		    {
		        return string.Empty;
		    }

		    tokens.RemoveAt(0);
		    return string.Join(SEPARATOR.ToString(), tokens.ToArray());
		}

        public static string GetConnectorFormatPinNo (string reference, string PinNo)
        {
            return reference + SEPARATOR.ToString() + PinNo;
        }	    

        public ConnectorPin()
		{
			this.visibleField = true;
		}
        
        [ProtoMember(1)]
		[XmlElementAttribute(Order = 0)]
		[DataMember]
		public virtual string ElectricType
		{
			get { return this.electricTypeField; }
			set
			{
				if ((this.electricTypeField == null))
				{
				}
				else
				{
					if (this.electricTypeField.Equals(value))
					{
						return;
					}
				}
				OnBeforePropertyChanged("ElectricType", this);
				this.electricTypeField = value;
				OnAfterPropertyChanged("ElectricType", this);
			}
		}

		[ProtoMember(2)]
		[XmlElementAttribute(Order = 1)]
		[DataMember]
		public virtual bool Visible
		{
			get { return this.visibleField; }
			set
			{
				if (this.visibleField.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("Visible", this);
				this.visibleField = value;
				OnAfterPropertyChanged("Visible", this);
			}
		}
			
        [ProtoMember(3)]
		[XmlElementAttribute(Order = 2)]
		[DataMember]
		public virtual string PinSwapID
		{
			get { return this.pinSwapIDField; }
			set
			{
				if ((this.pinSwapIDField == null))
				{
				}
				else
				{
					if (this.pinSwapIDField.Equals(value))
					{
						return;
					}
				}
				OnBeforePropertyChanged("PinSwapID", this);
				this.pinSwapIDField = value;
				OnAfterPropertyChanged("PinSwapID", this);
			}
		}
	}
}
