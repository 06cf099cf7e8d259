/*
 * Holds a rectangular hole figure (center, angle, width, height and corner radius) filled from a
 * parsed ParsecData node and converted into Renrano PCB data. SetDatas walks the node's children
 * and routes each known name through ParsecData.Commands into a property setter. Each setter
 * raises before- and after-change notifications only when the value differs, and children that are
 * unknown or cannot be parsed are reported to CommandCheck. ToObjects turns the stored values into
 * a rectangle outline that is centered, rotated and moved, then wrapped in a polygon. ToHoleObject
 * picks a drill shape from the same values; ToObjects and GetCenterPoint read Center's coordinates
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.DesignConverter.Utility;
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
  [DataContract(Name = "SquareHoleFigureData", Namespace = "http://schema.vendor.example/2011/qconv")]
  public partial class SquareHoleFigureData : AbstractGeometryData, IConvertData
	{
		/// <summary>
		/// The center vertex can also carry tangent-arc data, and its ArcRadius takes precedence
		/// over CornerRadius in both conversions.
		/// </summary>
		private PointVertexData center;
		private double angle;
		private Int32 width;
		private Int32 height;
		private Int32 cornerRadius;
		/// <summary>
		/// Starts with an empty center vertex rather than null, and raises one after-change
		/// notification for "Flags" with no matching before-change call.
		/// </summary>
		public SquareHoleFigureData()
		{
			this.center = new PointVertexData();
			this.OnAfterPropertyChanged("Flags", this);
		}
		/// <summary>
		/// 矩形の中心点を取得または設定します。
		/// </summary>
		[DataMember]
		public PointVertexData Center
		{
			get { return this.center; }
			set
			{
				// When the current center is null, the assignment and both notifications happen
				// for any value, including null; otherwise PointVertexData.Equals decides.
				if ((this.center == null) || !(this.center.Equals(value)))
				{
					this.OnBeforePropertyChanged("Center", this);
					this.center = value;
					this.OnAfterPropertyChanged("Center", this);
				}
			}
		}
		/// <summary>
		/// 角度を取得あるいは設定します。
		/// </summary>
		[DataMember]
		public double Angle
		{
			get { return this.angle; }
			set
			{
				if (!this.angle.Equals(value))
				{
					this.OnBeforePropertyChanged("Angle", this);
					this.angle = value;
					this.OnAfterPropertyChanged("Angle", this);
				}
			}
		}
		/// <summary>
		/// 矩形の幅を取得あるいは設定します。
		/// </summary>
		[DataMember]
		public Int32 Width
		{
			get { return this.width; }
			set
			{
				if (!this.width.Equals(value))
				{
					this.OnBeforePropertyChanged("Width", this);
					this.width = value;
					this.OnAfterPropertyChanged("Width", this);
				}
			}
		}
		/// <summary>
		/// 矩形の高さを取得あるいは設定します。
		/// </summary>
		[DataMember]
		public Int32 Height
		{
			get { return this.height; }
			set
			{
				if (!this.height.Equals(value))
				{
					this.OnBeforePropertyChanged("Height", this);
					this.height = value;
					this.OnAfterPropertyChanged("Height", this);
				}
			}
		}
		/// <summary>
		/// 角の半径を取得あるいは設定します。
		/// </summary>
		[DataMember]
		public Int32 CornerRadius
		{
			get { return this.cornerRadius; }
			set
			{
				if (!this.cornerRadius.Equals(value))
				{
					this.OnBeforePropertyChanged("CornerRadius", this);
					this.cornerRadius = value;
					this.OnAfterPropertyChanged("CornerRadius", this);
				}
			}
		}
		/// <summary>
		/// 複製を作成する。
		/// </summary>
		public virtual SquareHoleFigureData Clone()
		{
			// MemberwiseClone makes a shallow copy: value fields are duplicated, but the clone's
			// Center is the same vertex object as the original's.
			return (SquareHoleFigureData)this.MemberwiseClone();
		}
		/// <summary>
		/// Parsecデータセットする。
		/// </summary>
		public void SetDatas(ParsecData data)
		{
		  // A node without children is reported as a whole with an empty context, and no property
		  // changes.
		  if (data.Propertys != null)
			{
				foreach (ParsecData item in data.Propertys)
				{
					string typename = item.GetTypeName();
					// Children tagged with the parent's own type name are skipped rather than
					// reported as errors.
					if(typename == data.GetTypeName()) continue;
					if (string.Equals(typename, "Center"))
					{
						// The point is parsed by the command registered under "Center" itself,
						// with the parent's type name as context; the numeric fields below all
						// share the NumericData.Key command with an empty context.
						PointVertexData obj = ParsecData.Commands[typename].Excecute(item, data.GetTypeName()) as PointVertexData;
						if (obj != null)
						{
							this.Center = obj;
						}
						else
						{
                                                       CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "Angle"))
					{
                                           NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.Angle = obj.GetDouble();
						}
						else
						{
							 CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "Width"))
					{
                                          NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							// Width, Height and CornerRadius are read as integers and Angle as a
							// double; none is passed through EnvDatas.UnitConverter until
							// ToObjects or ToHoleObject runs.
							this.Width = obj.GetInt();
						}
						else
						{
														CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "Height"))
					{
                                            NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.Height = obj.GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else if (string.Equals(typename, "CornerRadius"))
					{
                           NumericData obj = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
						if (obj != null)
						{
							this.CornerRadius = obj.GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
						}
					}
					else
					{
						 // Any other child name is reported with the parent's type name and
						 // otherwise ignored, and the loop goes on to the next child.
						 CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}
			}
			else
			{
				 CommandCheck.Instance.SetErrorCommand(data,string.Empty);
			}
		}
		/// <summary>
		/// RenraNoデータ形式に変換する。
		/// </summary>
		public override List<Data.PCB.AbstractData> ToObjects()
		{
			// The rectangle is built around the origin and rotated there, and only then moved to
			// the center, so it turns about its own middle; moving it before rotating would swing
			// it around the origin instead.
			Int64 orix = 0;
			Int64 width = EnvDatas.UnitConverter(this.Width);
			Int64 height = EnvDatas.UnitConverter(this.Height);
			// Corner radius comes from the center's tangent-arc radius when that is present and
			// nonzero, else from CornerRadius, else it stays 0.
			Int64 cornerRadius = 0;
			Int64 angle = UnitConverterD.Degree2Du(this.Angle);
			if (this.Center != null && this.Center.TanArcInfo != null)
			{
				cornerRadius = EnvDatas.UnitConverter(this.Center.TanArcInfo.ArcRadius);
			}
			if (cornerRadius == 0 && this.CornerRadius != 0)
			{
				cornerRadius = EnvDatas.UnitConverter(this.CornerRadius);
			}
			// The start corner is minus half of each size, so width 100 and height 60 give (-50,
			// -30); integer division truncates odd sizes, so width 5 gives -2.
			Data.PCB.Rectangle rect = new Data.PCB.Rectangle(width, height, orix - width / 2, orix - height / 2, 0, false, LineType.Solid, 0, cornerRadius, 1, "SQUARE");
			rect.Rotate(default(PointL), angle, false);
			// Center must be non-null here; its coordinates are added directly to the rotated
			// rectangle's position.
			rect.PointX += this.Center.PointX;
			rect.PointY += this.Center.PointY;
			Data.PCB.Polygon result = new Data.PCB.Polygon();
			// The outline is taken from the rectangle's clearance vectors on its own layer and
			// copied vertex by vertex into one polygon, which is the only item returned.
			var list = rect.GetClearanceVectors(rect.Layer);
			foreach (Data.PCB.AbstractPathVertex item in list.ToPathVertex(true))
			{
				result.PathVertexes.Add(item);
			}
			return new List<Data.PCB.AbstractData> { result };
		}
		/// <summary>
		/// ホールデータをRenraNoデータ形式に変換する。
		/// </summary>
		public Data.PCB.AbstractDrill ToHoleObject()
		{
			Int64 ori = 0;
			Int64 width = EnvDatas.UnitConverter(this.Width);
			Int64 height = EnvDatas.UnitConverter(this.Height);
			// The diameter variable holds PadList.Tolerance and is passed for two constructor
			// arguments of whichever drill shape is built below.
			Int64 diameter = PadList.Tolerance;
			Int64 cornerRadius = ori;

			//角の半径の指定を確認する。
			if (this.Center != null && this.Center.TanArcInfo != null)
			{
				cornerRadius = EnvDatas.UnitConverter(this.Center.TanArcInfo.ArcRadius);
			}
			if (cornerRadius == 0 && this.CornerRadius != 0)
			{
				cornerRadius = EnvDatas.UnitConverter(this.CornerRadius);
			}

			// True when twice the radius is under the shorter side: with width 100 and height 60,
			// a radius of 20 gives 40 < 60 (true), while 30 gives 60 < 60 (false).
			bool cornerInfo = (cornerRadius * 2 < Math.Min(width, height));//角の指定の関連でduの有無を判定する
			// Equal sides give a SquareDrill when cornerInfo holds and a RoundDrill otherwise, and
			// the angle is never read. With both sides 0 and no radius, 0 < 0 is false, so a
			// RoundDrill results.
			if (width == height)
			{
				return cornerInfo
					? new Data.PCB.SquareDrill(width, diameter, diameter, false)
					: new Data.PCB.RoundDrill(width, diameter, diameter, false) as Data.PCB.AbstractDrill;
			}

			//回転した時の角度の取得
			Int64 angle = UnitConverterD.Degree2Du(this.Angle);
		  // The angle is normalized before the range test, and width and height are swapped only
		  // when it lies strictly inside either range; a value exactly on a bound keeps them as
		  // they are.
		  Int64 sa = Renrano.Utility.Math.Instance.NormalizeAngle(angle);
			if ((45000000000L < sa && sa < 135000000000L)
				|| (225000000000L < sa && sa < 315000000000L))
			{
				Int64 tmpHeight = width;//90度回転する場合、高さと幅が入れ替わるのでやり直し
				width = height;
				height = tmpHeight;
			}

			// Unequal sides give a RectangleDrill when cornerInfo holds and a SlotDrill otherwise,
			// using the width and height as possibly swapped above.
			return cornerInfo
				? new Data.PCB.RectangleDrill(width, height, diameter, diameter, false)
				: new Data.PCB.SlotDrill(width, height, diameter, diameter, false) as Data.PCB.AbstractDrill;
		}
		/// <summary>
		/// 図形の中心店を取得します。
		/// </summary>
		/// <returns>図形の中心点</returns>
		public PointL GetCenterPoint()
		{
			// Throws NullReferenceException when Center is null; otherwise the coordinates are
			// copied into a new PointL.
			return new PointL(this.Center.PointX, this.Center.PointY);
		}
	}
}
