/*
 * Holds one pin of a component gate: a function pin name, pin lock information and a matching
 * upper-level gate pin, each set through a change-notifying property. SetDatas fills them from the
 * children of a parsed node and reports unrecognised children to CommandCheck. Like the gate data,
 * it produces no drawing objects and has no layers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>変換用コンポーネントゲートピンデータのクラスです。</summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "CompGatePinData")]
    public class CompGatePinData : AbstractParsecData
    {
        #region Class constants

        #endregion

        #region Class variables

        #endregion

        #region Instance variables

        /// <summary>インスタンス変数定義</summary>
        private string funcPinName;

        /// <summary>インスタンス変数定義</summary>
        private string gatePinLockInfo;

        /// <summary>インスタンス変数定義</summary>
        private string matchUpperGatePin;

        #endregion

        #region Constructors

        /// <summary>コンストラクタ</summary>
        public CompGatePinData()
        {
        }

        #endregion

        #region Properties

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public string FuncPinName
        {
            get
            {
                return this.funcPinName;
            }
            set
            {
                // String comparison is by value, so assigning an equal string raises no
                // notifications.
                if (this.funcPinName != value)
                {
                    this.OnBeforePropertyChanged("FuncPinName", this);
                    this.funcPinName = value;
                    this.OnAfterPropertyChanged("FuncPinName", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public string GatePinLockInfo
        {
            get
            {
                return this.gatePinLockInfo;
            }
            set
            {
                if (this.gatePinLockInfo != value)
                {
                    this.OnBeforePropertyChanged("GatePinLockInfo", this);
                    this.gatePinLockInfo = value;
                    this.OnAfterPropertyChanged("GatePinLockInfo", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public string MatchUpperGatePin
        {
            get
            {
                return this.matchUpperGatePin;
            }
            set
            {
                if (this.matchUpperGatePin != value)
                {
                    this.OnBeforePropertyChanged("MatchUpperGatePin", this);
                    this.matchUpperGatePin = value;
                    this.OnAfterPropertyChanged("MatchUpperGatePin", this);
                }
            }
        }
        #endregion
        #region Instance methods

        /// <summary>Clone</summary>
        /// <remarks>浅いコピーを行います。詳しくはMemberwiseCloneを参照してください。</remarks>
        public virtual CompGatePinData Clone()
        {
            // The shallow copy shares only strings, which are immutable, so the clone behaves as
            // an independent copy.
            return (CompGatePinData)MemberwiseClone();
        }

        /// <summary>データをセットする</summary>
        public void SetDatas(ParsecData data)
        {
            if (null != data.Propertys)
            {
                // The pin name is taken as the raw Data of the second child without further
                // conversion. With one child or fewer, FuncPinName keeps its previous value.
                if (1 < data.Propertys.Count)
                {
                    this.FuncPinName = data.Propertys[1].Data;
                }
                foreach (ParsecData d in data.Propertys)
                {
                    // Any child whose raw Data equals the pin name is skipped, together with the
                    // child carrying the node's own type name. Only the remaining children are
                    // matched against the known attribute names.
                    if (!(this.FuncPinName == d.Data))
                    {
                        string typeName = d.GetTypeName();
                        if (!(typeName == data.GetTypeName()))
                        {
                            if (typeName.Equals("gate_pin_lock"))
                            {
                                // The lock value is the second grandchild, read as hexadecimal and
                                // stored as a decimal string. For example, "A" becomes "10".
                                this.GatePinLockInfo = System.Convert.ToInt64(d.Propertys[1].Data, 16).ToString();
                                continue;
                            }
                            if (typeName.Equals("upper_gate_pin"))
                            {
                                StringData stringData = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                                if (null != stringData)
                                {
                                    this.MatchUpperGatePin = stringData.Data;
                                    continue;
                                }
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                continue;
                            }
                            // An unrecognised attribute is reported but does not stop parsing of
                            // the later children.
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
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
            // Returns a new empty list, so a gate pin contributes no drawing objects.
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
