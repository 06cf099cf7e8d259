/*
 * Describes a terminal type by a symbol type stored as text, a Key and a Name, all serialized as
 * data members. Each string setter raises OnBeforePropertyChanged and OnAfterPropertyChanged only
 * on a change. SymbolTypeWrap converts between the SymbolType text and DataSymbolType.
 */
using ProtoBuf;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
	[DataContract(Name = "TerminalTypeClass", Namespace = "http://schema.vendor.example/2011")]
	public class TerminalTypeClass : ConfigEntity
	{
		private string symbolTypeField;

		/// <summary>
		/// DataSymbolCalcSettingsConfigDetail_GA.SetDefaultData compares this exactly with "Bga_A"
		/// and "Bga_B" to pick its default table.
		/// </summary>
		private string keyField;

		private string nameField;

		[DataMember]
		public virtual string SymbolType
		{
			get
			{
				return this.symbolTypeField;
			}
			set
			{
				string text;
				// A null current value always takes the new one with notifications; otherwise the
				// ordinal string.Equals test decides whether anything happens.
				if ((text = this.symbolTypeField) == null)
				{
					this.OnBeforePropertyChanged("SymbolType", this);
					this.symbolTypeField = value;
					this.OnAfterPropertyChanged("SymbolType", this);
				}
				else if (!text.Equals(value))
				{
					this.OnBeforePropertyChanged("SymbolType", this);
					this.symbolTypeField = value;
					this.OnAfterPropertyChanged("SymbolType", this);
				}
			}
		}

		[DataMember]
		public virtual string Key
		{
			get
			{
				return this.keyField;
			}
			set
			{
				string text;
				if ((text = this.keyField) == null)
				{
					this.OnBeforePropertyChanged("Key", this);
					this.keyField = value;
					this.OnAfterPropertyChanged("Key", this);
				}
				else if (!text.Equals(value))
				{
					this.OnBeforePropertyChanged("Key", this);
					this.keyField = value;
					this.OnAfterPropertyChanged("Key", this);
				}
			}
		}

		[DataMember]
		public virtual string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				string text;
				if ((text = this.nameField) == null)
				{
					this.OnBeforePropertyChanged("Name", this);
					this.nameField = value;
					this.OnAfterPropertyChanged("Name", this);
				}
				else if (!text.Equals(value))
				{
					this.OnBeforePropertyChanged("Name", this);
					this.nameField = value;
					this.OnAfterPropertyChanged("Name", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public DataSymbolType SymbolTypeWrap
		{
			get
			{
				string text;
				// Reads as DataSymbolType.NULL when SymbolType is null, as after the parameterless
				// constructor, or when it is missing from DataSymbolType.Dictionary.
				if ((text = this.SymbolType) != null && DataSymbolType.Dictionary.ContainsKey(this.SymbolType))
				{
					return DataSymbolType.Dictionary[this.SymbolType];
				}
				return DataSymbolType.NULL;
			}
			set
			{
				// Stores value.ToString(), which reads back as the same type only if that text is
				// a key of DataSymbolType.Dictionary.
				this.SymbolType = value.ToString();
			}
		}

		public TerminalTypeClass()
		{
		}

		/// <summary>
		/// Each assignment goes through its property setter, so each one raises its change
		/// notifications on the new object.
		/// </summary>
		public TerminalTypeClass(DataSymbolType type, string key, string name)
		{
			this.SymbolTypeWrap = type;
			this.Key = key;
			this.Name = name;
		}
	}
}
