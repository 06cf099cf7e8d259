using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>変換用コンポーネントゲートデータのクラスです。</summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "CompGateData")]
    public class CompGateData : AbstractParsecData
    {
        #region Class constants

        #endregion

        #region Class variables

        #endregion

        #region Instance variables

        /// <summary>インスタンス変数定義</summary>
        private int gateNumber;

        /// <summary>インスタンス変数定義</summary>
        private string symbolId;


        /// <summary>インスタンス変数定義</summary>
        private string gateLockInfo;

        /// <summary>インスタンス変数定義</summary>
        private bool isGenerated;

        /// <summary>インスタンス変数定義</summary>
        private ObservableCollection<CompGatePinData> compGatePin;

        /// <summary>インスタンス変数定義</summary>
        private ObservableCollection<CompGateData> compGate;

        #endregion

        #region Constructors

        /// <summary>コンストラクタ</summary>
        public CompGateData()
        {
            // SetDatas adds to both collections without creating them, so it relies on these empty
            // instances being in place. Replacing either collection with null before parsing would
            // break that.
            this.compGate = new ObservableCollection<CompGateData>();
            this.OnAfterPropertyChanged("CompGate", this);
            this.compGatePin = new ObservableCollection<CompGatePinData>();
            this.OnAfterPropertyChanged("CompGatePin", this);
        }

        #endregion

        #region Properties

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public int GateNumber
        {
            get
            {
                return this.gateNumber;
            }
            set
            {
                if (this.gateNumber != value)
                {
                    this.OnBeforePropertyChanged("GateNumber", this);
                    this.gateNumber = value;
                    this.OnAfterPropertyChanged("GateNumber", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public string SymbolId
        {
            get
            {
                return this.symbolId;
            }
            set
            {
                if (this.symbolId != value)
                {
                    this.OnBeforePropertyChanged("SymbolId", this);
                    this.symbolId = value;
                    this.OnAfterPropertyChanged("SymbolId", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public string GateLockInfo
        {
            get
            {
                return this.gateLockInfo;
            }
            set
            {
                if (this.gateLockInfo != value)
                {
                    this.OnBeforePropertyChanged("GateLockInfo", this);
                    this.gateLockInfo = value;
                    this.OnAfterPropertyChanged("GateLockInfo", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public bool IsGenerated
        {
            get
            {
                return this.isGenerated;
            }
            set
            {
                if (this.isGenerated != value)
                {
                    this.OnBeforePropertyChanged("IsGenerated", this);
                    this.isGenerated = value;
                    this.OnAfterPropertyChanged("IsGenerated", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public ObservableCollection<CompGatePinData> CompGatePin
        {
            get
            {
                return this.compGatePin;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Assigning the same instance raises no notifications, while a different instance
                // with identical items replaces the stored one and raises them.
                if (this.compGatePin == null || !this.compGatePin.Equals(value))
                {
                    this.OnBeforePropertyChanged("CompGatePin", this);
                    this.compGatePin = value;
                    this.OnAfterPropertyChanged("CompGatePin", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public ObservableCollection<CompGateData> CompGate
        {
            get
            {
                return this.compGate;
            }
            set
            {
                if (this.compGate == null || !this.compGate.Equals(value))
                {
                    this.OnBeforePropertyChanged("CompGate", this);
                    this.compGate = value;
                    this.OnAfterPropertyChanged("CompGate", this);
                }
            }
        }
        #endregion
        #region Instance methods

        /// <summary>Clone</summary>
        /// <remarks>浅いコピーを行います。詳しくはMemberwiseCloneを参照してください。</remarks>
        public virtual CompGateData Clone()
        {
            // The clone shares both collections with the original, so adding a pin or a nested
            // gate through one object is visible through the other.
            return (CompGateData)MemberwiseClone();
        }

        /// <summary>データをセットする</summary>
        public void SetDatas(ParsecData data)
        {
            // A node with no children is reported against no parent name, and every field keeps
            // its default.
            if (null != data.Propertys)
            {
                string text = string.Empty;
                int count = data.Propertys.Count;
                // When the node has more than one child, the numeric command runs on the whole
                // node to read the gate number. Its token text is kept in text so that the loop
                // below can skip the child holding that number instead of treating it as an
                // unknown attribute. If the conversion fails, the node is reported and parsing of
                // the other children continues.
                if (1 < count)
                {
                    NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) as NumericData;
                    if (null != numericData)
                    {
                        this.GateNumber = numericData.GetInt();
                        text = numericData.Data;
                    }
                    else
                    {
                        Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                    }
                }
                foreach (ParsecData d in data.Propertys)
                {
                    // Children whose raw Data matches the gate number token are skipped, and so is
                    // the child carrying the node's own type name.
                    if (!(text == d.Data))
                    {
                        string typeName = d.GetTypeName();
                        if (!(typeName == data.GetTypeName()))
                        {
                            if (typeName.Equals("symbol_id"))
                            {
                                StringData stringData = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                                if (null != stringData)
                                {
                                    this.SymbolId = stringData.Data;
                                    continue;
                                }
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                continue;
                            }
                            if (typeName.Equals("gate_lock"))
                            {
                                // The lock value is the second grandchild, read as hexadecimal and
                                // stored as a decimal string. For example, "1F" becomes "31". No
                                // null or count check guards this access.
                                this.GateLockInfo = System.Convert.ToInt64(d.Propertys[1].Data, 16).ToString();
                                continue;
                            }
                            if (typeName.Equals("auto_gen"))
                            {
                                BooleanData booleanData = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                                if (null != booleanData)
                                {
                                    IsGenerated = booleanData.Value;
                                    continue;
                                }
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                continue;
                            }
                            // Any other child is expanded through ToConvertData with this gate's
                            // type name as context. Pins and nested gates are kept in the order
                            // they appear. Each result of another type is reported against the
                            // child that produced it, so one child can log several errors.
                            foreach (AbstractParsecData ds in d.ToConvertData(data.GetTypeName()))
                            {
                                if (ds is CompGatePinData)
                                {
                                    this.CompGatePin.Add(ds as CompGatePinData);
                                    continue;
                                }
                                if (ds is CompGateData)
                                {
                                    this.CompGate.Add(ds as CompGateData);
                                    continue;
                                }
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <inheritdoc />
        public override List<AbstractData> ToObjects()
        {
            // Returns a new empty list on every call, so a gate adds no geometry to the converted
            // output.
            List<AbstractData> datas = new List<AbstractData>();
            return datas;
        }

        /// <inheritdoc />
        public override void CreateLayerList()
        {
        }

        #endregion
    }
}
