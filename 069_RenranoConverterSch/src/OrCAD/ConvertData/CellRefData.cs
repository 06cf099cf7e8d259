/*
 * Holds a reference to a library cell read from OrCAD data. SetDatas takes the cell name and an
 * optional libraryRef entry from a ParsecData node. GetCell then resolves the name to a CellData,
 * looking first in the referenced library and then in the global cell table of OrCADFileHelper.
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
	/// Library内CellのName
	/// </summary>
	[DataContract(Name = "CellRefData")]
	public class CellRefData : AbstractParsecData
	{
		/// <summary>
		/// セル名
		/// </summary>
		private string cellName;
		/// <summary>
		/// ライブラリ名
		/// </summary>
		private LibraryRefData libraryName;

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
				// With fewer than two entries there is no name token after the head, so the whole
				// node is reported as an error with an empty parent type and nothing is set.
				return;
			}

			if(data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
			{
				// 自分を見つけたら登録
				CellName = data.Propertys[1].Data;
			}

			// プロパティ解析
			foreach(ParsecData ppd in data.Propertys)
			{
				string type = ppd.GetTypeName();
				// Skips the head entry, whose type equals the node's own type, and the name token
				// already read from index 1; any other entry whose text equals the cell name is
				// skipped too.
				if(type == data.GetTypeName() || CellName == ppd.Data)
				{
					continue;
				}

				// Only libraryRef is accepted and every other child is reported as an error; with
				// several libraryRef entries the last valid one wins.
				if(string.Equals(type, "libraryRef"))
				{
					LibraryRefData lrd = ParsecData.Commands[type].Excecute(ppd, data.GetTypeName()) as LibraryRefData;
					if(lrd != null)
					{
						LibraryName = lrd;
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
		/// 対象セルデータを取得します
		/// </summary>
		/// <returns>セルデータ</returns>
		public CellData GetCell()
		{
			// Lookup order is a cell with matching SystemName inside the referenced library, then
			// the global cell table keyed by CellName, else null.
			LibraryData l = LibraryName.GetLibrary();
			if(l != null)
			{
				foreach(CellData cd in l.CellList)
				{
					if(cd.Name.SystemName == CellName)
					{
						return cd;
					}
				}
			}

			// An empty or null name never reaches the global table.
			if(!string.IsNullOrEmpty(CellName))
			{
				if(OrCADFileHelper.Instance.Cells.ContainsKey(CellName))
				{
					return OrCADFileHelper.Instance.Cells[CellName];
				}
			}

			return null;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CellRefData()
		{
			// A default LibraryRefData gives GetCell an object to call even when no libraryRef
			// entry was parsed.
			libraryName = new LibraryRefData();
			OnAfterPropertyChanged("LibraryName", this);
		}

		/// <summary>
		/// セル名
		/// </summary>
		[DataMember()]
		public string CellName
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
		/// ライブラリ名
		/// </summary>
		[DataMember()]
		public LibraryRefData LibraryName
		{
			get
			{
				return this.libraryName;
			}
			set
			{
				if((this.libraryName == null) || (this.libraryName.Equals(value) == false))
				{
					this.OnBeforePropertyChanged("LibraryName", this);
					this.libraryName = value;
					this.OnAfterPropertyChanged("LibraryName", this);
				}
			}
		}

		/// <summary>
		/// シャローコピーを作成します
		/// </summary>
		/// <returns>コピーしたオブジェクト</returns>
		public virtual CellRefData Clone()
		{
			// Shallow: the copy shares the original's LibraryRefData instance.
			return (CellRefData)MemberwiseClone();
		}
	}
}
