/*
 * Holds one component-selection parameter set read from a parsed node, keeping each value behind a
 * property that raises before- and after-change notifications through the base class. SetDatas is
 * how values get in. It takes the name from the node itself, then walks the node's child
 * properties and routes each one by type name to a string parse, an enum conversion, or a nested
 * conversion for height range and pin count. Parse problems are not thrown; they are reported to
 * CommandCheck and the walk goes on. ToObjects yields an empty list, so the class only carries
 * data and produces no domain objects.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "CompSelectParameterData", Namespace = "http://schema.qconv.example/2011/qconv")]
	public class CompSelectParameterData : AbstractParsecData
	{
		private string name;

		private string compGroup;

		private string placementSide;

		private string compFuncType;

		private string compType;

		private string reference;

		private string packageType;

		private NumberOfPinsData numberOfPins;

		private string partName;

		private string packageName;

		private string footprintName;

		private HeightRangeData heightRange;

		/// <summary>
		/// The two nested parameter objects start as fresh instances rather than null, so
		/// HeightRange and NumberOfPins can be read before SetDatas runs. Only the after-change
		/// notification is raised for them here.
		/// </summary>
		public CompSelectParameterData()
		{
			this.heightRange = new HeightRangeData();
			base.OnAfterPropertyChanged("heightRange", this);
			this.numberOfPins = new NumberOfPinsData();
			base.OnAfterPropertyChanged("numberOfPins", this);
		}

		[DataMember]
		public string Name
		{
			get
			{
				return this.name;
			}
			// A change is applied when the stored value is null or differs by string equality. For
			// example, assigning null while name is already null still raises both notifications,
			// but assigning "A" over "A" raises none. The other string properties follow the same
			// rule.
			set
			{
				if (this.name == null || !this.name.Equals(value))
				{
					base.OnBeforePropertyChanged("Name", this);
					this.name = value;
					base.OnAfterPropertyChanged("Name", this);
				}
			}
		}

		[DataMember]
		public string CompGroup
		{
			get
			{
				return this.compGroup;
			}
			set
			{
				if (this.compGroup == null || !this.compGroup.Equals(value))
				{
					base.OnBeforePropertyChanged("CompGroup", this);
					this.compGroup = value;
					base.OnAfterPropertyChanged("CompGroup", this);
				}
			}
		}

		[DataMember]
		public string PlacementSide
		{
			get
			{
				return this.placementSide;
			}
			set
			{
				if (this.placementSide == null || !this.placementSide.Equals(value))
				{
					base.OnBeforePropertyChanged("PlacementSide", this);
					this.placementSide = value;
					base.OnAfterPropertyChanged("PlacementSide", this);
				}
			}
		}

		[DataMember]
		public string CompFuncType
		{
			get
			{
				return this.compFuncType;
			}
			set
			{
				if (this.compFuncType == null || !this.compFuncType.Equals(value))
				{
					base.OnBeforePropertyChanged("CompFuncType", this);
					this.compFuncType = value;
					base.OnAfterPropertyChanged("CompFuncType", this);
				}
			}
		}

		[DataMember]
		public string CompType
		{
			get
			{
				return this.compType;
			}
			set
			{
				if (this.compType == null || !this.compType.Equals(value))
				{
					base.OnBeforePropertyChanged("CompType", this);
					this.compType = value;
					base.OnAfterPropertyChanged("CompType", this);
				}
			}
		}

		[DataMember]
		public string Reference
		{
			get
			{
				return this.reference;
			}
			set
			{
				if (this.reference == null || !this.reference.Equals(value))
				{
					base.OnBeforePropertyChanged("Reference", this);
					this.reference = value;
					base.OnAfterPropertyChanged("Reference", this);
				}
			}
		}

		[DataMember]
		public string PackageType
		{
			get
			{
				return this.packageType;
			}
			set
			{
				if (this.packageType == null || !this.packageType.Equals(value))
				{
					base.OnBeforePropertyChanged("PackageType", this);
					this.packageType = value;
					base.OnAfterPropertyChanged("PackageType", this);
				}
			}
		}

		[DataMember]
		public NumberOfPinsData NumberOfPins
		{
			get
			{
				return this.numberOfPins;
			}
			// Equality here is whatever NumberOfPinsData.Equals defines. The constructor sets a
			// non-null instance, so the null branch applies only after null has been assigned.
			set
			{
				if (this.numberOfPins == null || !this.numberOfPins.Equals(value))
				{
					base.OnBeforePropertyChanged("NumberOfPins", this);
					this.numberOfPins = value;
					base.OnAfterPropertyChanged("NumberOfPins", this);
				}
			}
		}

		[DataMember]
		public string PartName
		{
			get
			{
				return this.partName;
			}
			set
			{
				if (this.partName == null || !this.partName.Equals(value))
				{
					base.OnBeforePropertyChanged("PartName", this);
					this.partName = value;
					base.OnAfterPropertyChanged("PartName", this);
				}
			}
		}

		[DataMember]
		public string PackageName
		{
			get
			{
				return this.packageName;
			}
			set
			{
				if (this.packageName == null || !this.packageName.Equals(value))
				{
					base.OnBeforePropertyChanged("PackageName", this);
					this.packageName = value;
					base.OnAfterPropertyChanged("PackageName", this);
				}
			}
		}

		[DataMember]
		public string FootprintName
		{
			get
			{
				return this.footprintName;
			}
			set
			{
				if (this.footprintName == null || !this.footprintName.Equals(value))
				{
					base.OnBeforePropertyChanged("FootprintName", this);
					this.footprintName = value;
					base.OnAfterPropertyChanged("FootprintName", this);
				}
			}
		}

		[DataMember]
		public HeightRangeData HeightRange
		{
			get
			{
				return this.heightRange;
			}
			set
			{
				if (this.heightRange == null || !this.heightRange.Equals(value))
				{
					base.OnBeforePropertyChanged("HeightRange", this);
					this.heightRange = value;
					base.OnAfterPropertyChanged("HeightRange", this);
				}
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow: the copy shares the same HeightRangeData and
		/// NumberOfPinsData instances with the original, so a change made to one of them through
		/// either object is seen by both.
		/// </summary>
		public virtual CompSelectParameterData Clone()
		{
			return (CompSelectParameterData)base.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// A node needs more than one child property to be read at all. With a null list, zero
			// children or one child, nothing is set and the node is reported as an error.
			if (data.Propertys != null && data.Propertys.Count > 1)
			{
				// The name comes from the node itself, not from a child. On failure Name keeps its
				// previous value, and the walk below still runs.
				StringData stringData = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
				if (stringData != null)
				{
					this.Name = stringData.Data;
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
				foreach (ParsecData current in data.Propertys)
				{
					// Children whose Data text equals Name are skipped. This excludes the entry
					// carrying the name and also any other child with the same text. If Name is
					// null, children with null Data are skipped.
					if (!(current.Data == this.Name))
					{
						string typeName = current.GetTypeName();
						// A child with the parent's own type name is skipped rather than reported.
						if (typeName != data.GetTypeName())
						{
							if (string.Equals(typeName, "CompGroup"))
							{
								StringData stringData2 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData2 != null)
								{
									this.CompGroup = stringData2.Data;
								}
								else
								{
									// A failed CompGroup parse is reported against the parent node
									// with an empty context. The later string fields instead
									// report the child, with the parent's type name as context.
									CommandCheck.Instance.SetErrorCommand(data, string.Empty);
								}
							}
							else if (string.Equals(typeName, "PlacementSide"))
							{
								// Enum-valued fields are converted from the child's raw Data and
								// stored as the result's string form. This path has no error
								// report of its own.
								this.PlacementSide = RenranoDataIO._2010c.BinEnumConverter.PlacementSide(current.Data).ToString();
							}
							else if (string.Equals(typeName, "CompFunctionType"))
							{
								// The source key "CompFunctionType" fills CompFuncType.
								this.CompFuncType = RenranoDataIO._2010c.BinEnumConverter.CompFuncType(current.Data).ToString();
							}
							else if (string.Equals(typeName, "Reference"))
							{
								StringData stringData3 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData3 != null)
								{
									this.Reference = stringData3.Data;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "PackageType"))
							{
								StringData stringData4 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData4 != null)
								{
									this.PackageType = stringData4.Data;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "PartName"))
							{
								StringData stringData5 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData5 != null)
								{
									this.PartName = stringData5.Data;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "PackageName"))
							{
								StringData stringData6 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData6 != null)
								{
									this.PackageName = stringData6.Data;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "FootprintName"))
							{
								StringData stringData7 = ParsecData.Commands[StringData.Key].Excecute(current, string.Empty) as StringData;
								if (stringData7 != null)
								{
									this.FootprintName = stringData7.Data;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "CompType"))
							{
								this.CompType = RenranoDataIO._2010c.BinEnumConverter.CompType(current.Data).ToString();
							}
							else
							{
								// Any other type name is handed to ToConvertData along with the
								// parent's type name, and each result is matched by type. When
								// several results of one kind come back, the last one wins. A
								// child that yields nothing is neither stored nor reported.
								foreach (AbstractParsecData convertData in current.ToConvertData(data.GetTypeName()))
								{
									if (convertData is HeightRangeData)
									{
										this.HeightRange = (convertData as HeightRangeData);
									}
									else if (convertData is NumberOfPinsData)
									{
										this.NumberOfPins = (convertData as NumberOfPinsData);
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
									}
								}
							}
						}
					}
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		/// <summary>
		/// This type contributes no objects to the output; callers get a new empty list on every
		/// call.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			return new List<AbstractData>();
		}
	}
}
