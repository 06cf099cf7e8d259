/*
 * Holds the root of a parsed CR-5000 technology file: a header and a list of technology entries.
 * SetDatas converts each child, replacing the header and appending technologies, and reports
 * anything else as an error. ToObjects returns an empty list and CreateLayerList does nothing, so
 * this data yields no board objects or layers by itself.
 */
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000のテクノロジー情報
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "TcfData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class TcfData : AbstractParsecData
    {
        private System.Collections.ObjectModel.ObservableCollection<TechnologyData> _container;

        private HeaderData _header;

        /// <summary>
        /// Both parts start non-null, so SetDatas can append and readers get a header even when the
        /// file has none.
        /// </summary>
        public TcfData() : base()
        {
            this._container = new System.Collections.ObjectModel.ObservableCollection<TechnologyData>();
            this.OnAfterPropertyChanged(nameof(TechnologContainer), this);
            this._header = new HeaderData();
            this.OnAfterPropertyChanged(nameof(TcfHeader), this);
        }

        /// <summary>
        /// ヘッダー情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public HeaderData TcfHeader
        {
            get => this._header;
            set
            {
                // A null current value is always replaced. Otherwise an equal value skips the swap
                // and the notifications.
                if ((this._header is null) || (!this._header.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(TcfHeader), this);
                    this._header = value;
                    this.OnAfterPropertyChanged(nameof(TcfHeader), this);
                }
            }
        }

        /// <summary>
        /// テクノロジ情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.ObjectModel.ObservableCollection<TechnologyData> TechnologContainer
        {
            get => this._container;
            set
            {
                if ((this._container is null) || (!this._container.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(TechnologContainer), this);
                    this._container = value;
                    this.OnAfterPropertyChanged(nameof(TechnologContainer), this);
                }
            }
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public virtual TcfData Clone()
        {
            // This is a shallow copy, so the header and technology list are shared with the
            // original.
            return this.MemberwiseClone() as TcfData;
        }

        /// <summary>
        /// 解析後のデータから値をセットする
        /// </summary>
        /// <param name="data">解析後のデータ</param>
        public void SetDatas(ParsecData data)
        {
            // There is no minimum property count. An empty list leaves the defaults unchanged,
            // while a null list is reported.
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    // Children with the node's own type name are skipped.
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        var converts = item.ToConvertData(data.GetTypeName());
                        foreach (var convert in converts)
                        {
                            // The last converted header wins.
                            if (convert is HeaderData)
                            {
                                this.TcfHeader = convert as HeaderData;
                            }
                            else if (convert is TechnologyData)
                            {
                                // Technologies are appended in child order, so repeated SetDatas
                                // calls accumulate them.
                                this.TechnologContainer.Add(convert as TechnologyData);
                            }
                            else
                            {
                                // Unrecognised results are reported against the child, with this
                                // node's type name as parent.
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

        /// <summary>
        /// CR-5000の情報をRenranoで表示できるデータに変換する
        /// </summary>
        /// <returns>変換されたデータのリスト</returns>
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // No display objects are produced from this data.
            return new System.Collections.Generic.List<AbstractData>();
        }

        public override void CreateLayerList()
        {
        }
    }
}
