/*
 * Builds one library record from a parsed command node and later turns it into output objects.
 * SetDatas reads the node's properties. The second property gives the starting name. Every other
 * property is routed by its type name to the shared command table or to ToConvertData, and the
 * results are stored on Name, EdifLevel, Technology or CellList. Results of the wrong type are
 * reported to CommandCheck and not thrown. ToObjects then registers the library by name in the
 * shared CR5000FileHelper, replaces its cell dictionary, and converts the technology and then each
 * cell inside nested helper sections that expose the current library and cell name. ToObjects sees
 * only the cells SetDatas has added.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "LibraryData")]
    public class LibraryData : AbstractParsecData
    {
        #region プロパティ

        [DataMember]
        public NameData Name
        {
            get { return this.name; }
            // Change notifications are skipped only when a non-null current name equals the new
            // value. While the field is null, the comparison is bypassed and both notifications
            // always fire.
            set
            {
                if (this.name != null)
                {
                    if (this.name.Equals(value)) return;
                }
                this.OnBeforePropertyChanged("Name", this);
                this.name = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMember]
        public int EdifLevel
        {
            get { return this.edifLevel; }
            set
            {
                // Int equality: assigning the same number raises no notifications.
                if (this.edifLevel.Equals(value)) return;
                this.OnBeforePropertyChanged("EdifLevel", this);
                this.edifLevel = value;
                this.OnAfterPropertyChanged("EdifLevel", this);
            }
        }

        [DataMember]
        public TechnologyData Technology
        {
            get { return this.technology; }
            set
            {
                if (this.technology != null)
                {
                    if (this.technology.Equals(value)) return;
                }
                this.OnBeforePropertyChanged("Technology", this);
                this.technology = value;
                this.OnAfterPropertyChanged("Technology", this);
            }
        }

        [DataMember]
        public ObservableCollection<CellData> CellList
        {
            get { return this.cellList; }
            set
            {
                if (this.cellList != null)
                {
                    // ObservableCollection does not override Equals, so this is a reference
                    // comparison. A different collection with the same cells still replaces the
                    // list.
                    if (this.cellList.Equals(value)) return;
                }
                this.OnBeforePropertyChanged("CellList", this);
                this.cellList = value;
                this.OnAfterPropertyChanged("CellList", this);
            }
        }

        #endregion プロパティ

        #region メンバフィールド

        private NameData name;

        private int edifLevel;

        private TechnologyData technology;

        /// <summary>
        /// Cells in the order they were read. Appended by SetDatas, walked in that order by
        /// ToObjects.
        /// </summary>
        private ObservableCollection<CellData> cellList;

        #endregion メンバフィールド

        #region メンバ関数

        /// <summary>
        /// パーサデータからクラスフィールドにデータを設定する
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // The name is read from index 1, so a node with fewer than two properties is reported
            // as a whole to CommandCheck and nothing is set.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    // The raw text is used as both SystemName and Value.
                    this.Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }

                // 項目名ごとのSet処理
                foreach (var property in data.Propertys)
                {
                    switch (property.GetTypeName())
                    {
                        // 最初のライブラリ名定義以外
                        case var t when t == data.GetTypeName():
                            break;

                        case ParsecDefine.Command_Library:
                            {
                                // A NameData result replaces the name only when its SystemName is
                                // non-empty. An empty one is silently ignored, and any other
                                // result type is reported.
                                if (ParsecData.Commands[property.GetTypeName()].Excecute(property, data.GetTypeName()) is NameData obj)
                                {
                                    if (!string.IsNullOrEmpty(obj.SystemName))
                                    {
                                        this.Name = obj;
                                    }
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                                break;
                            }
                        case ParsecDefine.Command_Cell:
                            {
                                // Cell entries are converted to cells and added to CellList.
                                if (ParsecData.Commands[property.GetTypeName()].Excecute(property, data.GetTypeName()) is CellData obj)
                                {
                                    // Appended without a duplicate check, so a repeated cell name
                                    // yields two entries.
                                    this.CellList.Add(obj);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                                break;
                            }
                        case ParsecDefine.Command_Edif_level:
                            {
                                // Non-numeric text is ignored without an error report, leaving the
                                // previous value (0 after construction).
                                if (int.TryParse(property.Data, out var obj))
                                {
                                    this.EdifLevel = obj;
                                }
                                break;
                            }
                        case ParsecDefine.Command_Technology:
                            {
                                if (ParsecData.Commands[property.GetTypeName()].Excecute(property, data.GetTypeName()) is TechnologyData obj)
                                {
                                    this.Technology = obj;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                                break;
                            }

                        // セルリスト格納前にライブラリ名定義を読む可能性がある
                        default:
                            {
                                // Skips the bare name entry. For properties [head, "LIB1", …], the
                                // property with Data "LIB1" matches Name.SystemName and is not
                                // treated as a cell. Name is non-null here because the constructor
                                // sets it.
                                if (!string.IsNullOrEmpty(this.Name.SystemName) && this.Name.SystemName == property.Data) break;
                                CellData cellObj;
                                // One property can yield several objects. Each CellData is added
                                // and each other object is reported separately, so one property
                                // can log several errors.
                                foreach (var obj in property.ToConvertData(data.GetTypeName()))
                                {
                                    if ((cellObj = obj as CellData) != null)
                                    {
                                        this.CellList.Add(cellObj);
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                    }
                                }

                                break;
                            }
                    }
                }
            }
            else
            {
                //お試しでライブラリ定義のエラー
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// QComponentに変換する
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            //ライブラリのデータをリストに格納
            if (!string.IsNullOrEmpty(Name.SystemName) && !CR5000FileHelper.Instance.LibraryList.ContainsKey(Name.SystemName))
            {
                // Only the first library with a given name is registered. A later one with the
                // same name is still converted but is not what name lookups return.
                CR5000FileHelper.Instance.LibraryList[Name.SystemName] = this;
            }

            List<AbstractData> libraryDataObjects = new List<AbstractData>();
            // Technology objects come first in the result, ahead of all cell objects.
            libraryDataObjects.AddRange(Technology.ToObjects());

            // Replaced on every call, so cells gathered for an earlier library are no longer in
            // the helper's dictionary.
            CR5000FileHelper.Instance.Cells = new Dictionary<string, CellData>();

            // Exposes this library as the helper's current library for the whole cell loop.
            // LibraryRefData.GetLibrary falls back to that state when its name is not registered.
            using (CR5000FileHelper.Instance.CreateSection_CurrentLibraryData(this))
            {
                foreach (var cell in CellList)
                {
                    // Each cell is converted inside a section carrying its name string, so code
                    // reached from cell.ToObjects can read the current cell name.
                    using (CR5000FileHelper.Instance.CreateSection_CurrentCellName(cell.Name.GetNameString()))
                    {
                        //ポートの位置Xの処理
                        cell.SetPortProperty();
                        libraryDataObjects.AddRange(cell.ToObjects());
                    }
                }
            }

            return libraryDataObjects;
        }

        /// <summary>
        /// Sets non-null defaults so SetDatas can call CellList.Add and read Name.SystemName
        /// without null checks. Only the after-change notification is raised for each.
        /// </summary>
        public LibraryData()
        {
            this.cellList = new ObservableCollection<CellData>();
            this.OnAfterPropertyChanged("CellList", this);
            this.technology = new TechnologyData();
            this.OnAfterPropertyChanged("Technology", this);
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        #region ICloneable メンバ

        /// <summary>
        /// クローンを生成します。
        /// </summary>
        /// <returns>生成されたクローン</returns>
        public virtual LibraryData Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same CellList, Technology and Name
            // instances with the original.
            return (LibraryData)this.MemberwiseClone();
        }

        #endregion ICloneable メンバ

        #endregion メンバ関数
    }
}
