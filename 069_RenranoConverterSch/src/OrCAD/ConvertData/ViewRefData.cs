/*
 * Holds a reference to a view inside a cell. SetDatas reads the view name and an optional cellRef
 * entry. GetView resolves them by asking the CellRefData for its cell and searching that cell's
 * views, then falls back to the global view table of OrCADFileHelper.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
	/// <summary>
	/// Cell内ViewのName
	/// </summary>
	[DataContract(Name = "ViewRefData")]
	public class ViewRefData : AbstractParsecData
	{
		/// <summary>
		/// ビュー名
		/// </summary>
		private string viewName;
		/// <summary>
		/// セル名
		/// </summary>
		private CellRefData cellName;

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
				// With fewer than two entries there is no name token, so the node is reported as
				// an error with an empty parent type and nothing is set.
				return;
			}

			if(data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
			{
				// 自分を見つけたら登録
				ViewName = data.Propertys[1].Data;
			}

			// プロパティ解析
			foreach(ParsecData ppd in data.Propertys)
			{
				string type = ppd.GetTypeName();
				// Skips the head entry and the name token from index 1, along with any child whose
				// text equals the view name.
				if(type == data.GetTypeName() || ViewName == ppd.Data)
				{
					continue;
				}

				// Only cellRef is accepted and other children are reported as errors; with several
				// cellRef entries the last valid one wins.
				if(string.Equals(type, "cellRef"))
				{
					CellRefData crd = ParsecData.Commands[type].Excecute(ppd, data.GetTypeName()) as CellRefData;
					if(crd != null)
					{
						CellName = crd;
					}
					else
					{
						// エラーコマンド登録
						CommandCheck.Instance.SetErrorCommand(ppd, data.GetTypeName());
					}
				}
				else
				{
					// エラーコマンド登録
					CommandCheck.Instance.SetErrorCommand(ppd, data.GetTypeName());
				}
			}
		}

		/// <summary>
		/// エディタ内のパーツに変換します
		/// </summary>
		/// <returns>エディタ内のパーツリスト</returns>
		public override List<AbstractData> ToObjects()
		{
			return new List<AbstractData>();
		}

		/// <summary>
		/// 対象ビューデータを取得します
		/// </summary>
		/// <returns>ビューデータ</returns>
		public ViewData GetView()
		{
			// Lookup order is a view with matching SystemName in the resolved cell, then the
			// global view table keyed by ViewName, else null. If the cell cannot be resolved, the
			// search goes straight to the global table.
			CellData c = CellName.GetCell();
			if(c != null)
			{
				foreach(ViewData vd in c.ViewList)
				{
					if(vd.Name.SystemName == ViewName)
					{
						return vd;
					}
				}
			}

			// An empty or null name never reaches the global table.
			if(!string.IsNullOrEmpty(ViewName))
			{
				if(OrCADFileHelper.Instance.Views.ContainsKey(ViewName))
				{
					return OrCADFileHelper.Instance.Views[ViewName];
				}
			}

			return null;
		}

		/// <summary>
		/// 対象セルデータを取得します
		/// </summary>
		/// <returns>セルデータ</returns>
		public CellData GetCell()
		{
			return CellName.GetCell();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ViewRefData()
		{
			// A default CellRefData lets GetView and GetCell call into CellName even when no
			// cellRef entry was parsed.
			cellName = new CellRefData();
			OnAfterPropertyChanged("CellName", this);
		}

		/// <summary>
		/// ビュー名
		/// </summary>
		[DataMember()]
		public string ViewName
		{
			get
			{
				return this.viewName;
			}
			set
			{
				if((this.viewName == null) || (this.viewName.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("ViewName", this);
					this.viewName = value;
					this.OnAfterPropertyChanged("ViewName", this);
				}
			}
		}
		/// <summary>
		/// セル名
		/// </summary>
		[DataMember()]
		public CellRefData CellName
		{
			get
			{
				return this.cellName;
			}
			set
			{
				if((this.cellName == null) || (this.cellName.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("CellName", this);
					this.cellName = value;
					this.OnAfterPropertyChanged("CellName", this);
				}
			}
		}

		/// <summary>
		/// シャローコピーを作成します
		/// </summary>
		/// <returns>コピーしたオブジェクト</returns>
		public virtual ViewRefData Clone()
		{
			// Shallow: the copy shares the original's CellRefData instance.
			return (ViewRefData)MemberwiseClone();
		}
	}
}
