using System.Xml.Serialization;
using Renrano.Utility;

namespace Renrano.Data
{
	/// <summary>
	/// プロジェクトに対して、印刷設定値の集合をもつ
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContract(Name = "OdbPrintSetting", Namespace = "http://schemas.example/2011")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "DTE Request to allow trending")]    
	public class OdbPrintSetting : AbstractPrintSetting
	{	
		#region フィールド

		public const string OdbSettingProperty = "OdbSetting";
		private Data.PCB.OdbSetting _OdbSetting;
		private bool useProjectSettingField;

		#endregion

		#region プロパティ
		
	    /// <summary>
	    /// 名前
	    /// </summary>
	    [XmlIgnore]
	    public override string SharedName
		{
			get { return "PCB ODB++"; }
			set { }
		}

	    /// <summary>
	    /// アイテムの種類
	    /// </summary>
	    [XmlIgnore]
	    public override AbstractPrintSetting.ItemTypes ItemType
		{
			get { return AbstractPrintSetting.ItemTypes.Odb; }
		}

		[XmlIgnore]
		public override AbstractPrintSetting.DeviceTypes DeviceType
	    {
		    get { return AbstractPrintSetting.DeviceTypes.Text; }
	    }

        /// <summary>
        /// PCB製造指示データ(プロジェクト値)
        /// </summary>
        [XmlIgnore]
		public Data.PCB.OdbSetting OdbSetting
		{
			get
			{
				return _OdbSetting;
			}
			set
			{
				if (!ReferenceEquals(value, _OdbSetting))
				{
					_OdbSetting = value;
					OnPropertyChanged(OdbSettingProperty);
				}
			}
		}

		[XmlIgnore]
		public override Data.PCB.OdbSetting SharedOdbSetting
		{
			get { return OdbSetting; }
			set { OdbSetting = value; }
		}

		[System.Runtime.Serialization.DataMember]		
		public bool UseProjectSetting
		{
			get
			{
				return this.useProjectSettingField;
			}
			set
			{
                if (!this.useProjectSettingField.Equals(value))
                {
                    OnBeforePropertyChanged("UseProjectSetting", this);
					this.useProjectSettingField = value;
                    OnAfterPropertyChanged("UseProjectSetting", this);
                }
			}
		}

		public OdbPrintSetting()
		{
			this.useProjectSettingField = true;
		}
		#endregion
	}
}
