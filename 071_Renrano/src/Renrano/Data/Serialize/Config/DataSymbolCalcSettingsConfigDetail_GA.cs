/*
 * Holds a serializable settings record for one terminal type: the terminal type, a list of
 * SMDSettingsBaseB setting sets, and the name of the active set. The type-taking constructor
 * builds a USER set and a DEFAULT set, makes DEFAULT active, and then has SetDefaultData fill the
 * sets with a fixed table of SMDSettingsBaseA rows. That table is chosen by the terminal type's
 * bit type and Key. GetActiveSettings and GetSettings find a set by comparing its SettingTypeWrap
 * with a DataSymbolSettingType. ActiveSettingsWrap is a typed view over the ActiveSettings string
 * and is left out of DataContract, XML and protobuf output.
 */
using ProtoBuf;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
	[DataContract(Name = "DataSymbolCalcSettingsConfigDetail_GA", Namespace = "http://schema.vendor.example/2011")]
	public class DataSymbolCalcSettingsConfigDetail_GA : ConfigEntity
	{
		private TerminalTypeClass terminalTypeField;

		private System.Collections.ObjectModel.ObservableCollection<SMDSettingsBaseB> settingsField;

		/// <summary>
		/// Name of the active setting set, kept as text so it serializes; ActiveSettingsWrap
		/// converts it to and from DataSymbolSettingType.
		/// </summary>
		private string activeSettingsField;

		[DataMember]
		public virtual TerminalTypeClass TerminalType
		{
			// On the first read of a null field, creates and stores an empty TerminalTypeClass, so
			// callers such as SetDefaultData never get null. In that case only
			// OnAfterPropertyChanged is raised, and it is passed the field name rather than the
			// property name.
			get
			{
				TerminalTypeClass result;
				if ((result = this.terminalTypeField) == null)
				{
					result = (this.terminalTypeField = new TerminalTypeClass());
					this.OnAfterPropertyChanged("terminalTypeField", this);
				}
				return result;
			}
			// When the field is null, the value is always stored with both notifications, even if
			// the value is null too. Otherwise the value is stored and the notifications raised
			// only when Equals reports it as different.
			set
			{
				TerminalTypeClass terminalTypeClass;
				if ((terminalTypeClass = this.terminalTypeField) == null)
				{
					this.OnBeforePropertyChanged("TerminalType", this);
					this.terminalTypeField = value;
					this.OnAfterPropertyChanged("TerminalType", this);
				}
				else if (!terminalTypeClass.Equals(value))
				{
					this.OnBeforePropertyChanged("TerminalType", this);
					this.terminalTypeField = value;
					this.OnAfterPropertyChanged("TerminalType", this);
				}
			}
		}

		[DataMember]
		public virtual System.Collections.ObjectModel.ObservableCollection<SMDSettingsBaseB> Settings
		{
			// Uses the same lazy creation as TerminalType. An instance from the parameterless
			// constructor therefore reads as an empty list rather than null.
			get
			{
				System.Collections.ObjectModel.ObservableCollection<SMDSettingsBaseB> result;
				if ((result = this.settingsField) == null)
				{
					result = (this.settingsField = new System.Collections.ObjectModel.ObservableCollection<SMDSettingsBaseB>());
					this.OnAfterPropertyChanged("settingsField", this);
				}
				return result;
			}
			// ObservableCollection compares by reference, so assigning a different collection
			// instance counts as a change even if it holds the same items.
			set
			{
				System.Collections.ObjectModel.ObservableCollection<SMDSettingsBaseB> observableCollection;
				if ((observableCollection = this.settingsField) == null)
				{
					this.OnBeforePropertyChanged("Settings", this);
					this.settingsField = value;
					this.OnAfterPropertyChanged("Settings", this);
				}
				else if (!observableCollection.Equals(value))
				{
					this.OnBeforePropertyChanged("Settings", this);
					this.settingsField = value;
					this.OnAfterPropertyChanged("Settings", this);
				}
			}
		}

		[DataMember]
		public virtual string ActiveSettings
		{
			get
			{
				return this.activeSettingsField;
			}
			// Compared with string.Equals, which is ordinal and case-sensitive, so a value that
			// differs only in case counts as a change; setting null over a non-null value also
			// counts.
			set
			{
				string text;
				if ((text = this.activeSettingsField) == null)
				{
					this.OnBeforePropertyChanged("ActiveSettings", this);
					this.activeSettingsField = value;
					this.OnAfterPropertyChanged("ActiveSettings", this);
				}
				else if (!text.Equals(value))
				{
					this.OnBeforePropertyChanged("ActiveSettings", this);
					this.activeSettingsField = value;
					this.OnAfterPropertyChanged("ActiveSettings", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public DataSymbolSettingType ActiveSettingsWrap
		{
			// Falls back to DataSymbolSettingType.DEFAULT when ActiveSettings is null or is not a
			// key of DataSymbolSettingType.Dictionary, so an unknown stored name behaves like the
			// default set.
			get
			{
				string text;
				if ((text = this.ActiveSettings) != null && DataSymbolSettingType.Dictionary.ContainsKey(this.ActiveSettings))
				{
					return DataSymbolSettingType.Dictionary[this.ActiveSettings];
				}
				return DataSymbolSettingType.DEFAULT;
			}
			// Stores value.ToString(). The getter gives the same value back only if that text is a
			// key of DataSymbolSettingType.Dictionary.
			set
			{
				this.ActiveSettings = value.ToString();
			}
		}

		/// <summary>
		/// Leaves every field unset. TerminalType and Settings are created empty on first read, and
		/// ActiveSettingsWrap then reads as DEFAULT.
		/// </summary>
		public DataSymbolCalcSettingsConfigDetail_GA()
		{
		}

		/// <summary>
		/// TerminalType must be assigned before Initialize, because SetDefaultData picks its table
		/// from that type's SymbolTypeWrap and Key.
		/// </summary>
		public DataSymbolCalcSettingsConfigDetail_GA(TerminalTypeClass type)
		{
			this.TerminalType = type;
			this.Initialize();
		}

		private void Initialize()
		{
			// Clearing first means Settings ends with exactly two sets, USER then DEFAULT.
			this.Settings.Clear();
			this.Settings.Add(new SMDSettingsBaseB(DataSymbolSettingType.USER));
			this.Settings.Add(new SMDSettingsBaseB(DataSymbolSettingType.DEFAULT));
			this.ActiveSettingsWrap = DataSymbolSettingType.DEFAULT;
			// Passing true fills the USER set as well as DEFAULT, so both start with the same
			// rows.
			this.SetDefaultData(true);
		}

		/// <summary>
		/// Scans every set without stopping and keeps the last one whose SettingTypeWrap equals
		/// ActiveSettingsWrap. Returns null when Settings is empty or nothing matches.
		/// </summary>
		public SMDSettingsBaseB GetActiveSettings()
		{
			SMDSettingsBaseB result = null;
			foreach (SMDSettingsBaseB sMDSettingsBaseB in this.Settings)
			{
				if (sMDSettingsBaseB.SettingTypeWrap == this.ActiveSettingsWrap)
				{
					result = sMDSettingsBaseB;
				}
			}
			return result;
		}

		/// <summary>
		/// Same scan as GetActiveSettings but for the given type: the last match wins, and null
		/// means there is no set of that type.
		/// </summary>
		public SMDSettingsBaseB GetSettings(DataSymbolSettingType type)
		{
			SMDSettingsBaseB result = null;
			foreach (SMDSettingsBaseB sMDSettingsBaseB in this.Settings)
			{
				if (sMDSettingsBaseB.SettingTypeWrap == type)
				{
					result = sMDSettingsBaseB;
				}
			}
			return result;
		}

		/// <summary>
		/// Appends rows to Datas rather than replacing them, so each call adds another full table
		/// to every set it touches. Only a BGA bit type whose Key is exactly "Bga_A" or "Bga_B"
		/// gets rows; any other terminal type leaves the sets unchanged.
		/// </summary>
		public void SetDefaultData(bool UpdateUserData)
		{
			// TerminalType cannot be null here, because its getter creates an empty one.
			bool flag = this.TerminalType.SymbolTypeWrap.ToBitType() == DataSymbolType.BitType.BGA;
			if (flag)
			{
				// String == compares ordinally and case-sensitively, so a null Key matches neither
				// branch.
				bool key = this.TerminalType.Key == "Bga_A";
				if (key)
				{
					foreach (SMDSettingsBaseB sMDSettingsBaseB in this.Settings)
					{
						// && binds tighter than ||, so a DEFAULT set is filled on every call and a
						// USER set only when UpdateUserData is true. For example, after the
						// constructor each set holds 12 rows; a later SetDefaultData(false) gives
						// DEFAULT 24 rows and leaves USER at 12.
						bool flag2 = UpdateUserData && sMDSettingsBaseB.SettingTypeWrap == DataSymbolSettingType.USER || sMDSettingsBaseB.SettingTypeWrap == DataSymbolSettingType.DEFAULT;
						if (flag2)
						{
							// Builds twelve rows with Size from 0.75 down to 0.15, each created
							// with the owning set's SettingTypeWrap. BallAdj is -25 for sizes 0.75
							// to 0.55, -20 for 0.5 to 0.25 and -15 for 0.2 to 0.15. Every row has
							// XYRounding 0, SmaskX 0.1 and PasteMaskOffsetX 0.
							SMDSettingsBaseA item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.75,
								BallAdj = -25.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.6,
								BallAdj = -25.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.55,
								BallAdj = -25.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.5,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.45,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.4,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.35,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.3,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.25,
								BallAdj = -20.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.2,
								BallAdj = -15.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.17,
								BallAdj = -15.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
							item = new SMDSettingsBaseA(sMDSettingsBaseB.SettingTypeWrap)
							{
								Size = 0.15,
								BallAdj = -15.0,
								XYRounding = 0.0,
								SmaskX = 0.1,
								PasteMaskOffsetX = 0.0
							};
							sMDSettingsBaseB.Datas.Add(item);
						}
					}
				}
				else
				{
					bool flag3 = this.TerminalType.Key == "Bga_B";
					if (flag3)
					{
						foreach (SMDSettingsBaseB sMDSettingsBaseB2 in this.Settings)
						{
							// Same precedence as the Bga_A branch: DEFAULT is always filled, USER
							// only when UpdateUserData is true.
							bool flag4 = UpdateUserData && sMDSettingsBaseB2.SettingTypeWrap == DataSymbolSettingType.USER || sMDSettingsBaseB2.SettingTypeWrap == DataSymbolSettingType.DEFAULT;
							if (flag4)
							{
								// Uses the same twelve sizes and fixed columns as Bga_A, but
								// BallAdj is positive: 15 for 0.75 and 0.6, 10 for 0.55 to 0.25,
								// and 5 for 0.2 to 0.15.
								SMDSettingsBaseA item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.75,
									BallAdj = 15.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.6,
									BallAdj = 15.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.55,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.5,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.45,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.4,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.35,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.3,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.25,
									BallAdj = 10.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.2,
									BallAdj = 5.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.17,
									BallAdj = 5.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
								item = new SMDSettingsBaseA(sMDSettingsBaseB2.SettingTypeWrap)
								{
									Size = 0.15,
									BallAdj = 5.0,
									XYRounding = 0.0,
									SmaskX = 0.1,
									PasteMaskOffsetX = 0.0
								};
								sMDSettingsBaseB2.Datas.Add(item);
							}
						}
					}
				}
			}
		}
	}
}
