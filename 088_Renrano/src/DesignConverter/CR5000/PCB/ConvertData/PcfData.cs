/*
 * Holds the root of a parsed CR-5000 PCB file: header, board container, common parameters, library
 * entities and a list of technology entries. SetDatas converts every child and sorts the results
 * by type, replacing the single-valued parts and appending technologies. CreateLayerList builds
 * the shared layer environment from the technologies, and ToObjects hands conversion to the board
 * container. Both methods first require the header unit to be dbunit and throw NotBDUnitException
 * otherwise. Setters raise before and after notifications only when the value changes.
 */
using Renrano.Data.PCB;
using System.Linq;
using System.Collections.ObjectModel;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// CR-5000のPCB情報
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PcfData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class PcfData : AbstractParsecData
    {
        /// <summary>
        /// These are the technology entries, and only the first one supplies the layer count in
        /// CreateLayerList.
        /// </summary>
        private ObservableCollection<TechnologyData> _container;

        private BoardContainerData _boardcontainer;

        private ParameterContainerData _parametercontainer;

        private AbstractLibraryEntityData _libraryentities;

        private HeaderData _header;

        /// <summary>
        /// Every part is created up front, so PcfHeader and BoardContainer are non-null even when
        /// the file lacks those sections. The technology list, however, starts empty.
        /// </summary>
        public PcfData() : base()
        {
            this._container = new ObservableCollection<TechnologyData>();
            this.OnAfterPropertyChanged(nameof(TechnologContainer), this);
            this._libraryentities = new AbstractLibraryEntityData();
            this.OnAfterPropertyChanged(nameof(LibraryEntities), this);
            this._parametercontainer = new ParameterContainerData();
            this.OnAfterPropertyChanged(nameof(ParameterContainer), this);
            this._boardcontainer = new BoardContainerData();
            this.OnAfterPropertyChanged(nameof(BoardContainer), this);
            this._header = new HeaderData();
            this.OnAfterPropertyChanged(nameof(PcfHeader), this);
        }

        /// <summary>
        /// ヘッダー情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public HeaderData PcfHeader
        {
            get => this._header;
            set
            {
                // A null current value is always replaced. Otherwise a value that Equals the
                // current one skips the swap and both notifications.
                if ((this._header is null) || (!this._header.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(PcfHeader), this);
                    this._header = value;
                    this.OnAfterPropertyChanged(nameof(PcfHeader), this);
                }
            }
        }

        /// <summary>
        /// 基板情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public BoardContainerData BoardContainer
        {
            get => this._boardcontainer;
            set
            {
                if ((this._boardcontainer is null) || (!this._boardcontainer.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(BoardContainer), this);
                    this._boardcontainer = value;
                    this.OnAfterPropertyChanged(nameof(BoardContainer), this);
                }
            }
        }

        /// <summary>
        /// 共通パラメータ情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ParameterContainerData ParameterContainer
        {
            get => this._parametercontainer;
            set
            {
                if ((this._parametercontainer is null) || (!this._parametercontainer.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(ParameterContainer), this);
                    this._parametercontainer = value;
                    this.OnAfterPropertyChanged(nameof(ParameterContainer), this);
                }
            }
        }

        /// <summary>
        /// ライブラリ情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public AbstractLibraryEntityData LibraryEntities
        {
            get => this._libraryentities;
            set
            {
                if ((this._libraryentities is null) || (!this._libraryentities.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(LibraryEntities), this);
                    this._libraryentities = value;
                    this.OnAfterPropertyChanged(nameof(LibraryEntities), this);
                }
            }
        }

        /// <summary>
        /// 基板テクノロジ情報
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<TechnologyData> TechnologContainer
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
        public virtual PcfData Clone()
        {
            // This is a shallow copy, so the header, containers, library data and technology list
            // are shared with the original.
            return this.MemberwiseClone() as PcfData;
        }

        /// <summary>
        /// 解析後のデータから値をセットする
        /// </summary>
        /// <param name="data">解析後のデータ</param>
        public void SetDatas(ParsecData data)
        {
            // Unlike the layer map types, there is no minimum property count here. An empty list
            // leaves the defaults untouched, while a null list is reported.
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
                            // TechnologyData entries are appended. For header, board, parameter
                            // and library data, the last one converted wins.
                            if (convert is TechnologyData)
                            {
                                this.TechnologContainer.Add(convert as TechnologyData);
                            }
                            else if (convert is HeaderData)
                            {
                                this.PcfHeader = convert as HeaderData;
                            }
                            else if (convert is BoardContainerData)
                            {
                                this.BoardContainer = convert as BoardContainerData;
                            }
                            else if (convert is ParameterContainerData)
                            {
                                this.ParameterContainer = convert as ParameterContainerData;
                            }
                            else if (convert is AbstractLibraryEntityData)
                            {
                                this.LibraryEntities = convert as AbstractLibraryEntityData;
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
            // Conversion proceeds only for files in dbunit units. Any other header unit throws
            // before anything is produced.
            if (PcfHeader.Unit.ToUnitType() != RenranoDataIO._2010c.UnitType.dbunit)
            {
                throw new Utility.NotBDUnitException();
            }

            // A teardrop-exclusion entry is recorded in the failed-conversion list on every call,
            // before the board container converts.
            DesignConverter.Utility.FailedMessageList.Instance.SetFailedConvert(DesignConverter.Utility.FailedMessageList.FailedType.ExcludeTearDrop);
            // The returned list is whatever BoardContainer produces. The header, parameters,
            // library and technologies are not converted here.
            return BoardContainer.ToObjects();
        }

        public override void CreateLayerList()
        {
            // This is the same unit guard as in ToObjects, so a non-dbunit file fails before any
            // environment state is changed.
            if (PcfHeader.Unit.ToUnitType() != RenranoDataIO._2010c.UnitType.dbunit)
            {
                throw new Utility.NotBDUnitException();
            }
            // The environment is marked as setting layers, not footprint layers, before the layer
            // count is taken.
            bool isSetLayer = true;
            bool isFootprints = false;

            Utility.EnvDatas.IsSetLayers = isSetLayer;
            Utility.EnvDatas.IsFootprint = isFootprints;
            // The conductor layer count comes from the first technology entry only. With an empty
            // list, First() throws InvalidOperationException.
            Utility.EnvDatas.LayerList.PCBLayer.LayerCount = TechnologContainer.First().NumberOfConductorLayer;
            // Clear runs after the flags and count are assigned and before any technology adds its
            // layers.
            Utility.EnvDatas.Clear();

            // Each technology then builds its part of the layer list in collection order.
            foreach (var item in TechnologContainer)
            {
                item.CreateLayerList();
            }
        }
    }
}
