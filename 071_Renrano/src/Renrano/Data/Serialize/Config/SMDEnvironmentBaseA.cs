/*
 * Holds a serializable set of seven double values tagged with a DensityLevel, which is stored as
 * text in SettingType. Each setter raises OnBeforePropertyChanged and OnAfterPropertyChanged only
 * when the new value differs from the stored one. SettingTypeWrap converts between the stored text
 * and DensityLevel, falling back to DensityLevel.Nominal_B.
 */
using ProtoBuf;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
	[DataContract(Name = "SMDEnvironmentBaseA", Namespace = "http://schema.vendor.example/2011")]
	public class SMDEnvironmentBaseA : ConfigEntity
	{
		/// <summary>
		/// Kept as text so it serializes; SettingTypeWrap gives the typed view.
		/// </summary>
		private string settingTypeField;

		private double cYXField;

		private double toeField;

		private double heelField;

		private double sideField;

		private double pphyField;

		private double insideField;

		private double outsideField;

		[DataMember]
		public virtual string SettingType
		{
			get
			{
				return this.settingTypeField;
			}
			set
			{
				// A null current value always takes the new one with notifications; otherwise
				// ordinal string.Equals decides whether anything happens.
				string text;
				if ((text = this.settingTypeField) == null)
				{
					this.OnBeforePropertyChanged("SettingType", this);
					this.settingTypeField = value;
					this.OnAfterPropertyChanged("SettingType", this);
				}
				else if (!text.Equals(value))
				{
					this.OnBeforePropertyChanged("SettingType", this);
					this.settingTypeField = value;
					this.OnAfterPropertyChanged("SettingType", this);
				}
			}
		}

		[DataMember]
		public virtual double CYX
		{
			get
			{
				return this.cYXField;
			}
			set
			{
				// double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. Writing NaN
				// over NaN, or -0.0 over 0.0, therefore raises no notification and leaves the
				// field as it was; every double setter here uses this test.
				bool flag = !this.cYXField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("CYX", this);
					this.cYXField = value;
					this.OnAfterPropertyChanged("CYX", this);
				}
			}
		}

		[DataMember]
		public virtual double Toe
		{
			get
			{
				return this.toeField;
			}
			set
			{
				bool flag = !this.toeField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Toe", this);
					this.toeField = value;
					this.OnAfterPropertyChanged("Toe", this);
				}
			}
		}

		[DataMember]
		public virtual double Heel
		{
			get
			{
				return this.heelField;
			}
			set
			{
				bool flag = !this.heelField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Heel", this);
					this.heelField = value;
					this.OnAfterPropertyChanged("Heel", this);
				}
			}
		}

		[DataMember]
		public virtual double Side
		{
			get
			{
				return this.sideField;
			}
			set
			{
				bool flag = !this.sideField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Side", this);
					this.sideField = value;
					this.OnAfterPropertyChanged("Side", this);
				}
			}
		}

		[DataMember]
		public virtual double Pphy
		{
			get
			{
				return this.pphyField;
			}
			set
			{
				bool flag = !this.pphyField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Pphy", this);
					this.pphyField = value;
					this.OnAfterPropertyChanged("Pphy", this);
				}
			}
		}

		[DataMember]
		public virtual double Inside
		{
			get
			{
				return this.insideField;
			}
			set
			{
				bool flag = !this.insideField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Inside", this);
					this.insideField = value;
					this.OnAfterPropertyChanged("Inside", this);
				}
			}
		}

		[DataMember]
		public virtual double Outside
		{
			get
			{
				return this.outsideField;
			}
			set
			{
				bool flag = !this.outsideField.Equals(value);
				if (flag)
				{
					this.OnBeforePropertyChanged("Outside", this);
					this.outsideField = value;
					this.OnAfterPropertyChanged("Outside", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public DensityLevel SettingTypeWrap
		{
			get
			{
				string text;
				// A null or unknown SettingType reads as DensityLevel.Nominal_B, so an instance
				// from the parameterless constructor reports that level.
				if ((text = this.SettingType) != null && DensityLevel.Dictionary.ContainsKey(this.SettingType))
				{
					return DensityLevel.Dictionary[this.SettingType];
				}
				return DensityLevel.Nominal_B;
			}
			set
			{
				// Stores value.ToString(), which reads back as the same level only if that text is
				// a key of DensityLevel.Dictionary.
				this.SettingType = value.ToString();
			}
		}

		public SMDEnvironmentBaseA()
		{
		}

		/// <summary>
		/// Sets only the level, through SettingTypeWrap; every double stays at 0.
		/// </summary>
		public SMDEnvironmentBaseA(DensityLevel type)
		{
			this.SettingTypeWrap = type;
		}
	}
}
