/*
 * Gathers a comment-graphics block of OrCAD data and turns it into editor objects or a zoned
 * drawing frame. SetDatas walks the node's children and keeps user_data and transform as single
 * values. Every other child is converted and sorted by runtime type into the property, annotation,
 * figure and instance lists. ToObjects flattens the figures, annotations and instances into editor
 * parts. ToFrame reads the frame settings held in PropertyList to build a Frame sized from a
 * rectangle, so both outputs depend on what SetDatas put into the lists.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
	/// <summary>
	/// コメントグラフィック
	/// </summary>
	[DataContract(Name = "CommentGraphicsData")]
	public class CommentGraphicsData : AbstractParsecData
	{
		/// <summary>
		/// プロパティリスト
		/// </summary>
		private ObservableCollection<PropertyData> propertyList;
		/// <summary>
		/// 書式付きテキストリスト
		/// </summary>
		private ObservableCollection<AnnotateData> annotateList;
		/// <summary>
		/// 図形リスト
		/// </summary>
		private ObservableCollection<FigureData> figureList;
		/// <summary>
		/// インスタンスリスト
		/// </summary>
		private ObservableCollection<InstanceData> instanceList;

		/// <summary>
		/// ユーザデータ
		/// </summary>
		private UserData userData;
		/// <summary>
		/// 変換行列
		/// </summary>
		private TransformData transform;

		/// <summary>
		/// 型データからプロパティを設定します
		/// </summary>
		/// <param name="data">型データ</param>
		public void SetDatas(ParsecData data)
		{
			// 存在チェック
			if(data.Propertys == null || data.Propertys.Count <= 1)
			{
				// エラーコマンド登録
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				// With fewer than two entries the whole node is reported as an error with an empty
				// parent type, and all lists stay empty.
				return;
			}

			// プロパティ解析
			foreach(ParsecData ppd in data.Propertys)
			{
				string type = ppd.GetTypeName();
				if(type == data.GetTypeName())
				{
					continue;
				}

				if(string.Equals(type, "user_data"))
				{
					UserData ud = ParsecData.Commands[type].Excecute(ppd, data.GetTypeName()) as UserData;
					if(ud != null)
					{
						UserData = ud;
					}
					else
					{
						// エラーコマンド登録
						CommandCheck.Instance.SetErrorCommand(ppd, data.GetTypeName());
					}
					// The continue keeps user_data out of the generic conversion below; a later
					// valid user_data entry replaces an earlier one.
					continue;
				}
				if(string.Equals(type, "transform"))
				{
					TransformData td = ParsecData.Commands[type].Excecute(ppd, data.GetTypeName()) as TransformData;
					if(td != null)
					{
						Transform = td;
					}
					else
					{
						// エラーコマンド登録
						CommandCheck.Instance.SetErrorCommand(ppd, data.GetTypeName());
					}
					continue;
				}

				// A child may convert to several items, and each goes to the list for its runtime
				// type. An item of any other type is reported as an error against the child it
				// came from, while that child's remaining items are still sorted.
				foreach(AbstractParsecData apd in ppd.ToConvertData(data.GetTypeName()))
				{
					if(apd is PropertyData)
					{
						PropertyList.Add(apd as PropertyData);
					}
					else if(apd is AnnotateData)
					{
						AnnotateList.Add(apd as AnnotateData);
					}
					else if(apd is FigureData)
					{
						FigureList.Add(apd as FigureData);
					}
					else if(apd is InstanceData)
					{
						InstanceList.Add(apd as InstanceData);
					}
					else
					{
						// エラーコマンド登録
						CommandCheck.Instance.SetErrorCommand(ppd, data.GetTypeName());
					}
				}
			}
		}

		/// <summary>
		/// エディタ内のパーツに変換します
		/// </summary>
		/// <returns>エディタ内のパーツリスト</returns>
		public override List<AbstractData> ToObjects()
		{
			// 変換データ
			List<AbstractData> imgs = new List<AbstractData>();
			// 図形データ
			foreach(FigureData img in FigureList)
			{
				// The output holds all figures, then all annotations, then all instances;
				// PropertyList, UserData and Transform add nothing to it.
				imgs.AddRange(img.ToObjects());
			}
			// 書式付きテキスト
			foreach(AnnotateData img in AnnotateList)
			{
				imgs.AddRange(img.ToObjects());
			}
			// Symbol
			foreach(InstanceData img in InstanceList)
			{
				imgs.AddRange(img.ToObjects());
			}

			return imgs;
		}

		/// <summary>
		/// 原点を基準に枠ゾーンデータを作成します
		/// </summary>
		/// <param name="size">サイズデータ</param>
		/// <returns>枠ゾーンデータ</returns>
		public Frame ToFrame(RectangleData size)
		{
			// For each axis the corner is the endpoint coordinate with the larger magnitude, and
			// ties go to EndPoint. For example, StartPoint X -5 and EndPoint X 3 give px = -5, so
			// the frame can lie on either side of the origin.
			long px = 0;
			long py = 0;
			// 絶対値の大きい方を採用
			if(System.Math.Abs(size.StartPoint.PointX) <= System.Math.Abs(size.EndPoint.PointX))
			{
				px = size.EndPoint.PointX;
			}
			else
			{
				px = size.StartPoint.PointX;
			}
			if(System.Math.Abs(size.StartPoint.PointY) > System.Math.Abs(size.EndPoint.PointY))
			{
				py = size.StartPoint.PointY;
			}
			else
			{
				py = size.EndPoint.PointY;
			}
			// 存在しないときは何もしない
			if(px == 0 || py == 0)
			{
				// A zero corner on either axis gives no usable size, so no frame is built.
				return null;
			}

			// 座標の設定
			double zoom = OrCADFileHelper.Instance.PointZoom;

			// パラメータ確認
			int px_count = 0;
			int py_count = 0;
			// Defaults before any property is applied: numeric ascending labels on the left,
			// alphabetic ascending labels along the top, a 5 pt font, and a label width and height
			// of 1 mm times the zoom.
			ZoningSymbolType left = ZoningSymbolType.NumericalAscending;
			ZoningSymbolType top = ZoningSymbolType.AlphabeticalAscending;
			Font f = new Font()
			{
				Name = "+GothicBBB+Ryumin-Medium+",
				emSize = Renrano.Utility.Converter.UnitConverterD.Pt2Du(5)
			};
			long wide = Renrano.Utility.Converter.UnitConverterD.Mm2DuRound(1 * zoom);
			long high = Renrano.Utility.Converter.UnitConverterD.Mm2DuRound(1 * zoom);
			// Invert flags switch an axis between numeric and alphabetic labels and keep the
			// direction. Sort flags switch between ascending and descending and keep the kind.
			// Each axis therefore ends up set by its last Invert and last Sort value, in any
			// order. For example, InvertX true and then SortX false turn NumericalAscending into
			// AlphabeticalAscending and then into AlphabeticalDescending.
			foreach(PropertyData p in PropertyList)
			{
				if(p.Name.SystemName == "X_Count")
				{
					px_count = p.Integer.Value;
				}
				else if(p.Name.SystemName == "Y_Count")
				{
					py_count = p.Integer.Value;
				}
				else if(p.Name.SystemName == "InvertX")
				{
					// Only the first value of BoolList is read.
					if(p.BoolList.First())
					{
						if(left == ZoningSymbolType.NumericalAscending)
						{
							left = ZoningSymbolType.AlphabeticalAscending;
						}
						else if(left == ZoningSymbolType.NumericalDescending)
						{
							left = ZoningSymbolType.AlphabeticalDescending;
						}
					}
					else
					{
						if(left == ZoningSymbolType.AlphabeticalAscending)
						{
							left = ZoningSymbolType.NumericalAscending;
						}
						else if(left == ZoningSymbolType.AlphabeticalDescending)
						{
							left = ZoningSymbolType.NumericalDescending;
						}
					}
				}
				else if(p.Name.SystemName == "SortX")
				{
					if(p.BoolList.First())
					{
						if(left == ZoningSymbolType.AlphabeticalDescending)
						{
							left = ZoningSymbolType.AlphabeticalAscending;
						}
						else if(left == ZoningSymbolType.NumericalDescending)
						{
							left = ZoningSymbolType.NumericalAscending;
						}
					}
					else
					{
						if(left == ZoningSymbolType.AlphabeticalAscending)
						{
							left = ZoningSymbolType.AlphabeticalDescending;
						}
						else if(left == ZoningSymbolType.NumericalAscending)
						{
							left = ZoningSymbolType.NumericalDescending;
						}
					}
				}
				else if(p.Name.SystemName == "InvertY")
				{
					if(p.BoolList.First())
					{
						if(top == ZoningSymbolType.NumericalAscending)
						{
							top = ZoningSymbolType.AlphabeticalAscending;
						}
						else if(top == ZoningSymbolType.NumericalDescending)
						{
							top = ZoningSymbolType.AlphabeticalDescending;
						}
					}
					else
					{
						if(top == ZoningSymbolType.AlphabeticalAscending)
						{
							top = ZoningSymbolType.NumericalAscending;
						}
						else if(top == ZoningSymbolType.AlphabeticalDescending)
						{
							top = ZoningSymbolType.NumericalDescending;
						}
					}
				}
				else if(p.Name.SystemName == "SortY")
				{
					if(p.BoolList.First())
					{
						if(top == ZoningSymbolType.AlphabeticalDescending)
						{
							top = ZoningSymbolType.AlphabeticalAscending;
						}
						else if(top == ZoningSymbolType.NumericalDescending)
						{
							top = ZoningSymbolType.NumericalAscending;
						}
					}
					else
					{
						if(top == ZoningSymbolType.AlphabeticalAscending)
						{
							top = ZoningSymbolType.AlphabeticalDescending;
						}
						else if(top == ZoningSymbolType.NumericalAscending)
						{
							top = ZoningSymbolType.NumericalDescending;
						}
					}
				}
				else if(p.Name.SystemName.ToLower().Contains("font"))
				{
					f.Name = p.Text.GetString();
				}
				else if(p.Name.SystemName == "X_LabelWidth")
				{
					// X_LabelWidth and Y_LabelWidth can only enlarge wide, taking the larger of
					// its current value and the property's millimetres times the zoom; high keeps
					// its default.
					wide = System.Math.Max(wide, Renrano.Utility.Converter.UnitConverterD.Mm2DuRound(p.Integer.Value * zoom));
				}
				else if(p.Name.SystemName == "Y_LabelWidth")
				{
					wide = System.Math.Max(wide, Renrano.Utility.Converter.UnitConverterD.Mm2DuRound(p.Integer.Value * zoom));
				}
			}

			// Zone counts start at zero, so a frame is built only when both X_Count and Y_Count
			// were present and non-zero.
			if(px_count == 0 || py_count == 0)
			{
				return null;
			}

			// 部品エリアのデータ作成
			Frame fz = new Frame(px_count, py_count, left, top, f, wide, high, px, py, 0u);

			// オフセット設定
			long ofx = px < 0 ? wide : -wide;
			long ofy = py >= 0 ? -wide : wide;

			// 座標修正
			foreach(var od in fz.SharedInnerObjects.AllObjectIDs)
			{
				AbstractData sep = fz.SharedInnerObjects[od];
				sep.SharedStartPointX += ofx;
				sep.SharedEndPointX += ofx;
				sep.SharedPointX += ofx;
				sep.SharedStartPointY += ofy;
				sep.SharedEndPointY += ofy;
				sep.SharedPointY += ofy;
			}

			return fz;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CommentGraphicsData()
		{
			// All lists and members start non-null, so SetDatas can add to them and ToObjects can
			// enumerate them without checks.
			transform = new TransformData();
			OnAfterPropertyChanged("Transform", this);

			userData = new UserData();
			OnAfterPropertyChanged("UserData", this);

			instanceList = new ObservableCollection<InstanceData>();
			OnAfterPropertyChanged("InstanceList", this);

			figureList = new ObservableCollection<FigureData>();
			OnAfterPropertyChanged("FigureList", this);

			annotateList = new ObservableCollection<AnnotateData>();
			OnAfterPropertyChanged("AnnotateList", this);

			propertyList = new ObservableCollection<PropertyData>();
			OnAfterPropertyChanged("PropertyList", this);
		}

		/// <summary>
		/// プロパティリスト
		/// </summary>
		[DataMember()]
		public ObservableCollection<PropertyData> PropertyList
		{
			get
			{
				return this.propertyList;
			}
			set
			{
				// Events fire only when the stored value is null or not equal to the new one;
				// assigning an equal value does nothing.
				if((this.propertyList == null) || (this.propertyList.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("PropertyList", this);
					this.propertyList = value;
					this.OnAfterPropertyChanged("PropertyList", this);
				}
			}
		}
		/// <summary>
		/// 書式付きテキストリスト
		/// </summary>
		[DataMember()]
		public ObservableCollection<AnnotateData> AnnotateList
		{
			get
			{
				return this.annotateList;
			}
			set
			{
				if((this.annotateList == null) || (this.annotateList.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("AnnotateList", this);
					this.annotateList = value;
					this.OnAfterPropertyChanged("AnnotateList", this);
				}
			}
		}
		/// <summary>
		/// 図形リスト
		/// </summary>
		[DataMember()]
		public ObservableCollection<FigureData> FigureList
		{
			get
			{
				return this.figureList;
			}
			set
			{
				if((this.figureList == null) || (this.figureList.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("FigureList", this);
					this.figureList = value;
					this.OnAfterPropertyChanged("FigureList", this);
				}
			}
		}
		/// <summary>
		/// インスタンスリスト
		/// </summary>
		[DataMember()]
		public ObservableCollection<InstanceData> InstanceList
		{
			get
			{
				return this.instanceList;
			}
			set
			{
				if((this.instanceList == null) || (this.instanceList.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("InstanceList", this);
					this.instanceList = value;
					this.OnAfterPropertyChanged("InstanceList", this);
				}
			}
		}

		/// <summary>
		/// ユーザデータ
		/// </summary>
		[DataMember()]
		public UserData UserData
		{
			get
			{
				return this.userData;
			}
			set
			{
				if((this.userData == null) || (this.userData.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("UserData", this);
					this.userData = value;
					this.OnAfterPropertyChanged("UserData", this);
				}
			}
		}
		/// <summary>
		/// 変換行列
		/// </summary>
		[DataMember()]
		public TransformData Transform
		{
			get
			{
				return this.transform;
			}
			set
			{
				if((this.transform == null) || (this.transform.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("Transform", this);
					this.transform = value;
					this.OnAfterPropertyChanged("Transform", this);
				}
			}
		}

		/// <summary>
		/// シャローコピーを作成します
		/// </summary>
		/// <returns>コピーしたオブジェクト</returns>
		public virtual CommentGraphicsData Clone()
		{
			// Shallow: the copy shares the original's lists, UserData and TransformData, so adding
			// to a list through one object also changes the other.
			return (CommentGraphicsData)MemberwiseClone();
		}
	}
}
