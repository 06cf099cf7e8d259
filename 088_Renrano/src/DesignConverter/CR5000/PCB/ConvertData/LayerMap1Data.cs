/*
 * Holds one layer map entry: a footprint layer reference and a list of board layer references,
 * filled by SetDatas from the converted children of a parsed node. Each property setter raises
 * before and after change notifications around the swap. ToObjects returns an empty list and
 * CreateLayerList does nothing, so this entry produces no output objects or layers by itself.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000中のレイヤー情報データ
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "LayerMap1Data", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class LayerMap1Data : AbstractParsecData
    {
        private System.Collections.ObjectModel.ObservableCollection<AbstractLayerRefData> _materials;

        private FootLayerRefData _soldermasks;

        /// <summary>
        /// Both members start non-null so that SetDatas can add to the list at once. The
        /// constructor raises only after-change notifications.
        /// </summary>
        public LayerMap1Data() : base()
        {
            this._materials = new System.Collections.ObjectModel.ObservableCollection<AbstractLayerRefData>();
            this.OnAfterPropertyChanged(nameof(BoardLayerRefs), this);
            this._soldermasks = new FootLayerRefData();
            this.OnAfterPropertyChanged(nameof(FootprintLayerRef), this);
        }

        /// <summary>
        /// フットプリント情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public FootLayerRefData FootprintLayerRef
        {
            get => this._soldermasks;
            set
            {
                // A null current value is always replaced. Otherwise the swap and both
                // notifications are skipped when the current value Equals the new one.
                if ((this._soldermasks is null) || (!this._soldermasks.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(FootprintLayerRef), this);
                    this._soldermasks = value;
                    this.OnAfterPropertyChanged(nameof(FootprintLayerRef), this);
                }
            }
        }

        /// <summary>
        /// 基板レイヤーの参照情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.ObjectModel.ObservableCollection<AbstractLayerRefData> BoardLayerRefs
        {
            get => this._materials;
            set
            {
                if ((this._materials is null) || (!this._materials.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(BoardLayerRefs), this);
                    this._materials = value;
                    this.OnAfterPropertyChanged(nameof(BoardLayerRefs), this);
                }
            }
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public virtual LayerMap1Data Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the same collection and footprint
            // reference with this instance.
            return this.MemberwiseClone() as LayerMap1Data;
        }

        /// <summary>
        /// 解析後のデータから値をセットする
        /// </summary>
        /// <param name="data">解析後のデータ</param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // A node with one property or fewer is reported as an error and nothing is read.
                if (data.Propertys.Count > 1)
                {
                    foreach (var item in data.Propertys)
                    {
                        // Children with the node's own type name are skipped.
                        if (item.GetTypeName() != data.GetTypeName())
                        {
                            // One child may convert into several objects, and each is sorted by
                            // type below.
                            var converts = item.ToConvertData(data.GetTypeName());
                            foreach (var convert in converts)
                            {
                                // This test comes before AbstractLayerRefData, so footprint data
                                // goes to FootprintLayerRef. A later footprint entry replaces an
                                // earlier one.
                                if (convert is FootLayerRefData)
                                {
                                    this.FootprintLayerRef = convert as FootLayerRefData;
                                }
                                else if (convert is AbstractLayerRefData)
                                {
                                    // This appends, so calling SetDatas twice on one instance
                                    // accumulates entries.
                                    this.BoardLayerRefs.Add(convert as AbstractLayerRefData);
                                }
                                else
                                {
                                    // Unrecognised results are reported against the child, with
                                    // this node's type name as parent.
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
                else
                {
                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// CR-5000の情報をRenranoで表示できるデータに変換する
        /// </summary>
        /// <returns>変換されたデータのリスト</returns>
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            return new System.Collections.Generic.List<AbstractData>();
        }

        public override void CreateLayerList()
        {
        }
    }
}
