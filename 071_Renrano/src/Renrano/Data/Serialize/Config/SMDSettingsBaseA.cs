/*
 * Holds one group of settings as a serializable config entity, with each stored value in a private
 * field behind a virtual property marked [DataMember]. Every setter raises
 * OnBeforePropertyChanged, writes the field, then raises OnAfterPropertyChanged, but only when the
 * value changes; string and LandVar setters also fire whenever the current field is null. LandVar
 * is created on first read. The Wrap properties convert the string-typed SettingType, PmaskCal,
 * TrimShape, PadShape and Pin1Shape to and from typed values through each type's Dictionary and
 * fall back to a fixed value. They are excluded from all three serializers, so only the strings
 * are saved.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using ProtoBuf;
using Renrano.Data.DataSymbol;

namespace Renrano.Data.Serialize.Config
{
	/// <summary>
	/// The contract name and namespace determine the serialized element names, so changing either
	/// stops previously written data from matching this type.
	/// </summary>
	[DataContract(Name="SMDSettingsBaseA", Namespace="http://schema.vendor.example/2011")]		
	public class SMDSettingsBaseA : ConfigEntity
  	{
		/// <summary>
		/// Stays null after the parameterless constructor, and SettingTypeWrap reads a null value
		/// as DataSymbolSettingType.DEFAULT.
		/// </summary>
		private string settingTypeField;
		/// <summary>
		/// With no explicit Name, DataMember serializes under the property name, so renaming this
		/// or any sibling property changes the stored format, whatever its backing field is called.
		/// </summary>
		[DataMember]
		public virtual string SettingType 
		{
			get 
			{
				return settingTypeField;
			}
			set
			{
				// The null check comes first so Equals is never called on a null field. As a
				// result, assigning null while the field is already null still raises both
				// notifications, while assigning an equal non-null string raises none.
				if (settingTypeField == null || !settingTypeField.Equals(value))
				{
					OnBeforePropertyChanged("SettingType", this);
					settingTypeField = value;
					OnAfterPropertyChanged("SettingType", this);
				}
			}
		}
		private double sizeField;
		[DataMember]
		public virtual double Size 
		{
			get 
			{
				return sizeField;
			}
			set
			{
				// double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so
				// reassigning NaN or flipping the sign of zero raises no notification and leaves
				// the field untouched.
				if (!sizeField.Equals(value))
				{
					OnBeforePropertyChanged("Size", this);
					sizeField = value;
					OnAfterPropertyChanged("Size", this);
				}
			}
		}
		/// <summary>
		/// Stored as text, and PmaskCalWrap decodes it as a MethodType, reading null or unknown
		/// text as MethodType.units.
		/// </summary>
		private string pmaskCalField;
		[DataMember]
		public virtual string PmaskCal 
		{
			get 
			{
				return pmaskCalField;
			}
			set
			{
				if (pmaskCalField == null || !pmaskCalField.Equals(value))
				{
					OnBeforePropertyChanged("PmaskCal", this);
					pmaskCalField = value;
					OnAfterPropertyChanged("PmaskCal", this);
				}
			}
		}
		/// <summary>
		/// Backs PasteMaskOffsetX, and the value is serialized under that property's name.
		/// </summary>
		private double pmaskXuField;
		[DataMember]
		public virtual double PasteMaskOffsetX 
		{
			get 
			{
				return pmaskXuField;
			}
			set
			{
				if (!pmaskXuField.Equals(value))
				{
					OnBeforePropertyChanged("PasteMaskOffsetX", this);
					pmaskXuField = value;
					OnAfterPropertyChanged("PasteMaskOffsetX", this);
				}
			}
		}
		private double pmaskYuField;
		[DataMember]
		public virtual double PmaskYu 
		{
			get 
			{
				return pmaskYuField;
			}
			set
			{
				if (!pmaskYuField.Equals(value))
				{
					OnBeforePropertyChanged("PmaskYu", this);
					pmaskYuField = value;
					OnAfterPropertyChanged("PmaskYu", this);
				}
			}
		}
		/// <summary>
		/// An int compared exactly. No range is enforced here, so negative or large values are
		/// stored as given.
		/// </summary>
		private int pmaskpField;
		[DataMember]
		public virtual int PasteMaskPercent 
		{
			get 
			{
				return pmaskpField;
			}
			set
			{
				if (!pmaskpField.Equals(value))
				{
					OnBeforePropertyChanged("PasteMaskPercent", this);
					pmaskpField = value;
					OnAfterPropertyChanged("PasteMaskPercent", this);
				}
			}
		}
		private double ballAdjField;
		[DataMember]
		public virtual double BallAdj 
		{
			get 
			{
				return ballAdjField;
			}
			set
			{
				if (!ballAdjField.Equals(value))
				{
					OnBeforePropertyChanged("BallAdj", this);
					ballAdjField = value;
					OnAfterPropertyChanged("BallAdj", this);
				}
			}
		}
		private string trimShapeField;
		[DataMember]
		public virtual string TrimShape 
		{
			get 
			{
				return trimShapeField;
			}
			set
			{
				if (trimShapeField == null || !trimShapeField.Equals(value))
				{
					OnBeforePropertyChanged("TrimShape", this);
					trimShapeField = value;
					OnAfterPropertyChanged("TrimShape", this);
				}
			}
		}
		private bool dfltField;
		[DataMember]
		public virtual bool IsDefault 
		{
			get 
			{
				return dfltField;
			}
			set
			{
				if (!dfltField.Equals(value))
				{
					OnBeforePropertyChanged("IsDefault", this);
					dfltField = value;
					OnAfterPropertyChanged("IsDefault", this);
				}
			}
		}
		private int orientField;
		[DataMember]
		public virtual int Orient 
		{
			get 
			{
				return orientField;
			}
			set
			{
				if (!orientField.Equals(value))
				{
					OnBeforePropertyChanged("Orient", this);
					orientField = value;
					OnAfterPropertyChanged("Orient", this);
				}
			}
		}
		private double fabTolField;
		[DataMember]
		public virtual double FabricationTolerance 
		{
			get 
			{
				return fabTolField;
			}
			set
			{
				if (!fabTolField.Equals(value))
				{
					OnBeforePropertyChanged("FabricationTolerance", this);
					fabTolField = value;
					OnAfterPropertyChanged("FabricationTolerance", this);
				}
			}
		}
		private double asyTolField;
		[DataMember]
		public virtual double AssemblyTolerance 
		{
			get 
			{
				return asyTolField;
			}
			set
			{
				if (!asyTolField.Equals(value))
				{
					OnBeforePropertyChanged("AssemblyTolerance", this);
					asyTolField = value;
					OnAfterPropertyChanged("AssemblyTolerance", this);
				}
			}
		}
		private double crndField;
		[DataMember]
		public virtual double CornerRounding 
		{
			get 
			{
				return crndField;
			}
			set
			{
				if (!crndField.Equals(value))
				{
					OnBeforePropertyChanged("CornerRounding", this);
					crndField = value;
					OnAfterPropertyChanged("CornerRounding", this);
				}
			}
		}
		private double xYrndField;
		[DataMember]
		public virtual double XYRounding 
		{
			get 
			{
				return xYrndField;
			}
			set
			{
				if (!xYrndField.Equals(value))
				{
					OnBeforePropertyChanged("XYRounding", this);
					xYrndField = value;
					OnAfterPropertyChanged("XYRounding", this);
				}
			}
		}
		private double smaskXField;
		[DataMember]
		public virtual double SmaskX 
		{
			get 
			{
				return smaskXField;
			}
			set
			{
				if (!smaskXField.Equals(value))
				{
					OnBeforePropertyChanged("SmaskX", this);
					smaskXField = value;
					OnAfterPropertyChanged("SmaskX", this);
				}
			}
		}
		private double smaskYField;
		[DataMember]
		public virtual double SmaskY 
		{
			get 
			{
				return smaskYField;
			}
			set
			{
				if (!smaskYField.Equals(value))
				{
					OnBeforePropertyChanged("SmaskY", this);
					smaskYField = value;
					OnAfterPropertyChanged("SmaskY", this);
				}
			}
		}
		private double smaskAdjField;
		[DataMember]
		public virtual double SmaskAdj 
		{
			get 
			{
				return smaskAdjField;
			}
			set
			{
				if (!smaskAdjField.Equals(value))
				{
					OnBeforePropertyChanged("SmaskAdj", this);
					smaskAdjField = value;
					OnAfterPropertyChanged("SmaskAdj", this);
				}
			}
		}
		private int originField;
		[DataMember]
		public virtual int Origin 
		{
			get 
			{
				return originField;
			}
			set
			{
				if (!originField.Equals(value))
				{
					OnBeforePropertyChanged("Origin", this);
					originField = value;
					OnAfterPropertyChanged("Origin", this);
				}
			}
		}
		private string padShapeField;
		[DataMember]
		public virtual string PadShape 
		{
			get 
			{
				return padShapeField;
			}
			set
			{
				if (padShapeField == null || !padShapeField.Equals(value))
				{
					OnBeforePropertyChanged("PadShape", this);
					padShapeField = value;
					OnAfterPropertyChanged("PadShape", this);
				}
			}
		}
		private string pin1ShapeField;
		[DataMember]
		public virtual string Pin1Shape 
		{
			get 
			{
				return pin1ShapeField;
			}
			set
			{
				if (pin1ShapeField == null || !pin1ShapeField.Equals(value))
				{
					OnBeforePropertyChanged("Pin1Shape", this);
					pin1ShapeField = value;
					OnAfterPropertyChanged("Pin1Shape", this);
				}
			}
		}
		private double cornerRadField;
		[DataMember]
		public virtual double CornerRad 
		{
			get 
			{
				return cornerRadField;
			}
			set
			{
				if (!cornerRadField.Equals(value))
				{
					OnBeforePropertyChanged("CornerRad", this);
					cornerRadField = value;
					OnAfterPropertyChanged("CornerRad", this);
				}
			}
		}
		private int lndOnAsyField;
		[DataMember]
		public virtual int LandOnAssembly 
		{
			get 
			{
				return lndOnAsyField;
			}
			set
			{
				if (!lndOnAsyField.Equals(value))
				{
					OnBeforePropertyChanged("LandOnAssembly", this);
					lndOnAsyField = value;
					OnAfterPropertyChanged("LandOnAssembly", this);
				}
			}
		}
		private double cYXField;
		[DataMember]
		public virtual double CenterOffsetX 
		{
			get 
			{
				return cYXField;
			}
			set
			{
				if (!cYXField.Equals(value))
				{
					OnBeforePropertyChanged("CenterOffsetX", this);
					cYXField = value;
					OnAfterPropertyChanged("CenterOffsetX", this);
				}
			}
		}
		/// <summary>
		/// A plain int with no Wrap property, unlike TrimShape, PadShape and Pin1Shape, which are
		/// strings decoded through PadShapeType.
		/// </summary>
		private int holeShapeField;
		[DataMember]
		public virtual int HoleShape 
		{
			get 
			{
				return holeShapeField;
			}
			set
			{
				if (!holeShapeField.Equals(value))
				{
					OnBeforePropertyChanged("HoleShape", this);
					holeShapeField = value;
					OnAfterPropertyChanged("HoleShape", this);
				}
			}
		}
		/// <summary>
		/// Because the getter creates this lazily, a new object, or one deserialized from data
		/// without LandVar, returns a fresh Spec instead of null.
		/// </summary>
		private Spec landVarField;
		[DataMember]
		public virtual Spec LandVar 
		{
			get 
			{
				// Creation raises only OnAfterPropertyChanged, with no matching
				// before-notification, under the name "landVarField" rather than "LandVar". A
				// handler switching on "LandVar" therefore misses it, and any first read, a
				// serializer's included, triggers it.
				if (landVarField == null)
				{					
					landVarField = new Spec();
					OnAfterPropertyChanged("landVarField", this);
				}				
				return landVarField;
			}
			set
			{
				// Whether assigning an equal Spec is skipped depends on how Spec implements
				// Equals.
				if (landVarField == null || !landVarField.Equals(value))
				{
					OnBeforePropertyChanged("LandVar", this);
					landVarField = value;
					OnAfterPropertyChanged("LandVar", this);
				}
			}
		}
		
		/// <summary>
		/// Leaves strings null, numbers zero, IsDefault false and LandVar unset until read, so
		/// every Wrap property reports its fallback value.
		/// </summary>
		public SMDSettingsBaseA()
		{
		}
		
		#region added members
		/// <summary>
		/// The three ignore attributes keep this computed view out of DataContract, XmlSerializer
		/// and protobuf-net output, so only the SettingType text is persisted.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public DataSymbolSettingType SettingTypeWrap
		{
			get
			{
				// The null check keeps a null string away from the dictionary lookup. Null, or any
				// text that is not a key, yields DataSymbolSettingType.DEFAULT.
				if(SettingType != null && DataSymbolSettingType.Dictionary.ContainsKey(SettingType))
				{										
					return DataSymbolSettingType.Dictionary[SettingType];
				}
				return DataSymbolSettingType.DEFAULT;			
			}
			set
			{
				// Stores value.ToString() through the SettingType setter. A later read returns the
				// same value only if that text is a key of DataSymbolSettingType.Dictionary,
				// otherwise DEFAULT.
				SettingType = value.ToString();
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public MethodType PmaskCalWrap
		{
			get
			{
				if(PmaskCal != null && MethodType.Dictionary.ContainsKey(PmaskCal))
				{										
					return MethodType.Dictionary[PmaskCal];
				}
				return MethodType.units;			
			}
			set
			{
				PmaskCal = value.ToString();
			}
		}
		
		/// <summary>
		/// TrimShape, PadShape and Pin1Shape all decode through PadShapeType, and each reads null
		/// or unknown text as PadShapeType.Oblong.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public PadShapeType TrimShapeWrap
		{
			get
			{
				if(TrimShape != null && PadShapeType.Dictionary.ContainsKey(TrimShape))
				{										
					return PadShapeType.Dictionary[TrimShape];
				}
				return PadShapeType.Oblong;			
			}
			set
			{
				TrimShape = value.ToString();
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public PadShapeType PadShapeWrap
		{
			get
			{
				if(PadShape != null && PadShapeType.Dictionary.ContainsKey(PadShape))
				{										
					return PadShapeType.Dictionary[PadShape];
				}
				return PadShapeType.Oblong;			
			}
			set
			{
				PadShape = value.ToString();
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public PadShapeType Pin1ShapeWrap
		{
			get
			{
				if(Pin1Shape != null && PadShapeType.Dictionary.ContainsKey(Pin1Shape))
				{										
					return PadShapeType.Dictionary[Pin1Shape];
				}
				return PadShapeType.Oblong;			
			}
			set
			{
				Pin1Shape = value.ToString();
			}
		}
		
		/// <summary>
		/// Assigns through SettingTypeWrap, so the SettingType setter runs during construction and
		/// raises both notifications on the new object.
		/// </summary>
		public SMDSettingsBaseA(DataSymbolSettingType type)
		{
			SettingTypeWrap = type;
		}
		#endregion
	}
}
