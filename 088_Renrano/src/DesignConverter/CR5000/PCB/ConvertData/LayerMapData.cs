/*
 * Holds a layer map: a type number stored as text and a list of LayerMap1Data entries. SetDatas
 * reads the type from the second parsed property and converts every other child into entries,
 * reporting anything else as an error. Setters raise before and after notifications only on
 * change. ToObjects returns an empty list and CreateLayerList does nothing.
 */
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000中のレイヤー情報データ
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "LayerMapData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class LayerMapData : AbstractParsecData
    {
        private System.Collections.ObjectModel.ObservableCollection<LayerMap1Data> _layermapone;

        private string _layermaptype;

        /// <summary>
        /// The entry list starts empty and non-null so that SetDatas can add to it. LayerMapType
        /// stays null until SetDatas reads it.
        /// </summary>
        public LayerMapData() : base()
        {
            this._layermapone = new System.Collections.ObjectModel.ObservableCollection<LayerMap1Data>();
            this.OnAfterPropertyChanged(nameof(LayerMap1), this);
        }

        /// <summary>
        /// レイヤーマップの種類
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LayerMapType
        {
            get => this._layermaptype;
            set
            {
                // A null current value is always replaced. Otherwise an equal value skips the swap
                // and the notifications.
                if ((this._layermaptype is null) || (!this._layermaptype.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(LayerMapType), this);
                    this._layermaptype = value;
                    this.OnAfterPropertyChanged(nameof(LayerMapType), this);
                }
            }
        }

        /// <summary>
        /// 1層目の情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.ObjectModel.ObservableCollection<LayerMap1Data> LayerMap1
        {
            get => this._layermapone;
            set
            {
                if ((this._layermapone is null) || (!this._layermapone.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(LayerMap1), this);
                    this._layermapone = value;
                    this.OnAfterPropertyChanged(nameof(LayerMap1), this);
                }
            }
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public virtual LayerMapData Clone()
        {
            // This is a shallow copy, so the LayerMap1 collection is shared with the original.
            return this.MemberwiseClone() as LayerMapData;
        }

        /// <summary>
        /// 解析後のデータから値をセットする
        /// </summary>
        /// <param name="data">解析後のデータ</param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // With fewer than two properties the type cannot be read, so the node is reported
                // and LayerMapType stays as it was.
                if (data.Propertys.Count > 1)
                {
                    // The second property's text goes through ToInteger and back to a string, so
                    // the stored type is the integer's text form rather than the raw parsed text.
                    this.LayerMapType = data.Propertys[1].Data.ToInteger().ToString();

                    foreach (var item in data.Propertys)
                    {
                        // This is a reference comparison, so only the element already read as the
                        // type is skipped, not other elements equal to it.
                        if (item != data.Propertys[1])
                        {
                            // Children with the node's own type name are skipped as well.
                            if (item.GetTypeName() != data.GetTypeName())
                            {
                                var converts = item.ToConvertData(data.GetTypeName());
                                foreach (var convert in converts)
                                {
                                    if (convert is LayerMap1Data)
                                    {
                                        // Entries are appended in child order.
                                        this.LayerMap1.Add(convert as LayerMap1Data);
                                    }
                                    else
                                    {
                                        // Any other converted result is reported against the
                                        // child, with this node's type name.
                                        DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                    }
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
