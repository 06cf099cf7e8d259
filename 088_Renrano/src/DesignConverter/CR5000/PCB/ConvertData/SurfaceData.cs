/*
 * Describes a filled surface: a ring of outline vertices, outline and hatch widths, a hatch angle,
 * a flag, and a list of open shapes drawn inside it. SetDatas fills these from a parsed property
 * node, turning known keys into values and treating every other entry as a container of vertices
 * built through the shared command table. ToObjects turns the vertex ring into a Polygon: it trims
 * repeated closing point vertices, expands corner points into lines and arcs, and writes those as
 * path vertices. When that path crosses itself, it is split into several polygons, and the open
 * shapes become inner objects of the polygons they fall in.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	/// <summary>
	/// 面情報の定義
	/// </summary>
	[DataContract(Name = "SurfaceData", Namespace = "http://schema.vendor.example/2011/qconv")]
	public partial class SurfaceData : AbstractGeometryData
	{
		#region プロパティメンバ
		/// <summary>
		/// 面ベタの境界線幅
		/// </summary>
		private int _outlineWidth;

		/// <summary>
		/// 面ベタの網掛け線幅
		/// </summary>
		private int _fillWidth;

		/// <summary>
		/// 面ベタの網掛け線角度
		/// </summary>
		private double _fillAngle;

		/// <summary>
		/// 展開済みフラグ
		/// </summary>
		private bool _alreadySpread;
		/// <summary>
		/// 面ベタ形状
		/// </summary>
		private ObservableCollection<AbstractVertexData> _vertices;

		/// <summary>
		/// 面ベタの網掛け情報
		/// </summary>
		private ObservableCollection<OpenShapeData> _openShapes;
		#endregion

		#region プロパティ
		/// <summary>
		/// 面ベタの境界線幅
		/// </summary>
		[DataMember]
		public int OutlineWidth
		{
			get { return this._outlineWidth; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._outlineWidth.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.OutlineWidth), this);
				this._outlineWidth = value;
				this.OnAfterPropertyChanged(nameof(this.OutlineWidth), this);
			}
		}

		/// <summary>
		/// 面ベタの網掛け線幅
		/// </summary>
		[DataMember]
		public int FillWidth
		{
			get { return this._fillWidth; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._fillWidth.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.FillWidth), this);
				this._fillWidth = value;
				this.OnAfterPropertyChanged(nameof(this.FillWidth), this);
			}
		}

		/// <summary>
		/// 面ベタの網掛け線角度
		/// </summary>
		[DataMember]
		public double FillAngle
		{
			get { return this._fillAngle; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._fillAngle.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.FillAngle), this);
				this._fillAngle = value;
				this.OnAfterPropertyChanged(nameof(this.FillAngle), this);
			}
		}

		/// <summary>
		/// 展開済みフラグ
		/// </summary>
		[DataMember]
		public bool AlreadySpread
		{
			get { return this._alreadySpread; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._alreadySpread.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.AlreadySpread), this);
				this._alreadySpread = value;
				this.OnAfterPropertyChanged(nameof(this.AlreadySpread), this);
			}
		}

		/// <summary>
		/// 面ベタの形状
		/// </summary>
		[DataMember]
		public ObservableCollection<AbstractVertexData> Vertices
		{
			get { return this._vertices; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._vertices != null && this._vertices.Equals(value))
				{
					return;
				}

				// Collections are compared by reference, so assigning a different collection with
				// the same items still notifies; when the current value is null the assignment
				// always goes through, even if null is assigned again.
				this.OnBeforePropertyChanged(nameof(this.Vertices), this);
				this._vertices = value;
				this.OnAfterPropertyChanged(nameof(this.Vertices), this);
			}
		}

		/// <summary>
		/// 面ベタの網掛け情報
		/// </summary>
		[DataMember]
		public ObservableCollection<OpenShapeData> OpenShape
		{
			get { return this._openShapes; }
			set
			{
				// 同じ値を設定しようとした場合
				if (this._openShapes != null && this._openShapes.Equals(value))
				{
					return;
				}

				this.OnBeforePropertyChanged(nameof(this.OpenShape), this);
				this._openShapes = value;
				this.OnAfterPropertyChanged(nameof(this.OpenShape), this);
			}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SurfaceData()
		{
			// Both collections exist from construction because SetDatas and ToObjects add to them
			// without a null check; only the after-notification is raised here.
			this._openShapes = new ObservableCollection<OpenShapeData>();
			this.OnAfterPropertyChanged(nameof(this.OpenShape), this);

			this._vertices = new ObservableCollection<AbstractVertexData>();
			this.OnAfterPropertyChanged(nameof(this.Vertices), this);
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 汎用データとの紐付け
		/// </summary>
		/// <param name="data">汎用データ</param>
		public void SetDatas(ParsecData data)
		{
			if (data.Propertys == null)
			{
				Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}

			foreach (ParsecData value in data.Propertys)
			{
				switch (value.GetTypeName())
				{
					case var _ when value.GetTypeName() == data.GetTypeName():
						continue;
					
					// 面ベタの境界線幅の設定
					case "Outline_width":
						// Widths are read as integers and the angle as a double. A failed parse is
						// reported with the surface's type name and leaves the old value.
						NumericData numericOutline = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (numericOutline != null)
						{
							this.OutlineWidth = numericOutline.GetInt();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

						// 面ベタの網掛け線幅の設定
					case "Fill_width":
						NumericData fillNumeric = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (fillNumeric != null)
						{
							this.FillWidth = fillNumeric.GetInt();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

						// 面ベタの網掛け線角度の設定
					case "Fill_angle":
						NumericData fillAngle = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
						if (fillAngle != null)
						{
							this.FillAngle = fillAngle.GetDouble();
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

					// 展開済みフラグの設定
					case "Already_spread":
						BooleanData boolean = ParsecData.Commands[BooleanData.Key].Excecute(value, string.Empty) as BooleanData;
						if (boolean != null)
						{
							this.AlreadySpread = boolean.Value;
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

						// 網掛け情報の紐づけ
					case "Open_shape_data":
						// Each Open_shape_data entry is built by the command registered under that
						// name and appended, so several entries give several hatch shapes in file
						// order.
						if (ParsecData.Commands.ContainsKey(value.GetTypeName()))
						{
							this.OpenShape.Add(ParsecData.Commands[value.GetTypeName()].Excecute(value, data.GetTypeName()) as OpenShapeData);
						}
						else
						{
							Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
						}

						break;

					// 面ベタ形状情報の設定
					default:
						// 頂点情報の設定
						foreach (ParsecData shapeData in value.Propertys)
						{
							// Any key not matched above is treated as a vertex container. Each
							// child is built by the command registered under its own type name and
							// appended in order. A result that is not a vertex is dropped
							// silently, and a child with no registered command is reported with
							// the container's name as context.
							switch (shapeData.GetTypeName())
							{
								case var _ when shapeData.GetTypeName() == value.GetTypeName():
									continue;

								default:
									if (ParsecData.Commands.ContainsKey(shapeData.GetTypeName()))
									{
										// 頂点の生成
										AbstractVertexData vertexData = ParsecData.Commands[shapeData.GetTypeName()].Excecute(shapeData, data.GetTypeName()) as AbstractVertexData;
										if (vertexData != null)
										{
											this.Vertices.Add(vertexData);
										}
									}
									else
									{
										Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(shapeData, value.GetTypeName());
									}

									break;
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// ロジックデータに変換
		/// </summary>
		/// <returns>ロジックデータ情報</returns>
		public override List<AbstractData> ToObjects()
		{
			// 変換後のポリゴン情報
			Polygon polygon = new Polygon(1, "Conv_polygon");
			
			List<AbstractVertexData> vertices = new List<AbstractVertexData>();
			
			// While the first vertex's start equals the last vertex's end, a point vertex at
			// either end is removed, the trailing one first. The loop stops at the first mismatch
			// or when neither end is a point vertex. The removal edits this.Vertices itself, so a
			// later call sees the trimmed ring.
			if (this.Vertices.Count > 1)
			{
				// 先頭のオブジェクト
				AbstractVertexData first = this.Vertices.First();

				// 末尾のオブジェクト
				AbstractVertexData last = this.Vertices.Last();

				// 先頭と末端が一致する場合
				while (this.Vertices.Count > 1 && first.StartPointX == last.EndPointX && first.StartPointY == last.EndPointY)
				{
					// 点データの場合
					if (last is PointVertexData)
					{
						// リストから末尾の要素を削除
						this.Vertices.Remove(last);
						// The loop stops at one vertex, so the last one left is never
						// removed.
						last = this.Vertices.Last();
					}
					else if (first is PointVertexData)
					{
						// リストから先頭の要素を削除
						this.Vertices.Remove(first);
						first = this.Vertices.First();
					}
					else
					{
						break;
					}
				}
			}
			
			// 図形情報の分解処理
			for (int index = 0; index < this.Vertices.Count; index++)
			{
				// Neighbours wrap around: index 0 takes the last vertex as its predecessor and the
				// last vertex takes the first as its successor, so a single vertex is its own
				// neighbour on both sides.
				AbstractVertexData vertex = this.Vertices[index];
				// A point vertex with a positive tangent arc radius is kept as it is when its
				// neighbours already meet. Otherwise ToShapeVertex replaces it with the pieces
				// that join the predecessor's end to the successor's start.
				if (vertex is PointVertexData vertexData && vertexData.TanArcInfo.ArcRadius > 0)
				{
					// 1つ前のインデックス
					AbstractVertexData preVertex = index == 0 ? this.Vertices.Last() : this.Vertices[index - 1];

					// 1つ後のインデックス
					AbstractVertexData nextVertex = vertex == this.Vertices.Last() ? this.Vertices.First() : this.Vertices[index + 1];

					// 直線情報の始点が同一である場合
					if (preVertex.EndPointX == nextVertex.StartPointX && preVertex.EndPointY == nextVertex.StartPointY)
					{
						// 後の直線情報は不要であり科各情報に置き換える
						vertices.Add(vertex);
					}
					else
					{
						// 図形情報の分解
						foreach (AbstractVertexData shapeVertex in vertexData.ToShapeVertex(preVertex.EndPointX, preVertex.EndPointY, nextVertex.StartPointX, nextVertex.StartPointY, vertexData.Width))
						{
							// 長さのない円弧は除外
							if (!(shapeVertex is ArcVertexData) || this.Vertices.Count == 1 || shapeVertex.StartPointX != shapeVertex.EndPointX || shapeVertex.StartPointY != shapeVertex.EndPointY)
							{
								vertices.Add(shapeVertex);
							}
						}
					}
				}
				else if (vertex is PointVertexData && this.OutlineWidth > 0)
				{
					// 1つ前のインデックス
					AbstractVertexData preVertex = index == 0 ? this.Vertices.Last() : this.Vertices[index - 1];

					// 1つ後のインデックス
					AbstractVertexData nextVertex = vertex == this.Vertices.Last() ? this.Vertices.First() : this.Vertices[index + 1];

					// A sharp point vertex is rounded when the outline has width. It gets a
					// tangent arc of half the outline width, by integer division, so a width of 5
					// gives radius 2, and is expanded like the branch above but without the check
					// that the neighbours already meet. The new arc info is written onto the
					// stored vertex, so it remains after this call.
					PointVertexData outlineVertex = vertex as PointVertexData;
					TanArcInfoData tanArc = new TanArcInfoData()
					{
						ArcRadius = this.OutlineWidth / 2,
						TarcType = "Arc_r"
					};

					outlineVertex.TanArcInfo = tanArc;
					foreach (AbstractVertexData shapeVertex in outlineVertex.ToShapeVertex(preVertex.EndPointX, preVertex.EndPointY, nextVertex.StartPointX, nextVertex.StartPointY, outlineVertex.Width))
					{
						// 長さのない円弧は除外
						if (!(shapeVertex is ArcVertexData) || this.Vertices.Count == 1 || shapeVertex.StartPointX != shapeVertex.EndPointX || shapeVertex.StartPointY != shapeVertex.EndPointY)
						{
							vertices.Add(shapeVertex);
						}
					}
				}
				else
				{
					// Arc vertices pass through unchanged, as do point vertices with no arc radius
					// when the outline width is zero or less.
					vertices.Add(vertex);
				}
			}

			// An arc vertex is split through its own ToObjects: Arc items become one ArcPathVertex
			// each, and any other item adds a LinePathVertex at its start and another at its end.
			// A point vertex adds one line vertex at its point.
			foreach (AbstractVertexData vertexData in vertices)
			{
				if (vertexData is ArcVertexData arcVertexData)
				{
					foreach (AbstractData item in arcVertexData.ToObjects())
					{
						if (item.ItemType == Renrano.Type.PCBItemType.Arc)
						{
							polygon.PathVertexes.Add(
								new Renrano.Data.PCB.ArcPathVertex(
									item.SharedPointX,
									item.SharedPointY,
									item.SharedRadius,
									item.SharedStartPointX,
									item.SharedStartPointY,
									item.SharedEndPointX,
									item.SharedEndPointY,
									item.SharedIsClockwise));
						}
						else
						{
							polygon.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(item.SharedStartPointX, item.SharedStartPointY));
							polygon.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(item.SharedEndPointX, item.SharedEndPointY));
						}
					}
				}
				else
				{
					PointVertexData pointVertex = vertexData as PointVertexData;
					Renrano.Data.PCB.LinePathVertex linePathVertex = new Renrano.Data.PCB.LinePathVertex(pointVertex.PointX, pointVertex.PointY);
					polygon.PathVertexes.Add(linePathVertex);
				}
			}

			// 頂点同士が交差する場合
			if (Renrano.Command.PCB.DetailCommand.PathVertexLogic.IsHitAllVertexes(polygon.PathVertexes.ToList(), false) != null)
			{
				// ポリゴンのクリアランス領域
				Vectors parentVector = polygon.GetClearanceVectors();

				// 分割情報の生成
				List<IVectors> vectorss = new List<IVectors> { parentVector };
				// When the path crosses itself, its clearance outline goes through MergeVectors,
				// and each returned Vectors becomes a separate polygon below.
				List<Vectors> divides = Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(vectorss, false);

				// With no regions, the crossing path is kept as one polygon and handled like the
				// non-crossing case at the end.
				if (divides == null || !divides.Any())
				{
					// 返却用コレクションの生成
					List<AbstractData> result = new List<AbstractData>
					{
						polygon
					};

					foreach (OpenShapeData openShape in OpenShape)
					{
						List<AbstractData> openShapeData = openShape.ToObjects();
						polygon.SharedInnerObjects.AddRange(openShapeData);
					}

					return result;
				}

				// The crossing path is cleared because this polygon is the template cloned for
				// every piece.
				polygon.PathVertexes.Clear();

				// 格納用コレクション
				Dictionary<Vectors, AbstractData> dictionaties = new Dictionary<Vectors, AbstractData>();

				foreach (OpenShapeData openShape in OpenShape)
				{
					List<AbstractData> innerObjects = openShape.ToObjects();

					foreach (AbstractData data in innerObjects)
					{
						// クリアランス領域を示すVectors
						Vectors dataVectors = data.GetClearanceVectors(data.SharedLayer);
						// Objects are keyed by their clearance outline, so a key that compares
						// equal to an earlier one replaces that object.
						dictionaties[dataVectors] = data;
					}
				}

				// 分割情報ポリゴン情報の生成
				List<AbstractData> add = new List<AbstractData>();
				// A region whose path conversion is null or empty is skipped. Only the pieces are
				// returned, never the original polygon, so the list is empty if every region is
				// skipped. An open-shape object is attached to each piece for which
				// GetHitOrContainsAny gives a result, so it can appear in several pieces.
				foreach (Vectors divide in divides)
				{
					List<AbstractPathVertex> pathVertexes = divide.ToPathVertex(true);
					if (pathVertexes != null && pathVertexes.Any())
					{
						// 部分的なポリゴン情報の生成
						Polygon dividePoly = polygon.Clone(true) as Polygon;
						dividePoly.SharedPathVertexes.AddRange(pathVertexes);
						add.Add(dividePoly);

						foreach (Vectors vectors in dictionaties.Keys)
						{
							if (Vectors.GetHitOrContainsAny(divide, vectors, false) != null)
							{
								dividePoly.SharedInnerObjects.Add(dictionaties[vectors]);
							}
						}
					}
				}

				return add;
			}

			// Without a crossing, every open-shape object is attached to the one polygon.
			foreach (OpenShapeData openShape in OpenShape)
			{
				List<AbstractData> openShapeData = openShape.ToObjects();
				polygon.SharedInnerObjects.AddRange(openShapeData);
			}
			
			// 返却用コレクションの生成
			return new List<AbstractData>()
			{
				polygon
			};
		}

		/// <summary>
		/// クローンを作成
		/// </summary>
		/// <returns>クローン情報</returns>
		public virtual SurfaceData Clone()
		{
			// The copy shares the Vertices and OpenShape collections with the original. The vertex
			// trimming and arc info that ToObjects writes through either object therefore show in
			// both.
			return (SurfaceData)this.MemberwiseClone();
		}
		#endregion
	}
}
