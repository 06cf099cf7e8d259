/*
 * Fills one non-conductor layer record from a parsed command node and turns it into a layer
 * object. SetDatas needs at least two children and takes the name from the second. It converts a
 * "NonCondlayerType" child through the binary enum converter into NonCondLayerType, and sends
 * every other child through ToConvertData, keeping the PropertyData results in PropertyList.
 * ToLayers then builds a CustomLayer from Name and NonCondLayerType, so it gives a named, typed
 * layer only after SetDatas has run. Setters raise change notifications only when the stored value
 * differs.
 */
namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows;
    using NonCondLayer = Renrano.Data.PCB.EditableLayer;
    using Renrano.Data.PCB;
    using Renrano.DesignConverter.CR5000.PCB.Utility;
    using Renrano.DesignConverter.Utility;
    using Renrano.Utility;

    /// <summary>
    /// NonCondLayerDataクラス		
    /// </summary>
    [DataContract(Name = "NonCondLayerData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class NonCondLayerData : AbstractParsecData
    {
        #region field

        /// <summary>
        /// Name値格納用の変数
        /// </summary>
        private string name;

        /// <summary>
        /// NonCondlayeType値格納用の変数
        /// </summary>
        private string nonCondLayerType;

        /// <summary>
        /// PropertyList値格納用の変数
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        #endregion field

        #region constructor

        /// <summary>
        /// Initializes a new instance of the NonCondLayerData class.
        /// </summary>
        public NonCondLayerData()
        {
            // Created here so that SetDatas can add properties without a null check, even when the
            // source node has none.
            this.propertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("", this);
        }

        #endregion constructor

        #region property

        /// <summary>
        /// Gets or sets Name値を取得、設定します。
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name == null || (!this.name.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.name = value;
                    }

                    this.OnAfterPropertyChanged("", this);
                }
            }
        }

        /// <summary>
        /// Gets or sets NonCondLayerType値を取得、設定します。
        /// </summary>
        [DataMember]
        public string NonCondLayerType
        {
            get
            {
                return this.nonCondLayerType;
            }

            set
            {
                // The stored value is the enum name string produced in SetDatas, which ToLayers
                // converts again into a type string.
                if (this.nonCondLayerType == null || (!this.nonCondLayerType.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.nonCondLayerType = value;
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
        public virtual NonCondLayerData Clone()
        {
            // Shallow copy: the clone shares the same PropertyList instance with the original.
            return (NonCondLayerData)this.MemberwiseClone();
        }

        /// <summary>
        /// パーセックデータをセットします
        /// </summary>
        /// <param name="data">パーセックデータ</param>
        public void SetDatas(ParsecData data)
        {
            // Unlike the footprint record, a node with fewer than two children gets no fallback
            // name; it is reported with an empty parent name, and nothing is stored.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                this.Name = data.Propertys[1].Data;
                foreach (var value in data.Propertys)
                {
                    // This is a value comparison of strings, so any child whose data equals the
                    // layer name is skipped whatever its type. That includes the second child that
                    // supplied the name.
                    if (value.Data != this.Name)
                    {
                        string typeName = value.GetTypeName();
                        // Children that share the node's own type name are skipped as well.
                        if (typeName != data.GetTypeName())
                        {
                            if (typeName.Equals("NonCondlayerType"))
                            {
                                // Expects the type child to have at least two children; the second
                                // one holds the binary type value that the converter turns into an
                                // enum name.
                                this.NonCondLayerType = RenranoDataIO._2010c.BinEnumConverter.NonCondLayerType(value.Propertys[1].Data).ToString();
                            }
                            else
                            {
                                // One child may expand into several converted items. Each
                                // PropertyData is kept, and each other item triggers its own error
                                // report for the same child, so one child can be reported several
                                // times.
                                foreach (var pdata in value.ToConvertData(data.GetTypeName()))
                                {
                                    if (pdata is PropertyData)
                                    {
                                        this.PropertyList.Add(pdata as PropertyData);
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
        /// レイヤーデータの変換
        /// </summary>
        /// <returns>レイヤーデータ</returns>
        public NonCondLayer ToLayers()
        {
            // The converted type string is used below twice: as a lookup in SystemLayerTypes and
            // as a replacement name.
            var ncType = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptNonCondLayerType(this.NonCondLayerType);
            var retNCB = new CustomLayer { Name = this.Name };

            /* テクノロジで定義したレイヤー名と、レイヤー種別を同時に指定できるようにするための処理 */
            if (AbstractLayer.SystemLayerTypes.Contains(ncType))
            {
                // Example: a layer named "Mask1" whose converted type is listed in
                // SystemLayerTypes comes back named with that type string. A type that is not
                // listed leaves the name "Mask1".
                retNCB.Name = ncType;
            }

            // The returned CustomLayer carries only a name; PropertyList is not copied onto it.
            return retNCB;
        }
        #endregion method
    }
}
