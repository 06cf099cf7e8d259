/*
 * Gathers the pads, padstacks, padstack groups, footprints and common table parsed from one
 * footprint-container node and turns them into a flat list of converted objects. SetDatas sends a
 * child straight to its registered command when one exists, which yields the common table. When no
 * command exists, it converts that child's own children and sorts the results into the typed
 * collections by runtime type. ToObjects works in a fixed order: publish the dimension table,
 * convert pads and padstacks, convert footprints, then renumber every object's ID. FtfData sets
 * FtfHeader before calling ToObjects.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// フットプリント情報コンテナクラス
    /// </summary>
    [DataContract(Namespace = "http://schema.designconverter.example/2011/qconv", Name = "FootprintContainerData")]
    public class FootprintContainerData : AbstractParsecData
    {
        #region private変数

        /// <summary>
        /// Ftfファイルヘッダー情報
        /// </summary>
        private HeaderData _FtfHeader;

        /// <summary>
        /// フットプリント情報コンテナタグに含まれる共通テーブル情報
        /// </summary>
        private FootContainerCommonTableData _FootContainerCommonTable;

        /// <summary>
        /// 全パッドスタックグループ情報保持
        /// </summary>
        private ObservableCollection<PadstackGroupData> _PadstackGroups;

        /// <summary>
        /// 全パッド情報保持
        /// </summary>
        private ObservableCollection<PadData> _Pads;

        /// <summary>
        /// 全パッドスタック情報保持
        /// </summary>
        private ObservableCollection<PadStackData> _Padstacks;

        /// <summary>
        /// 全フットプリント情報保持
        /// </summary>
        private ObservableCollection<FootprintData> _Footprints;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// ParsecDataからConvertDataへ変換する公開メソッド
        /// </summary>
        /// <param name="data">解析済みデータ</param>
        /// <returns></returns>
        public void SetDatas(ParsecData data)
        {
            // A childless node is reported whole to CommandCheck with an empty context, and
            // nothing is stored.
            if (data.Propertys != null)
            {
                //処理順序を考慮して別々ループで回す
                foreach (var item in data.Propertys)
                {
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        // A child with its own command is converted directly; only a
                        // FootContainerCommonTableData result is accepted, and it replaces the
                        // current common table.
                        if (ParsecData.Commands.ContainsKey(item.GetTypeName()))
                        {
                            //単体で変換できるものはここで変換
                            var temp = ParsecData.Commands[item.GetTypeName()].Excecute(item, data.GetTypeName());
                            if (temp is FootContainerCommonTableData)
                            {
                                FootContainerCommonTable = temp as FootContainerCommonTableData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else
                        {
                            //単体で変換できないものは子要素を引数に渡す
                            foreach (var item2 in item.Propertys)
                            {
                                // Grandchildren are converted with the child's type name as
                                // context, so a child without its own command acts only as a
                                // wrapper; grandchildren repeating the child's type name are
                                // skipped.
                                if (item2.GetTypeName() != item.GetTypeName())
                                {
                                    if (ParsecData.Commands.ContainsKey(item2.GetTypeName()))
                                    {
                                        // Results are appended by runtime type, so each collection
                                        // keeps the file's order and duplicates are all kept.
                                        var temp = ParsecData.Commands[item2.GetTypeName()].Excecute(item2, item.GetTypeName());
                                        if (temp is PadstackGroupData)
                                        {
                                            PadstackGroups.Add(temp as PadstackGroupData);
                                        }
                                        else if(temp is PadData)
                                        {
                                            Pads.Add(temp as PadData);
                                        }
                                        else if (temp is PadStackData)
                                        {
                                            Padstacks.Add(temp as PadStackData);
                                        }
                                        else if (temp is FootprintData)
                                        {
                                            Footprints.Add(temp as FootprintData);
                                        }
                                        else
                                        {
                                            // The error is recorded against the wrapping child
                                            // item, with the container's type name as context.
                                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                        }
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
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
        /// フットプリント情報コンテナBクラスをフットプリント情報リストに変換する
        /// </summary>
        /// <returns>フットプリント情報リスト</returns>
        public override List<AbstractData> ToObjects()
        {
            #region 各データボックスをロード

            // Must come first: the dimension table is published to ParamDatas before any of the
            // pad, padstack or footprint conversions below run.
            var fptable = FootContainerCommonTable;
            fptable.ToDimensionParameters();

            #endregion

            #region フットプリント生成

            // Pads and then padstacks are converted before any footprint; none of their output is
            // added to the returned list here.
            foreach (var item in Pads)
            {
                item.ToPad();
                item.ToCutout();
            }

            foreach (var item in Padstacks)
            {
                item.ToPadstack();
            }

            // Each footprint can contribute several objects, so tempfoot grows by the length of
            // every footprint's list.
            var tempfoot = new List<AbstractData>();
            foreach (var item in Footprints)
            {
                // After each footprint, ConvertedFootprintCount is set to the running total of
                // collected objects, which equals the number of footprints only when each
                // footprint yields exactly one object.
                tempfoot.AddRange(item.ToObjects());
                //フットプリントカウントに使用
                EnvDatas.ConvertEnviroment.ConvertedFootprintCount = tempfoot.Count;
            }

            #endregion

            #region フラット領域へのメンバー連番付与(一定にしないとSaveがおかしくなる)
            
            // IDs are assigned only after all footprints are converted, so the numbering follows
            // the final order of the list.
            MemberNumberSetting(tempfoot);
            
            #endregion

            return tempfoot;
        }

        #endregion

        #region privateメソッド

        //フラット領域へのメンバー連番付与(一定にしないとSaveがおかしくなる)
        private int count = 1;
        /// <summary>
        /// Numbers objects depth first: each footprint restarts at 1 and its shared inner objects
        /// continue the sequence. Example: footprint F with inner objects A and B, then footprint G
        /// with inner object C, gives F=1, A=2, B=3, G=1, C=2. Because count is a field, items met
        /// before the first footprint continue from whatever value the previous call left.
        /// </summary>
        private void MemberNumberSetting(IEnumerable<AbstractData> collection)
        {
            foreach (var data in collection)
            {
                // Only footprint items reset the counter; any other top-level object keeps
                // numbering on from the previous footprint's members.
                if (data.ItemType == Renrano.Type.PCBItemType.FootPrint)
                {
                    count = 1;
                }
                data.ID = count;
                count++;

                // Objects without shared inner objects are leaves, so recursion stops there.
                if (data.SharedInnerObjects == null) continue;

                MemberNumberSetting(data.SharedInnerObjects.Objects);
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FootprintContainerData()
        {
            // Every collection and the common table start non-null, so SetDatas can Add to them
            // and ToObjects can iterate them without null checks; fields are set directly, so only
            // the after-change notification is raised for each.
            this._Footprints = new ObservableCollection<FootprintData>();
            OnAfterPropertyChanged("Footprints", this);
            this._Padstacks = new ObservableCollection<PadStackData>(); 
            OnAfterPropertyChanged("Padstacks", this);
            this._Pads = new ObservableCollection<PadData>(); 
            OnAfterPropertyChanged("Pads", this);
            this._PadstackGroups = new ObservableCollection<PadstackGroupData>();
            OnAfterPropertyChanged("PadstackGroups", this);
            this._FootContainerCommonTable = new FootContainerCommonTableData(); 
            OnAfterPropertyChanged("FootContainerCommonTable", this);
            this._FtfHeader = new HeaderData(); 
            OnAfterPropertyChanged("FtfHeader", this);
        }

        #region プロパティ
        /// <summary>
        /// Ftfファイルヘッダー情報
        /// </summary>
        [DataMember]
        public HeaderData FtfHeader
        {
            get { return this._FtfHeader; }
            set
            {
                // Setters in this class share one pattern: notifications and assignment happen
                // only when the stored value is null or not Equals to the new one. For the
                // collections Equals is reference equality, so assigning a different collection
                // with the same contents still replaces it.
                if (this._FtfHeader == null || !this._FtfHeader.Equals(value))
                {
                    OnBeforePropertyChanged("FtfHeader", this);
                    this._FtfHeader = value;
                    OnAfterPropertyChanged("FtfHeader", this);
                }
            }
        }

        /// <summary>
        /// フットプリント情報コンテナタグに含まれる共通テーブル情報
        /// </summary>
        [DataMember]
        public FootContainerCommonTableData FootContainerCommonTable
        {
            get { return this._FootContainerCommonTable; }
            set
            {
                if (this._FootContainerCommonTable == null || !this._FootContainerCommonTable.Equals(value))
                {
                    OnBeforePropertyChanged("FootContainerCommonTable", this);
                    this._FootContainerCommonTable = value;
                    OnAfterPropertyChanged("FootContainerCommonTable", this);
                }
            }
        }

        /// <summary>
        /// 全パッドスタックグループ情報保持
        /// </summary>
        [DataMember]
        public ObservableCollection<PadstackGroupData> PadstackGroups
        {
            get { return this._PadstackGroups; }
            set
            {
                if (this._PadstackGroups == null || !this._PadstackGroups.Equals(value))
                {
                    OnBeforePropertyChanged("PadstackGroups", this);
                    this._PadstackGroups = value;
                    OnAfterPropertyChanged("PadstackGroups", this);
                }
            }
        }

        /// <summary>
        /// 全パッド情報保持
        /// </summary>
        [DataMember]
        public ObservableCollection<PadData> Pads
        {
            get { return this._Pads; }
            set
            {
                if (this._Pads == null || !this._Pads.Equals(value))
                {
                    OnBeforePropertyChanged("Pads", this);
                    this._Pads = value;
                    OnAfterPropertyChanged("Pads", this);
                }
            }
        }

        /// <summary>
        /// 全パッドスタック情報保持
        /// </summary>
        [DataMember]
        public ObservableCollection<PadStackData> Padstacks
        {
            get { return this._Padstacks; }
            set
            {
                if (this._Padstacks == null || !this._Padstacks.Equals(value))
                {
                    OnBeforePropertyChanged("Padstacks", this);
                    this._Padstacks = value;
                    OnAfterPropertyChanged("Padstacks", this);
                }
            }
        }

        /// <summary>
        /// 全フットプリント情報保持
        /// </summary>
        [DataMember]
        public ObservableCollection<FootprintData> Footprints
        {
            get { return this._Footprints; }
            set
            {
                if (this._Footprints == null || !this._Footprints.Equals(value))
                {
                    OnBeforePropertyChanged("Footprints", this);
                    this._Footprints = value;
                    OnAfterPropertyChanged("Footprints", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// クローンを作成する公開メソッド
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public virtual FootprintContainerData Clone()
        {
            // Shallow copy: the clone shares the same collections, header and common table with
            // this instance, so adding to one clone's Pads changes the other's too.
            return (FootprintContainerData)MemberwiseClone();
        }
    }
}
