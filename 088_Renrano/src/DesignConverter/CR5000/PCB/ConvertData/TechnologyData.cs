/*
 * Gathers the technology section of a parsed board design and publishes its layer names into
 * shared environment tables. SetDatas takes the technology name from the node's second child and
 * reads the conductor layer count and padstack group reference through the registered NumericData
 * and StringData commands. It converts every other child with ToConvertData and sorts the results
 * by type into six collections. CreateLayerList, meant to run after SetDatas, walks those
 * collections to write layer names into EnvDatas.LayerList and fill the ProhibitLayerTypeList and
 * CondLayerTypeList singletons. ToObjects builds nothing, so this record acts only through those
 * shared tables.
 */
namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Windows;
    using Renrano.Data.PCB;
    using Renrano.DesignConverter.CR5000.PCB.Utility;
    using Renrano.DesignConverter.Utility;
    using Renrano.Utility;

    /// <summary>
    /// TechnologyDataクラス		
    /// </summary>
    [DataContract(Name = "TechnologyData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class TechnologyData : AbstractParsecData
    {
        #region field

        /// <summary>
        /// TechName値格納用の変数
        /// </summary>
        private string techName;

        /// <summary>
        /// NumberOfConductorLayer値格納用の変数
        /// </summary>
        private int numberOfConductorLayers;

        /// <summary>
        /// PadstackGroupNameRef値格納用の変数
        /// </summary>
        private string padstackGroupNameRef;

        /// <summary>
        /// FootprintLayers値格納用の変数
        /// </summary>
        private ObservableCollection<FootprintLayerData> footprintLayers;

        /// <summary>
        /// NonCondLayers値格納用の変数
        /// </summary>
        private ObservableCollection<NonCondLayerData> nonCondLayers;

        /// <summary>
        /// CondLayers値格納用の変数
        /// </summary>
        private ObservableCollection<CondLayerData> condLayers;

        /// <summary>
        /// SubLayers値格納用の変数
        /// </summary>
        private ObservableCollection<AbstractSubLayerData> subLayers;

        /// <summary>
        /// LayerMaps値格納用の変数
        /// </summary>
        private ObservableCollection<LayerMapData> layerMaps;

        /// <summary>
        /// PropertyList値格納用の変数
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        #endregion field

        #region constructor

        /// <summary>
        /// Initializes a new instance of the TechnologyData class.
        /// </summary>
        public TechnologyData()
        {
            // Every collection is created here, so SetDatas can add to each one and
            // CreateLayerList can enumerate each one even when the source has no such children.
            this.propertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("", this);

            this.layerMaps = new ObservableCollection<LayerMapData>();
            this.OnAfterPropertyChanged("", this);

            this.subLayers = new ObservableCollection<AbstractSubLayerData>();
            this.OnAfterPropertyChanged("", this);

            this.condLayers = new ObservableCollection<CondLayerData>();
            this.OnAfterPropertyChanged("", this);

            this.nonCondLayers = new ObservableCollection<NonCondLayerData>();
            this.OnAfterPropertyChanged("", this);

            this.footprintLayers = new ObservableCollection<FootprintLayerData>();
            this.OnAfterPropertyChanged("", this);
        }

        #endregion constructor

        #region property

        /// <summary>
        /// Gets or sets TechName値を取得、設定します。
        /// </summary>
        [DataMember]
        public string TechName
        {
            get
            {
                return this.techName;
            }

            set
            {
                if (this.techName == null || (!this.techName.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.techName = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets NumberOfConductorLayer値を取得、設定します。
        /// </summary>
        [DataMember]
        public int NumberOfConductorLayer
        {
            get
            {
                return this.numberOfConductorLayers;
            }

            set
            {
                // An int has no null case, and a new instance starts at 0, so assigning 0 to it
                // raises no notifications.
                if ((!this.numberOfConductorLayers.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.numberOfConductorLayers = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets PadstackGroupNameRef値を取得、設定します。
        /// </summary>
        [DataMember]
        public string PadstackGroupNameRef
        {
            get
            {
                return this.padstackGroupNameRef;
            }

            set
            {
                if (this.padstackGroupNameRef == null || (!this.padstackGroupNameRef.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.padstackGroupNameRef = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets FootprintLayers値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<FootprintLayerData> FootprintLayers
        {
            get
            {
                return this.footprintLayers;
            }

            set
            {
                // Reference comparison: assigning a different collection with identical items
                // still replaces the field and raises both notifications.
                if (this.footprintLayers == null || (!this.footprintLayers.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.footprintLayers = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets NonCondLayers値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<NonCondLayerData> NonCondLayers
        {
            get
            {
                return this.nonCondLayers;
            }

            set
            {
                if (this.nonCondLayers == null || (!this.nonCondLayers.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.nonCondLayers = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets CondLayers値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<CondLayerData> CondLayers
        {
            get
            {
                return this.condLayers;
            }

            set
            {
                if (this.condLayers == null || (!this.condLayers.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.condLayers = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets SubLayers値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<AbstractSubLayerData> SubLayers
        {
            get
            {
                return this.subLayers;
            }

            set
            {
                if (this.subLayers == null || (!this.subLayers.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.subLayers = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets LayerMaps値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<LayerMapData> LayerMaps
        {
            get
            {
                return this.layerMaps;
            }

            set
            {
                if (this.layerMaps == null || (!this.layerMaps.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.layerMaps = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets PropertyList値を取得、設定します。
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this.propertyList;
            }

            set
            {
                if (this.propertyList == null || (!this.propertyList.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.propertyList = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }
        #endregion property

        #region method

        /// <summary>
        /// データのコピーをします。
        /// </summary>
        /// <returns>データ。</returns>
        public virtual TechnologyData Clone()
        {
            // Shallow copy: the clone shares all six collections with the original, so adding a
            // layer to one affects both.
            return (TechnologyData)this.MemberwiseClone();
        }

        /// <summary>
        /// パーセックデータをセットします
        /// </summary>
        /// <param name="data">パーセックデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node with fewer than two children is reported with an empty parent name, and every
            // field is left as it was.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                this.TechName = data.Propertys[1].Data;
                foreach (var value in data.Propertys)
                {
                    // Any child whose data equals the technology name is skipped, which also
                    // removes the child that supplied the name.
                    if (value.Data != this.TechName)
                    {
                        string typeName = value.GetTypeName();
                        // Children that share the node's own type name are skipped too, so they
                        // are neither converted nor reported.
                        if (typeName != data.GetTypeName())
                        {
                            // The layer count goes through the command registered under
                            // NumericData.Key. A result that is not NumericData is reported
                            // instead of stored, and the previous count is kept.
                            if (typeName.Equals("NoOfConductorLayer"))
                            {
                                // 導体層数の設定
                                NumericData nodata = ParsecData.Commands[NumericData.Key].Excecute(value, string.Empty) as NumericData;
                                if (nodata != null)
                                {
                                    // When several such children appear, each one overwrites the
                                    // last, so the final one wins.
                                    this.NumberOfConductorLayer = nodata.GetInt();
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
                                }
                            }
                            else if (typeName.Equals("PadstackGroupNameRef"))
                            {
                                // パッドスタックの設定
                                StringData strData = ParsecData.Commands[StringData.Key].Excecute(value, string.Empty) as StringData;
                                // Same pattern as the layer count: a result that is not StringData
                                // is reported, and PadstackGroupNameRef keeps its previous value.
                                if (strData != null)
                                {
                                    this.PadstackGroupNameRef = strData.Data;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
                                }
                            }
                            else
                            {
                                /* FootprintLayer NonCondLayer CondLayer SubLayers LayerMap Propertyの取得 */
                                foreach (var layer in value.ToConvertData(data.GetTypeName()))
                                {
                                    // One child can expand into several items. The type tests run
                                    // in this order and the first match wins, so each item goes
                                    // into at most one collection, and an item that matches none
                                    // is reported once.
                                    if (layer is FootprintLayerData)
                                    {
                                        this.FootprintLayers.Add(layer as FootprintLayerData);
                                    }
                                    else if (layer is NonCondLayerData)
                                    {
                                        this.NonCondLayers.Add(layer as NonCondLayerData);
                                    }
                                    else if (layer is CondLayerData)
                                    {
                                        this.CondLayers.Add(layer as CondLayerData);
                                    }
                                    else if (layer is AbstractSubLayerData)
                                    {
                                        this.SubLayers.Add(layer as AbstractSubLayerData);
                                    }
                                    else if (layer is LayerMapData)
                                    {
                                        this.LayerMaps.Add(layer as LayerMapData);
                                    }
                                    else if (layer is PropertyData)
                                    {
                                        this.PropertyList.Add(layer as PropertyData);
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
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
        /// データをオブジェクトに変換する
        /// </summary>
        /// <returns>データ。</returns>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// レイヤー情報のリストを作成
        /// </summary>
        public override void CreateLayerList()
        {
            /* フットフリントレイヤのセット */
            if (EnvDatas.IsFootprint)
            {
                // Footprint layer names are registered only when EnvDatas.IsFootprint is set;
                // otherwise FootprintLayers is ignored here. Each name is registered by assigning
                // null through the indexer, so this method uses only the key.
                foreach (var footprint in this.FootprintLayers)
                {
                    EnvDatas.LayerList.FootprintLayer[footprint.Name] = null;
                }
            }

            /* 非導体レイヤのセット */
            foreach (var nonCond in this.NonCondLayers)
            {
                // Non-conductor names are registered before SetLayerNumber is cleared below, so
                // they go in with whatever value it held when this method was entered.
                EnvDatas.LayerList.PCBLayer[nonCond.Name] = null;
            }

            /* 導体レイヤ、レイヤ関連情報のセット */
            EnvDatas.LayerList.PCBLayer.SetLayerNumber = -1;
            // SetLayerNumber is cleared to -1 before this loop and again after it. It holds a
            // conductor number only while that conductor's relation layer names are being
            // registered.
            foreach (var cond in this.CondLayers)
            {
                foreach (var relation in cond.NonCondlayerRelation)
                {
                    // The relation type string is parsed with the binary enum converter. The seven
                    // kinds listed, such as wire_prohibit or dielectricarea, record the raw
                    // relation type string in ProhibitLayerTypeList under the relation's layer
                    // name. Any other kind records nothing there.
                    switch (RenranoDataIO._2010c.BinEnumConverter.NonCondLayerRelationType(relation.NonCondLayerRelationType))
                    {
                        case RenranoDataIO._2010c.NonCondLayerRelationType.heightlimit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.wire_prohibit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.placement_prohibit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.via_prohibit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.viahole_prohibit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.onlywire_prohibit:
                        case RenranoDataIO._2010c.NonCondLayerRelationType.dielectricarea:
                            ProhibitLayerTypeList.Instance[relation.LayerName] = relation.NonCondLayerRelationType;
                            break;
                    }

                    // Set before the name is registered, so each relation layer, including kinds
                    // outside the switch, is registered while SetLayerNumber holds this
                    // conductor's number.
                    EnvDatas.LayerList.PCBLayer.SetLayerNumber = cond.Number;
                    EnvDatas.LayerList.PCBLayer[relation.LayerName] = null;
                }

                // Runs for every conductor layer, even one with no relations, and stores the
                // converted enum name keyed by conductor number. For example, conductors numbered
                // 1 and 2 give entries 1 and 2.
                CondLayerTypeList.Instance[cond.Number] = RenranoDataIO._2010c.BinEnumConverter.CondLayerType(cond.CondLayerType).ToString();
            }
            // Cleared again so the sub-layer names below are registered while it holds -1 rather
            // than the last conductor's number.
            EnvDatas.LayerList.PCBLayer.SetLayerNumber = -1;

            /* サブレイヤーのセット */
            foreach (var sub in this.SubLayers)
            {
                // Each sub-layer supplies its registration name through GetName; its kind and
                // conductor number are not recorded here.
                string name = sub.GetName();
                EnvDatas.LayerList.PCBLayer[name] = null;
            }
        }
        #endregion method
    }
}
