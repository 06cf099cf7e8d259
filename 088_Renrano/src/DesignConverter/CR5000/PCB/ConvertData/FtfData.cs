/*
 * Represents one whole parsed Ftf file: its header, its technology entries and its footprint
 * container. SetDatas converts each top-level child through ToConvertData, sorts the results by
 * type, then records the footprint count in the conversion environment. CreateLayerList builds
 * layers from the technologies. ToObjects hands the header to the footprint container and returns
 * that container's converted objects. Both refuse to run unless the header's unit maps to dbunit,
 * throwing NotBDUnitException.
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
    /// Ftfファイルの解析データを保存するクラス
    /// </summary>
    [DataContract(Namespace = "http://schema.designconverter.example/2011/qconv", Name = "FtfData")]
    public class FtfData : AbstractParsecData
    {
        #region private変数

        /// <summary>
        /// Ftfファイルヘッダー(@Ftf)の解析データ
        /// </summary>
        private HeaderData _FtfHeader;

        /// <summary>
        /// 1つのテクノロジー情報を保持する
        /// </summary>
        private ObservableCollection<TechnologyData> _TechnologContainer;

        /// <summary>
        /// フットプリント情報を格納するコンテナクラス
        /// </summary>
        private FootprintContainerData _FootprintContainer;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// ParsecDataからConvertDataへ変換する公開メソッド
        /// </summary>
        /// <param name="data">解析済みデータ</param>
        /// <returns></returns>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                //処理順序を考慮して別々ループで回す
                foreach (var item in data.Propertys)
                {
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        // ToConvertData can yield several objects for one child, and each is
                        // dispatched by its runtime type.
                        var temp = item.ToConvertData(data.GetTypeName());
                        foreach (var item2 in temp)
                        {
                            if (item2 is TechnologyData)
                            {
                                // Technologies accumulate, while a header or footprint container
                                // replaces the previous one, so the last one in the file wins.
                                TechnologContainer.Add(item2 as TechnologyData);
                            }
                            else if (item2 is HeaderData)
                            {
                                FtfHeader = item2 as HeaderData;
                            }
                            else if(item2 is FootprintContainerData)
                            {
                                FootprintContainer = item2 as FootprintContainerData;
                            }
                            else
                            {
                                // Anything else is reported against the child that produced it,
                                // with this node's type name as context.
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                    }
                }

                // Records the footprint total once all children are read; if the file has no
                // container section, this is the default container's empty collection, giving
                // zero.
                EnvDatas.ConvertEnviroment.MaxFootprintCount = this.FootprintContainer.Footprints.Count;
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Ftf解析クラスからRenranoのObjectへ変換します
        /// </summary>
        /// <returns>変換オブジェクトリスト</returns>
        public override List<AbstractData> ToObjects()
        {
            //単位をfunctionで何か所から参照して設定するのは現実的ではないので、
            //FootprintBuilder内で変更
            this.FootprintContainer.FtfHeader = this.FtfHeader;
            // The Unit string stored by HeaderData is parsed back to a UnitType; any unit other
            // than dbunit stops conversion with NotBDUnitException before any footprint is
            // converted, though the header has already been copied into the container.
            if (RenranoDataIO._2010c.BinEnumConverter.UnitType(this.FtfHeader.Unit) != RenranoDataIO._2010c.UnitType.dbunit)
                throw new NotBDUnitException();
            // Only the footprint container's objects are returned; the header and technologies add
            // nothing to the list.
            return this.FootprintContainer.ToObjects();
        }

        /// <summary>
        /// Applies the same unit check as ToObjects, then marks the environment as building
        /// footprint layers, clears EnvDatas, and lets each technology add its layers in collection
        /// order.
        /// </summary>
        public override void CreateLayerList()
        {
            if (RenranoDataIO._2010c.BinEnumConverter.UnitType(this.FtfHeader.Unit) != RenranoDataIO._2010c.UnitType.dbunit)
                throw new NotBDUnitException();
            EnvDatas.IsSetLayers = true;
            EnvDatas.IsFootprint = true;

            EnvDatas.Clear();
            foreach (var item in this.TechnologContainer)
            {
                item.CreateLayerList();
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FtfData()
        {
            // Defaults are non-null so SetDatas can Add technologies and read
            // FootprintContainer.Footprints even when the file lacks those sections.
            this._FootprintContainer = new FootprintContainerData();
            OnAfterPropertyChanged("FootprintContainer", this);
            this._TechnologContainer = new ObservableCollection<TechnologyData>();
            OnAfterPropertyChanged("TechnologContainer", this);
            this._FtfHeader = new HeaderData();
            OnAfterPropertyChanged("FtfHeader", this);
        }

        #region プロパティ
        /// <summary>
        /// Ftfファイルヘッダー(@Ftf)の解析データ
        /// </summary>
        [DataMember]
        public HeaderData FtfHeader
        {
            get { return this._FtfHeader; }
            set
            {
                // As with the other setters, assignment and notifications happen only when the
                // stored value is null or not Equals to the new one.
                if (this._FtfHeader == null || !this._FtfHeader.Equals(value))
                {
                    OnBeforePropertyChanged("FtfHeader", this);
                    this._FtfHeader = value;
                    OnAfterPropertyChanged("FtfHeader", this);
                }
            }
        }

        /// <summary>
        /// 1つのテクノロジー情報を保持する
        /// </summary>
        [DataMember]
        public ObservableCollection<TechnologyData> TechnologContainer
        {
            get { return this._TechnologContainer; }
            set
            {
                if (this._TechnologContainer == null || !this._TechnologContainer.Equals(value))
                {
                    OnBeforePropertyChanged("TechnologContainer", this);
                    this._TechnologContainer = value;
                    OnAfterPropertyChanged("TechnologContainer", this);
                }
            }
        }

        /// <summary>
        /// フットプリント情報を格納するコンテナクラス
        /// </summary>
        [DataMember]
        public FootprintContainerData FootprintContainer
        {
            get { return this._FootprintContainer; }
            set
            {
                if (this._FootprintContainer == null || !this._FootprintContainer.Equals(value))
                {
                    OnBeforePropertyChanged("FootprintContainer", this);
                    this._FootprintContainer = value;
                    OnAfterPropertyChanged("FootprintContainer", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// クローンを作成する公開メソッド
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public virtual FtfData Clone()
        {
            // Shallow copy: the clone shares the header, technology collection and footprint
            // container with this instance.
            return (FtfData)MemberwiseClone();
        }
    }
}
