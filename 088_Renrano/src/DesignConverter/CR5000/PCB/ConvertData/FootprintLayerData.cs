/*
 * Fills one footprint layer record from a parsed command node. SetDatas takes the layer name from
 * the node's second child, or from the node's own type name when there is no second child. It
 * reads a "Type" child into FootprintLayerType through the binary enum converter, and keeps only
 * the PropertyData results of other registered commands in PropertyList. Each setter raises the
 * base class's before and after notifications only when the stored value differs, and
 * TechnologyData.CreateLayerList later reads Name to register the layer.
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
    /// FootprintLayerDataクラス		
    /// </summary>
    [DataContract(Name = "FootprintLayerData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class FootprintLayerData : AbstractParsecData
    {
        #region field

        /// <summary>
        /// Name値格納用の変数
        /// </summary>
        private string name;

        /// <summary>
        /// FootprintLayerType値格納用の変数
        /// </summary>
        private string footprintLayerType;

        /// <summary>
        /// PropertyList値格納用の変数
        /// </summary>
        private ObservableCollection<PropertyData> propertyList;

        #endregion field

        #region constructor

        /// <summary>
        /// Initializes a new instance of the FootprintLayerData class.
        /// </summary>
        public FootprintLayerData()
        {
            // PropertyList starts empty so SetDatas can add to it without a null check.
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
                // The null test lets the first assignment through even when the value is null.
                // After that, string Equals compares by value, so setting "A" over "A" raises
                // nothing, while setting null over "A" does, because Equals(null) is false.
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
        /// Gets or sets FootprintLayerType値を取得、設定します。
        /// </summary>
        [DataMember]
        public string FootprintLayerType
        {
            get
            {
                return this.footprintLayerType;
            }

            set
            {
                if (this.footprintLayerType == null || (!this.footprintLayerType.Equals(value)))
                {
                    this.OnBeforePropertyChanged("", this);
                    {
                        this.footprintLayerType = value;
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
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a different collection with the same items still replaces the field
                // and raises both notifications.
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
        public virtual FootprintLayerData Clone()
        {
            // MemberwiseClone is shallow, so the clone and the original share one PropertyList
            // instance, and an item added to one shows in the other.
            return (FootprintLayerData)this.MemberwiseClone();
        }

        /// <summary>
        /// パーセックデータをセットします
        /// </summary>
        /// <param name="data">パーセックデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node without children is reported to CommandCheck with an empty parent name, and
            // the record is left unchanged.
            if (data.Propertys != null)
            {
                // When a node has only one child, Name falls back to data.GetTypeName() rather
                // than reading the second child's data.
                if (data.Propertys.Count > 1)
                {
                    this.Name = data.Propertys[1].Data;
                }
                else
                {
                    this.Name = data.GetTypeName();
                }

                // Name must be set before this loop, because each child is compared against its
                // lower-cased form.
                foreach (var value in data.Propertys)
                {
                    string typeName = value.GetTypeName();
                    // Children whose type name matches the node's own type, or the lower-cased
                    // layer name, are skipped, so they are neither stored nor reported.
                    if (!string.Equals(typeName, data.GetTypeName()) && !string.Equals(typeName, this.Name.ToLower()))
                    {
                        if (string.Equals(typeName, "Type"))
                        {
                            // A "Type" child with fewer than two children is ignored without an
                            // error report.
                            if (value.Propertys.Count > 1)
                            {
                                this.FootprintLayerType = RenranoDataIO._2010c.BinEnumConverter.FootprintLayerType(value.Propertys[1].Data).ToString();
                            }
                        }
                        else if (ParsecData.Commands.ContainsKey(typeName))
                        {
                            AbstractParsecData pdata = ParsecData.Commands[typeName].Excecute(value, data.GetTypeName());
                            // A registered command that returns something other than PropertyData
                            // has its result dropped, with no error report.
                            if (pdata is PropertyData)
                            {
                                this.PropertyList.Add(pdata as PropertyData);
                            }
                        }
                        else
                        {
                            // Type names that have no registered command are reported together
                            // with the parent node's type name.
                            CommandCheck.Instance.SetErrorCommand(value, data.GetTypeName());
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
            // No objects are built here; the parsed fields are read directly instead, as
            // CreateLayerList does with Name.
            return new List<AbstractData>();
        }
        #endregion method
    }
}
