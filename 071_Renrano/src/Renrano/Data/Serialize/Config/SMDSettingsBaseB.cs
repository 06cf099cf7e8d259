/*
 * Groups SMDSettingsBaseA entries under one SettingType and picks one for a numeric target through
 * GetActiveSettings. Setters follow the same notify-on-change rule, Datas is created empty on
 * first read, and SettingTypeWrap falls back to DEFAULT.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using ProtoBuf;
using System.Collections.ObjectModel;
using Renrano.Data.DataSymbol;

namespace Renrano.Data.Serialize.Config
{
	[DataContract(Name="SMDSettingsBaseB", Namespace="http://schema.vendor.example/2011")]		
	public class SMDSettingsBaseB : ConfigEntity
  	{
		private string settingTypeField;
		[DataMember]
		public virtual string SettingType 
		{
			get 
			{
				return settingTypeField;
			}
			set
			{
				if (settingTypeField == null || !settingTypeField.Equals(value))
				{
					OnBeforePropertyChanged("SettingType", this);
					settingTypeField = value;
					OnAfterPropertyChanged("SettingType", this);
				}
			}
		}
		private ObservableCollection<SMDSettingsBaseA> datasField;
		[DataMember]
		public virtual ObservableCollection<SMDSettingsBaseA> Datas 
		{
			get 
			{
				// Lazy creation raises OnAfterPropertyChanged under "datasField", even when the
				// first reader is GetActiveSettings.
				if (datasField == null)
				{					
					datasField = new ObservableCollection<SMDSettingsBaseA>();
					OnAfterPropertyChanged("datasField", this);
				}				
				return datasField;
			}
			set
			{
				if (datasField == null || !datasField.Equals(value))
				{
					OnBeforePropertyChanged("Datas", this);
					datasField = value;
					OnAfterPropertyChanged("Datas", this);
				}
			}
		}
		
		public SMDSettingsBaseB()
		{
		}
		
		public SMDSettingsBaseB(DataSymbolSettingType type)
		{
			SettingTypeWrap = type;
		}
		
		#region added methods
		
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public DataSymbolSettingType SettingTypeWrap
		{
			get
			{
				if(SettingType != null && DataSymbolSettingType.Dictionary.ContainsKey(SettingType))
				{										
					return DataSymbolSettingType.Dictionary[SettingType];
				}
				return DataSymbolSettingType.DEFAULT;			
			}
			set
			{
				SettingType = value.ToString();
			}
		}
		
		/// <summary>
		/// Scans Datas in list order, keeps entries whose Size is at least target, and returns the
		/// last one kept, so the result follows list order rather than nearest size. With sizes 1,
		/// 2, 3 and target 1.5, it keeps 2 and 3 and returns the 3 entry. With target 5 it keeps
		/// none and returns the first entry, and a NaN target also matches nothing. On an empty
		/// Datas, Datas[0] throws ArgumentOutOfRangeException.
		/// </summary>
		public SMDSettingsBaseA GetActiveSettings(double target)
		{
			SMDSettingsBaseA[] arraySettingA = new SMDSettingsBaseA[Datas.Count];
			int arraySettingCount = 0;
			for (int i = 0; i < Datas.Count; i++)
			{
				if ((Datas[i].Size >= target))
				{
					arraySettingA[arraySettingCount] = Datas[i];
					arraySettingCount++;
				}
			}
			if (arraySettingCount == 0)
				return Datas[0];
			return arraySettingA[arraySettingCount - 1];
		}
		
		#endregion
	}
}
