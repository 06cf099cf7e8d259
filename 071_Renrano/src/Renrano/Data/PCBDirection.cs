using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
	[System.Runtime.Serialization.DataContract(Name="PCBDirection", Namespace="http://schemas.example/2011")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "DTE Request to allow trending")]
	public class PCBDirection : Entity
	{
		private PCBDirectionComponentProvider _component_provider = null;

		private RaiseEventList<PCBDirectionComponent> componentField;

		private RaiseEventList<PCBDirectionNet> netField;

		private RaiseEventList<PCBDirectionOther> otherField;

		[ProtoBuf.ProtoIgnore]
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public PCBDirectionComponentProvider ComponentProvider
		{
			get
			{
				if ( _component_provider == null )
					UpdateProvider();
				return _component_provider;
			}
		}

		[System.Runtime.Serialization.OnDeserialized]
		private void OnDeserialized( System.Runtime.Serialization.StreamingContext context )
		{
			UpdateProvider();
		}

		/// <summary>
		/// 指定されたネット名をPCB設計指示で持っているネットを返却する
		/// </summary>
		/// <param name="net_name">ネット名</param>
		/// <returns></returns>
		public PCBDirectionNet GetNet( string net_name )
		{
			foreach ( var iter_net in Net )
			{
				if ( net_name == iter_net.NetName )
					return iter_net;
			}
			return null;
		}

		/// <summary>
		/// 指定されたネット名のPCB設計指示での色設定を返却する
		/// </summary>
		/// <param name="net_name">ネット名</param>
		/// <returns></returns>
		public uint? GetNetColor( string net_name )
		{
			var net = GetNet( net_name );
			if ( net == null || net.Color.IsDefaultColor() )
				return null;
			return net.Color;
		}

		/// <summary>
		/// 指定された部品リファレンスをPCB設計指示で持っている部品リファレンスを返却する
		/// </summary>
		/// <param name="reference">リファレンス</param>
		/// <returns></returns>
		public PCBDirectionComponent GetComponent( string reference )
		{
			foreach ( var iter_component in Component )
			{
				if ( reference == iter_component.Reference )
					return iter_component;
			}
			return null;
		}

		/// <summary>
		/// 指定された文字データ用指示をPCB設計指示で持っているその他設計指示を返却する
		/// </summary>
		/// <param name="content">文字列</param>
		/// <returns></returns>
		public PCBDirectionOther GetOther( string content )
		{
			foreach ( var iter_other in Other )
			{
				if ( content == iter_other.Content )
					return iter_other;
			}
			return null;
		}

		public void CopyFrom( PCBDirection other )
		{
			Component.Clear();
			Net.Clear();
			Other.Clear();

			foreach ( var iter_data in other.Component )
				Component.Add( iter_data.DeepClone_Extend() as PCBDirectionComponent );
			foreach ( var iter_data in other.Net )
				Net.Add( iter_data.DeepClone_Extend() as PCBDirectionNet );
			foreach ( var iter_data in other.Other )
				Other.Add( iter_data.DeepClone_Extend() as PCBDirectionOther );

			UpdateProvider();
		}

		public void UpdateProvider()
		{
			_component_provider = new PCBDirectionComponentProvider( this.Component );
		}

		public PCBDirection()
		{
		}

		[System.Xml.Serialization.XmlElementAttribute("Component")]
		[System.Runtime.Serialization.DataMember]
		public RaiseEventList<PCBDirectionComponent> Component
		{
			get
			{
				if ( this.componentField == null )
				{
					this.componentField = new RaiseEventList<PCBDirectionComponent>();
					OnAfterPropertyChanged( "componentField", this );
				}
				return this.componentField;
			}
			set
			{
				if ( this.componentField == null || !this.componentField.Equals( value ) )
				{
					OnBeforePropertyChanged( "Component", this );
					this.componentField = value;
					OnAfterPropertyChanged( "Component", this );
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Net")]
		[System.Runtime.Serialization.DataMember]
		public RaiseEventList<PCBDirectionNet> Net
		{
			get
			{
				if ( this.netField == null )
				{
					this.netField = new RaiseEventList<PCBDirectionNet>();
					OnAfterPropertyChanged( "netField", this );
				}
				return this.netField;
			}
			set
			{
				if ( this.netField == null || !this.netField.Equals( value ) )
				{
					OnBeforePropertyChanged( "Net", this );
					this.netField = value;
					OnAfterPropertyChanged( "Net", this );
				}
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Other")]
		[System.Runtime.Serialization.DataMember]
		public RaiseEventList<PCBDirectionOther> Other
		{
			get
			{
				if ( this.otherField == null )
				{
					this.otherField = new RaiseEventList<PCBDirectionOther>();
					OnAfterPropertyChanged( "otherField", this );
				}
				return this.otherField;
			}
			set
			{
				if ( this.otherField == null || !this.otherField.Equals( value ) )
				{
					OnBeforePropertyChanged( "Other", this );
					this.otherField = value;
					OnAfterPropertyChanged( "Other", this );
				}
			}
		}
	}
}
