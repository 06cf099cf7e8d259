/*
 * Holds the parameters of a thermal figure (outer and inner size, position, bridge count, bridge
 * width, bridge angle and a square flag) read from a parsed ParsecData node. SetDatas first
 * derives IsSquare from the node's own type name, then walks its children and sends each known tag
 * through ParsecData.Commands into the matching property. Children that are unknown or cannot be
 * parsed are reported to CommandCheck. Each setter raises before- and after-change notifications
 * around the assignment, and only when the new value differs from the stored one.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
  /// <summary>
  /// The contract name and namespace set the serialized identity, so changing them stops the
  /// DataContract serializer from matching data written under the current ones.
  /// </summary>
  [DataContract(Name = "ThermalFigureData", Namespace = "http://schema.vendor.example/2011/qconv")]
  public class ThermalFigureData : AbstractGeometryData
	{
		private Int32 outerSize;
		private Int32 innerSize;
		/// <summary>
		/// Created empty by the constructor and shared by reference with any Clone result.
		/// </summary>
		private PointVertexData point;
		private Int32 nBridge;
		private Int64 bridgeWidth;
		private Int32 bridgeAngle;
		private Boolean isSquare;
		/// <summary>
		/// Gives Point an empty vertex, then raises one after-change notification for "Flags"
		/// without the matching before-change call.
		/// </summary>
		public ThermalFigureData()
		{
			this.point = new PointVertexData();
			this.OnAfterPropertyChanged("Flags", this);
		}
		[DataMember]
		public Int32 OuterSize
		{
			get { return this.outerSize; }
			set
			{
				if (!this.outerSize.Equals(value))
				{
					this.OnBeforePropertyChanged("OuterSize", this);
					this.outerSize = value;
					this.OnAfterPropertyChanged("OuterSize", this);
				}
			}
		}
		[DataMember]
		public Int32 InnerSize
		{
			get { return this.innerSize; }
			set
			{
				if (!this.innerSize.Equals(value))
				{
					this.OnBeforePropertyChanged("InnerSize", this);
					this.innerSize = value;
					this.OnAfterPropertyChanged("InnerSize", this);
				}
			}
		}
		[DataMember]
		public PointVertexData Point
		{
			get { return this.point; }
			set
			{
				// With a null current point, the assignment and notifications happen for any
				// value, even null; otherwise PointVertexData.Equals decides.
				if ((this.point == null) || !(this.point.Equals(value)))
				{
					this.OnBeforePropertyChanged("Point", this);
					this.point = value;
					this.OnAfterPropertyChanged("Point", this);
				}
			}
		}
		[DataMember]
		public Int32 NBridge
		{
			get { return this.nBridge; }
			set
			{
				if (!this.nBridge.Equals(value))
				{
					this.OnBeforePropertyChanged("NBridge", this);
					this.nBridge = value;
					this.OnAfterPropertyChanged("NBridge", this);
				}
			}
		}
		[DataMember]
		public Int64 BridgeWidth
		{
			get { return this.bridgeWidth; }
			set
			{
				if (!this.bridgeWidth.Equals(value))
				{
					this.OnBeforePropertyChanged("BridgeWidth", this);
					this.bridgeWidth = value;
					this.OnAfterPropertyChanged("BridgeWidth", this);
				}
			}
		}
		[DataMember]
		public Int32 BridgeAngle
		{
			get { return this.bridgeAngle; }
			set
			{
				if (!this.bridgeAngle.Equals(value))
				{
					this.OnBeforePropertyChanged("BridgeAngle", this);
					this.bridgeAngle = value;
					this.OnAfterPropertyChanged("BridgeAngle", this);
				}
			}
		}
		[DataMember]
		public Boolean IsSquare
		{
			get { return this.isSquare; }
			set
			{
				if (!this.isSquare.Equals(value))
				{
					this.OnBeforePropertyChanged("IsSquare", this);
					this.isSquare = value;
					this.OnAfterPropertyChanged("IsSquare", this);
				}
			}
		}
		/// <summary>
		/// 複製を作成する。
		/// </summary>
		public virtual ThermalFigureData Clone()
		{
			// Shallow copy: the numeric and flag fields are duplicated, but Point is the same
			// object in both instances.
			return (ThermalFigureData)this.MemberwiseClone();
		}
		/// <summary>
		/// Parsecデータをセットする。
		/// </summary>
		public void SetDatas(ParsecData data)
		{
		  // IsSquare is set before the children are read, and even when there are none: only the
		  // type name "RTHM" gives false, and every other name gives true.
		  IsSquare = String.Equals(data.GetTypeName(), "RTHM") ? false: true;  

			if (data.Propertys != null)
			{
				foreach (ParsecData item in data.Propertys)
				{
					string typename = item.GetTypeName();
					// Children carrying the parent's own type name are skipped silently.
					if(typename == data.GetTypeName()) continue;
					if (string.Equals(typename, "OSize"))
					{
                         NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.OuterSize = obj.GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "ISize"))
					{
                        NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.InnerSize = obj.GetInt();
						}
						else
						{
														CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "XY"))
					{
                          // The XY child fills Point through the command keyed by "XY", with the
                          // parent's type name as context, unlike the numeric tags, which share
                          // NumericData.Key with an empty context.
                          PointVertexData obj = ParsecData.Commands[typename].Excecute(item, data.GetTypeName()) as PointVertexData;
						if (obj != null)
						{
							this.Point = obj;
						}
						else
						{
														CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "NBRIDGE"))
					{
                         NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.NBridge = obj.GetInt();
						}
						else
						{
														CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "BWIDTH"))
					{
						 NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							// The value from GetInt converts implicitly to the Int64 property.
							this.BridgeWidth = obj.GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "BANGLE"))
					{
						 NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							// The bridge angle is stored as the integer read, with no unit
							// conversion.
							this.BridgeAngle = obj.GetInt();
						}
						else
						{
						 CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else
					{
						 // Unrecognized tags are reported and skipped, and the loop continues with
						 // the next child.
						 CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}
			}
			else
			{
				 // A node without children is reported with an empty context; at this point only
				 // IsSquare has been set.
				 CommandCheck.Instance.SetErrorCommand(data,string.Empty);
			}
		}
	}
}
