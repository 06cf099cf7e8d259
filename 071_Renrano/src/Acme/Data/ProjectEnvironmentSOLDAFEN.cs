using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
    /// <summary>
    /// ERC設定を格納するクラス
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "ProjectEnvironmentSOLDAFEN", Namespace = "http://schemas.vendor.example/2011")]
    public class ProjectEnvironmentSOLDAFEN : Entity
    {
        private RaiseEventList<ProjectEnvironmentSOLDAFENPinToPinSetting> pinToPinSettingField;
        private RaiseEventList<ProjectEnvironmentSOLDAFENAllowableVoltageSetting> allowableVoltageSettingField;
        private ProjectEnvironmentSOLDAFENBusRuleSetting busRuleSettingField;
        private SOLDAFENSetting busRuleField;
        private SOLDAFENSetting connectionNCPinField;
        private SOLDAFENSetting connectionUnExportNetlistPinField;
        private SOLDAFENSetting connectorPinRuleField;
        private SOLDAFENSetting danglingAssignPinField;
        private SOLDAFENSetting multipleGateField;
        private SOLDAFENSetting multiplePinNoAtConnectorPinField;
        private SOLDAFENSetting multiplePinNoAtOtherGateField;
        private SOLDAFENSetting multiplePinNoAtSameGateField;
        private SOLDAFENSetting multipleReferenceField;
        private SOLDAFENSetting singleConnectionWireToBusField;
        private SOLDAFENSetting singlePortPinField;
        private SOLDAFENSetting unConnectionConnectorPinField;
        private SOLDAFENSetting unConnectionPinField;
        private SOLDAFENSetting unConnectionPinUseField;
        private SOLDAFENSetting unConnectionPortPinField;
        private SOLDAFENSetting unConnectionPowerPinField;
        private SOLDAFENSetting unConnectionWireField;
        private SOLDAFENSetting unDefinedPinNoField;
        private SOLDAFENSetting unPlacedConnectorPinParentLibraryField;
        private SOLDAFENSetting unUseGateField;
        private SOLDAFENSetting useGhostSymbolField;
        private SOLDAFENSetting unCheckedPCBDirectionField;
        private SOLDAFENSetting useZenkakuNetNameField;
        private SOLDAFENSetting assignedFootPrint_ExistsField;
        private SOLDAFENSetting assignedFootPrint_ReadableField;
        private SOLDAFENSetting assignedFootPrint_MatchedPinField;
        private SOLDAFENSetting powerSymboleAtSameNetField;
        private SOLDAFENSetting samePinsWithDifferentNetNamesField;
        private SOLDAFENSetting useViolationTextReferenceField;
        private SOLDAFENSetting useViolationTextPinNoField;
        private SOLDAFENSetting singlePinNetField;
        private SOLDAFENSetting labelsInOtherSheetsField;
        private SOLDAFENSetting differentNetDifineObjectsOnSameNetField;
        private SOLDAFENSetting duplicationNetNamesOfClosedConnectionsField;
        private SOLDAFENSetting connectedPowerPinAndPortPinField;

        /// <summary>
        ///  デフォルトのERCチェック条件を設定する
        /// </summary>
        public void SetDefaultSetting()
        {
            //デフォルトのERCの設定を作成する。
            string error = Type.ErrorType.Error.ToString();
            string warning = Type.ErrorType.Warning.ToString();

            this.MultipleReference.IsEnabled = false;
            this.MultipleReference.ErrorType = error;
            this.UseGhostSymbol.IsEnabled = false;
            this.UseGhostSymbol.ErrorType = warning;
            this.UnUseGate.IsEnabled = true;
            this.UnUseGate.ErrorType = warning;
            this.DanglingAssignPin.IsEnabled = false;
            this.DanglingAssignPin.ErrorType = warning;
            this.AssignedFootPrint_Exists.IsEnabled = false;
            this.AssignedFootPrint_Exists.ErrorType = warning;
            this.AssignedFootPrint_Readable.IsEnabled = false;
            this.AssignedFootPrint_Readable.ErrorType = warning;
            this.AssignedFootPrint_MatchedPin.IsEnabled = false;
            this.AssignedFootPrint_MatchedPin.ErrorType = warning;
            this.UseViolationTextReference.IsEnabled = false;
            this.UseViolationTextReference.ErrorType = warning;
            this.UseViolationTextPinNo.IsEnabled = false;
            this.UseViolationTextPinNo.ErrorType = warning;
            this.BusRule.IsEnabled = true;
            this.BusRule.ErrorType = error;
            this.UseZenkakuNetName.IsEnabled = false;
            this.UseZenkakuNetName.ErrorType = warning;
            this.PowerSymboleAtSameNet.IsEnabled = false;
            this.PowerSymboleAtSameNet.ErrorType = warning;
            this.SamePinsWithDifferentNetNames.IsEnabled = true;
            this.SamePinsWithDifferentNetNames.ErrorType = error;
            this.SinglePinNet.IsEnabled = true;
            this.SinglePinNet.ErrorType = warning;
            this.LabelsInOtherSheets.IsEnabled = true;
            this.LabelsInOtherSheets.ErrorType = warning;
            this.DifferentNetDifineObjectsOnSameNet.IsEnabled = true;
            this.DifferentNetDifineObjectsOnSameNet.ErrorType = warning;
            this.DuplicationNetNamesOfClosedConnections.IsEnabled = true;
            this.DuplicationNetNamesOfClosedConnections.ErrorType = warning;
            this.ConnectedPowerPinAndPortPin.IsEnabled = true;
            this.ConnectedPowerPinAndPortPin.ErrorType = warning;
            this.SingleConnectionWireToBus.IsEnabled = true;
            this.SingleConnectionWireToBus.ErrorType = warning;
            this.SinglePortPin.IsEnabled = true;
            this.SinglePortPin.ErrorType = warning;
            this.UnDefinedPinNo.IsEnabled = false;
            this.UnDefinedPinNo.ErrorType = error;
            this.ConnectionUnExportNetlistPin.IsEnabled = true;
            this.ConnectionUnExportNetlistPin.ErrorType = error;
            this.UnConnectionPin.IsEnabled = false;
            this.UnConnectionPin.ErrorType = warning;
            this.UnConnectionPinUse.IsEnabled = true;
            this.UnConnectionPinUse.ErrorType = warning;
            this.UnConnectionPowerPin.IsEnabled = true;
            this.UnConnectionPowerPin.ErrorType = warning;
            this.UnConnectionPortPin.IsEnabled = true;
            this.UnConnectionPortPin.ErrorType = warning;
            this.UnConnectionWire.IsEnabled = true;
            this.UnConnectionWire.ErrorType = warning;
            //入力と入力：警告
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.InputPin.ToString(), Type.ElectricType.InputPin.ToString(), Type.ErrorType.Warning);
            //出力と入出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.OutputPin.ToString(), Type.ElectricType.IOPin.ToString(), Type.ErrorType.Warning);
            //出力と出力：エラー
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.OutputPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //ｵｰﾌﾟﾝｺﾚｸﾀと出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.OpenCollectorPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //HiZと出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.HiZPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //ｴﾐｯﾀと出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.EmitterPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //ｴﾐｯﾀとｵｰﾌﾟﾝｺﾚｸﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.EmitterPin.ToString(), Type.ElectricType.OpenCollectorPin.ToString(), Type.ErrorType.Warning);
            //ｴﾐｯﾀとｴﾐｯﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.EmitterPin.ToString(), Type.ElectricType.EmitterPin.ToString(), Type.ErrorType.Warning);
            //電源と入出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.PowerPin.ToString(), Type.ElectricType.IOPin.ToString(), Type.ErrorType.Warning);
            //電源と出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.PowerPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //電源とｵｰﾌﾟﾝｺﾚｸﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.PowerPin.ToString(), Type.ElectricType.OpenCollectorPin.ToString(), Type.ErrorType.Error);
            //電源とHiZ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.PowerPin.ToString(), Type.ElectricType.HiZPin.ToString(), Type.ErrorType.Error);
            //電源とｴﾐｯﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.PowerPin.ToString(), Type.ElectricType.EmitterPin.ToString(), Type.ErrorType.Error);
            //入力ポートと入出力
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.IOPin.ToString(), Type.ErrorType.Warning);
            //入力ポートと出力
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //入力ポートとｵｰﾌﾟﾝｺﾚｸﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.OpenCollectorPin.ToString(), Type.ErrorType.Error);
            //入力ポートと受動
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.PassivePin.ToString(), Type.ErrorType.Error);
            //入力ポートとHiZ
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.HiZPin.ToString(), Type.ErrorType.Error);
            //入力ポートとｴﾐｯﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.EmitterPin.ToString(), Type.ErrorType.Error);
            //入力ポートと電源
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.ElectricType.PowerPin.ToString(), Type.ErrorType.Error);
            //入力ポートと入力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.InputPort.ToString(), Type.PortIOType.InputPort.ToString(), Type.ErrorType.Error);
            //出力ポートと入出力
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.OutputPort.ToString(), Type.ElectricType.IOPin.ToString(), Type.ErrorType.Warning);
            //出力ポートと電源
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.OutputPort.ToString(), Type.ElectricType.PowerPin.ToString(), Type.ErrorType.Error);
            //入出力ポートと出力
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.BidirectionalPort.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //入出力ポートと電源
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.BidirectionalPort.ToString(), Type.ElectricType.PowerPin.ToString(), Type.ErrorType.Error);
            //入出力ポートと入力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.BidirectionalPort.ToString(), Type.PortIOType.InputPort.ToString(), Type.ErrorType.Error);
            //入出力ポートと出力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.PortIOType.BidirectionalPort.ToString(), Type.PortIOType.OutputPort.ToString(), Type.ErrorType.Error);
            //未使用と入力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.InputPin.ToString(), Type.ErrorType.Error);
            //未使用と入出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.IOPin.ToString(), Type.ErrorType.Error);
            //未使用と出力
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.OutputPin.ToString(), Type.ErrorType.Error);
            //未使用とｵｰﾌﾟﾝｺﾚｸﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.OpenCollectorPin.ToString(), Type.ErrorType.Error);
            //未使用と受動
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.PassivePin.ToString(), Type.ErrorType.Error);
            //未使用とHiZ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.HiZPin.ToString(), Type.ErrorType.Error);
            //未使用とｴﾐｯﾀ
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.EmitterPin.ToString(), Type.ErrorType.Error);
            //未使用と電源
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.PowerPin.ToString(), Type.ErrorType.Error);
            //未使用と未使用
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.NoneConnectPin.ToString(), Type.ErrorType.Error);
            //未使用と未定義
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.ElectricType.UndefinedPin.ToString(), Type.ErrorType.Error);
            //未使用と入力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.PortIOType.InputPort.ToString(), Type.ErrorType.Error);
            //未使用と出力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.PortIOType.OutputPort.ToString(), Type.ErrorType.Error);
            //未使用と入出力ポート
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.PortIOType.BidirectionalPort.ToString(), Type.ErrorType.Error);
            //未使用と未定義ポート
            this.SetSOLDAFENPinConnectionSetting(Type.ElectricType.NoneConnectPin.ToString(), Type.PortIOType.UndefinedPort.ToString(), Type.ErrorType.Error);
        }

        /// <summary>
        /// リソースキーから対応するERCSettingを返す。
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Data.SOLDAFENSetting GetSOLDAFENSetting(Type.RCNameType name)
        {
            switch (name.ToBitType())
            {
                case Type.RCNameType.BitType.BusRule:
                    return this.BusRule;
                case Type.RCNameType.BitType.ConnectionNCPin:
                    return this.ConnectionNCPin;
                case Type.RCNameType.BitType.ConnectorPinRule:
                    return this.ConnectorPinRule;
                case Type.RCNameType.BitType.DanglingAssignPin:
                    return this.DanglingAssignPin;
                case Type.RCNameType.BitType.MultipleGate:
                    return this.MultipleGate;
                case Type.RCNameType.BitType.MultiplePinNoAtConnectorPin:
                    return this.MultiplePinNoAtConnectorPin;
                case Type.RCNameType.BitType.MultiplePinNoAtOtherGate:
                    return this.MultiplePinNoAtOtherGate;
                case Type.RCNameType.BitType.MultiplePinNoAtSameGate:
                    return this.MultiplePinNoAtSameGate;
                case Type.RCNameType.BitType.MultipleReference:
                    return this.MultipleReference;
                case Type.RCNameType.BitType.SingleConnectionWireToBus:
                    return this.SingleConnectionWireToBus;
                case Type.RCNameType.BitType.SinglePortPin:
                    return this.SinglePortPin;
                case Type.RCNameType.BitType.UnConnectionConnectorPin:
                    return this.UnConnectionConnectorPin;
                case Type.RCNameType.BitType.UnConnectionPin:
                    return this.UnConnectionPin;
                case Type.RCNameType.BitType.UnConnectionPinUse:
                    return this.UnConnectionPinUse;
                case Type.RCNameType.BitType.UnConnectionPortPin:
                    return this.UnConnectionPortPin;
                case Type.RCNameType.BitType.UnConnectionPowerPin:
                    return this.UnConnectionPowerPin;
                case Type.RCNameType.BitType.UnConnectionWire:
                    return this.UnConnectionWire;
                case Type.RCNameType.BitType.UnDefinedPinNo:
                    return this.UnDefinedPinNo;
                case Type.RCNameType.BitType.UnPlacedConnectorPinParentLibrary:
                    return this.UnPlacedConnectorPinParentLibrary;
                case Type.RCNameType.BitType.UnUseGate:
                    return this.UnUseGate;
                case Type.RCNameType.BitType.UseGhostSymbol:
                    return this.UseGhostSymbol;
                case Type.RCNameType.BitType.ConnectionUnExportNetlistPin:
                    return this.ConnectionUnExportNetlistPin;
                case Type.RCNameType.BitType.UnCheckedPCBDirection:
                    return this.UnCheckedPCBDirection;
                case Type.RCNameType.BitType.UseZenkakuNetName:
                    return this.UseZenkakuNetName;
                case Type.RCNameType.BitType.PowerSymboleAtSameNet:
                    return this.PowerSymboleAtSameNet;
                case Type.RCNameType.BitType.AssignedFootPrint_Exists:
                    return this.AssignedFootPrint_Exists;
                case Type.RCNameType.BitType.AssignedFootPrint_Readable:
                    return this.AssignedFootPrint_Readable;
                case Type.RCNameType.BitType.AssignedFootPrint_MatchedPin:
                    return this.AssignedFootPrint_MatchedPin;
                case Type.RCNameType.BitType.SamePinsWithDifferentNetNames:
                    return this.SamePinsWithDifferentNetNames;
                case Type.RCNameType.BitType.UseViolationTextReference:
                    return this.UseViolationTextReference;
                case Type.RCNameType.BitType.UseViolationTextPinNo:
                    return this.UseViolationTextPinNo;
                case Type.RCNameType.BitType.SinglePinNet:
                    return this.SinglePinNet;
                case Type.RCNameType.BitType.LabelsInOtherSheets:
                    return this.LabelsInOtherSheets;
                case Type.RCNameType.BitType.DifferentNetDifineObjectsOnSameNet:
                    return this.DifferentNetDifineObjectsOnSameNet;
                case Type.RCNameType.BitType.DuplicationNetNamesOfClosedConnections:
                    return this.DuplicationNetNamesOfClosedConnections;
                case Type.RCNameType.BitType.ConnectedPowerPinAndPortPin:
                    return this.ConnectedPowerPinAndPortPin;
                default:
                    return null;
            }
        }

        /// <summary>
        /// ERCの設定を変更する
        /// </summary>
        /// <param name="name"></param>
        /// <param name="errorType"></param>
        public void SetSOLDAFENInconsistentSetting(Type.RCNameType name, Type.ErrorType errorType)
        {
            SOLDAFENSetting setting = GetSOLDAFENSetting(name);

            if (setting == null)
                return;

            setting.ErrorType = errorType.ToString();
        }

        /// <summary>
        /// 2つの電気的タイプの組み合わせに設定されたErrorTypeを取得する。
        /// </summary>
        /// <param name="electricType1"></param>
        /// <param name="electricType2"></param>
        /// <returns></returns>
        private Type.ErrorType GetSOLDAFENPinConenctionSetting(string electricType1, string electricType2)
        {
            if (((IComparer<string>)Utility.Collection.StringComparer.Instance).Compare(electricType1, electricType2) < 0)
            {
                string tempType = electricType1;
                electricType1   = electricType2;
                electricType2   = tempType;
            }

            ProjectEnvironmentSOLDAFENPinToPinSetting setting = PinToPinSetting.FirstOrDefault(soldafen => soldafen.ElectricType1.Equals(electricType1) && soldafen.ElectricType2.Equals(electricType2));
            if (setting == null)
                return Type.ErrorType.NoReport;
            
            return Type.ErrorType.Dictionary[setting.ErrorType];
        }

        public void SetSOLDAFENPinConnectionSetting(string electricType1, string electricType2, Type.ErrorType errorType)
        {
            SetSOLDAFENPinConenctionSetting(electricType1, electricType2, errorType);
        }

        public Type.ErrorType GetSOLDAFENPinConnectionSetting(string electricType1, string electricType2)
        {
            return GetSOLDAFENPinConenctionSetting(electricType1, electricType2);
        }

        public  Type.ErrorType GetSOLDAFENInconsistSetting(Type.RCNameType name)
        {
            SOLDAFENSetting setting = GetSOLDAFENSetting(name);
            if (setting == null)
                return null;
            
            return Type.ErrorType.Dictionary[setting.ErrorType];
        }

        /// <summary>
        /// Pin同士のInconsistenceのErrorTypeを設定
        /// </summary>
        /// <param name="electricType1"></param>
        /// <param name="electricType2"></param>
        /// <param name="errorType"></param>
        private void SetSOLDAFENPinConenctionSetting(string electricType1, string electricType2, Type.ErrorType errorType)
        {
            if (((IComparer<string>)Utility.Collection.StringComparer.Instance).Compare(electricType1, electricType2) < 0)
            {
                string tempType = electricType1;
                electricType1   = electricType2;
                electricType2   = tempType;
            }

            ProjectEnvironmentSOLDAFENPinToPinSetting setting = PinToPinSetting.FirstOrDefault(soldafen => soldafen.ElectricType1.Equals(electricType1) && soldafen.ElectricType2.Equals(electricType2));
            if (setting != null)
            {
                setting.ErrorType = errorType.ToString();
                return;
            }
            
            PinToPinSetting.Add(new ProjectEnvironmentSOLDAFENPinToPinSetting()
            {
                ElectricType1   = electricType1,
                ElectricType2   = electricType2,
                ErrorType       = errorType.ToString()
            });
        }

        [XmlElement("PinToPinSetting")]
        [DataMember]
        public RaiseEventList<ProjectEnvironmentSOLDAFENPinToPinSetting> PinToPinSetting
        {
            get
            {
                if (this.pinToPinSettingField == null)
                {
                    this.pinToPinSettingField = new RaiseEventList<ProjectEnvironmentSOLDAFENPinToPinSetting>();
                    this.OnAfterPropertyChanged("pinToPinSettingField", this);
                }
                return this.pinToPinSettingField;
            }
            set
            {
                if (this.pinToPinSettingField == null || !this.pinToPinSettingField.Equals(value))
                {
                    this.OnBeforePropertyChanged("PinToPinSetting", this);
                    this.pinToPinSettingField = value;
                    this.OnAfterPropertyChanged("PinToPinSetting", this);
                }
            }
        }

        [XmlElement("AllowableVoltageSetting")]
        [DataMember]
        public RaiseEventList<ProjectEnvironmentSOLDAFENAllowableVoltageSetting> AllowableVoltageSetting
        {
            get
            {
                if (this.allowableVoltageSettingField == null)
                {
                    this.allowableVoltageSettingField = new RaiseEventList<ProjectEnvironmentSOLDAFENAllowableVoltageSetting>();
                    this.OnAfterPropertyChanged("allowableVoltageSettingField", this);
                }
                return this.allowableVoltageSettingField;
            }
            set
            {
                if (this.allowableVoltageSettingField == null || !this.allowableVoltageSettingField.Equals(value))
                {
                    this.OnBeforePropertyChanged("AllowableVoltageSetting", this);
                    this.allowableVoltageSettingField = value;
                    this.OnAfterPropertyChanged("AllowableVoltageSetting", this);
                }
            }
        }

        [DataMember]
        public ProjectEnvironmentSOLDAFENBusRuleSetting BusRuleSetting
        {
            get
            {
                if (this.busRuleSettingField == null)
                {
                    this.busRuleSettingField = new ProjectEnvironmentSOLDAFENBusRuleSetting();
                    this.OnAfterPropertyChanged("busRuleSettingField", this);
                }
                return this.busRuleSettingField;
            }
            set
            {
                if (this.busRuleSettingField == null || !this.busRuleSettingField.Equals(value))
                {
                    this.OnBeforePropertyChanged("BusRuleSetting", this);
                    this.busRuleSettingField = value;
                    this.OnAfterPropertyChanged("BusRuleSetting", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting BusRule
        {
            get
            {
                if (this.busRuleField == null)
                {
                    this.busRuleField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("busRuleField", this);
                }
                return this.busRuleField;
            }
            set
            {
                if (this.busRuleField == null || !this.busRuleField.Equals(value))
                {
                    this.OnBeforePropertyChanged("BusRule", this);
                    this.busRuleField = value;
                    this.OnAfterPropertyChanged("BusRule", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting ConnectionNCPin
        {
            get
            {
                if (this.connectionNCPinField == null)
                {
                    this.connectionNCPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("connectionNCPinField", this);
                }
                return this.connectionNCPinField;
            }
            set
            {
                if (this.connectionNCPinField == null || !this.connectionNCPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ConnectionNCPin", this);
                    this.connectionNCPinField = value;
                    this.OnAfterPropertyChanged("ConnectionNCPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting ConnectionUnExportNetlistPin
        {
            get
            {
                if (this.connectionUnExportNetlistPinField == null)
                {
                    this.connectionUnExportNetlistPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("connectionUnExportNetlistPinField", this);
                }
                return this.connectionUnExportNetlistPinField;
            }
            set
            {
                if (this.connectionUnExportNetlistPinField == null || !this.connectionUnExportNetlistPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ConnectionUnExportNetlistPin", this);
                    this.connectionUnExportNetlistPinField = value;
                    this.OnAfterPropertyChanged("ConnectionUnExportNetlistPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting ConnectorPinRule
        {
            get
            {
                if (this.connectorPinRuleField == null)
                {
                    this.connectorPinRuleField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("connectorPinRuleField", this);
                }
                return this.connectorPinRuleField;
            }
            set
            {
                if (this.connectorPinRuleField == null || !this.connectorPinRuleField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ConnectorPinRule", this);
                    this.connectorPinRuleField = value;
                    this.OnAfterPropertyChanged("ConnectorPinRule", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting DanglingAssignPin
        {
            get
            {
                if (this.danglingAssignPinField == null)
                {
                    this.danglingAssignPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("danglingAssignPinField", this);
                }
                return this.danglingAssignPinField;
            }
            set
            {
                if (this.danglingAssignPinField == null || !this.danglingAssignPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("DanglingAssignPin", this);
                    this.danglingAssignPinField = value;
                    this.OnAfterPropertyChanged("DanglingAssignPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting MultipleGate
        {
            get
            {
                if (this.multipleGateField == null)
                {
                    this.multipleGateField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("multipleGateField", this);
                }
                return this.multipleGateField;
            }
            set
            {
                if (this.multipleGateField == null || !this.multipleGateField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MultipleGate", this);
                    this.multipleGateField = value;
                    this.OnAfterPropertyChanged("MultipleGate", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting MultiplePinNoAtConnectorPin
        {
            get
            {
                if (this.multiplePinNoAtConnectorPinField == null)
                {
                    this.multiplePinNoAtConnectorPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("multiplePinNoAtConnectorPinField", this);
                }
                return this.multiplePinNoAtConnectorPinField;
            }
            set
            {
                if (this.multiplePinNoAtConnectorPinField == null || !this.multiplePinNoAtConnectorPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MultiplePinNoAtConnectorPin", this);
                    this.multiplePinNoAtConnectorPinField = value;
                    this.OnAfterPropertyChanged("MultiplePinNoAtConnectorPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting MultiplePinNoAtOtherGate
        {
            get
            {
                if (this.multiplePinNoAtOtherGateField == null)
                {
                    this.multiplePinNoAtOtherGateField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("multiplePinNoAtOtherGateField", this);
                }
                return this.multiplePinNoAtOtherGateField;
            }
            set
            {
                if (this.multiplePinNoAtOtherGateField == null || !this.multiplePinNoAtOtherGateField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MultiplePinNoAtOtherGate", this);
                    this.multiplePinNoAtOtherGateField = value;
                    this.OnAfterPropertyChanged("MultiplePinNoAtOtherGate", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting MultiplePinNoAtSameGate
        {
            get
            {
                if (this.multiplePinNoAtSameGateField == null)
                {
                    this.multiplePinNoAtSameGateField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("multiplePinNoAtSameGateField", this);
                }
                return this.multiplePinNoAtSameGateField;
            }
            set
            {
                if (this.multiplePinNoAtSameGateField == null || !this.multiplePinNoAtSameGateField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MultiplePinNoAtSameGate", this);
                    this.multiplePinNoAtSameGateField = value;
                    this.OnAfterPropertyChanged("MultiplePinNoAtSameGate", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting MultipleReference
        {
            get
            {
                if (this.multipleReferenceField == null)
                {
                    this.multipleReferenceField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("multipleReferenceField", this);
                }
                return this.multipleReferenceField;
            }
            set
            {
                if (this.multipleReferenceField == null || !this.multipleReferenceField.Equals(value))
                {
                    this.OnBeforePropertyChanged("MultipleReference", this);
                    this.multipleReferenceField = value;
                    this.OnAfterPropertyChanged("MultipleReference", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting SingleConnectionWireToBus
        {
            get
            {
                if (this.singleConnectionWireToBusField == null)
                {
                    this.singleConnectionWireToBusField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("singleConnectionWireToBusField", this);
                }
                return this.singleConnectionWireToBusField;
            }
            set
            {
                if (this.singleConnectionWireToBusField == null || !this.singleConnectionWireToBusField.Equals(value))
                {
                    this.OnBeforePropertyChanged("SingleConnectionWireToBus", this);
                    this.singleConnectionWireToBusField = value;
                    this.OnAfterPropertyChanged("SingleConnectionWireToBus", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting SinglePortPin
        {
            get
            {
                if (this.singlePortPinField == null)
                {
                    this.singlePortPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("singlePortPinField", this);
                }
                return this.singlePortPinField;
            }
            set
            {
                if (this.singlePortPinField == null || !this.singlePortPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("SinglePortPin", this);
                    this.singlePortPinField = value;
                    this.OnAfterPropertyChanged("SinglePortPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionConnectorPin
        {
            get
            {
                if (this.unConnectionConnectorPinField == null)
                {
                    this.unConnectionConnectorPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionConnectorPinField", this);
                }
                return this.unConnectionConnectorPinField;
            }
            set
            {
                if (this.unConnectionConnectorPinField == null || !this.unConnectionConnectorPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionConnectorPin", this);
                    this.unConnectionConnectorPinField = value;
                    this.OnAfterPropertyChanged("UnConnectionConnectorPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionPin
        {
            get
            {
                if (this.unConnectionPinField == null)
                {
                    this.unConnectionPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionPinField", this);
                }
                return this.unConnectionPinField;
            }
            set
            {
                if (this.unConnectionPinField == null || !this.unConnectionPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionPin", this);
                    this.unConnectionPinField = value;
                    this.OnAfterPropertyChanged("UnConnectionPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionPinUse
        {
            get
            {
                if (this.unConnectionPinUseField == null)
                {
                    this.unConnectionPinUseField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionPinUseField", this);
                }
                return this.unConnectionPinUseField;
            }
            set
            {
                if (this.unConnectionPinUseField == null || !this.unConnectionPinUseField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionPinUse", this);
                    this.unConnectionPinUseField = value;
                    this.OnAfterPropertyChanged("UnConnectionPinUse", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionPortPin
        {
            get
            {
                if (this.unConnectionPortPinField == null)
                {
                    this.unConnectionPortPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionPortPinField", this);
                }
                return this.unConnectionPortPinField;
            }
            set
            {
                if (this.unConnectionPortPinField == null || !this.unConnectionPortPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionPortPin", this);
                    this.unConnectionPortPinField = value;
                    this.OnAfterPropertyChanged("UnConnectionPortPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionPowerPin
        {
            get
            {
                if (this.unConnectionPowerPinField == null)
                {
                    this.unConnectionPowerPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionPowerPinField", this);
                }
                return this.unConnectionPowerPinField;
            }
            set
            {
                if (this.unConnectionPowerPinField == null || !this.unConnectionPowerPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionPowerPin", this);
                    this.unConnectionPowerPinField = value;
                    this.OnAfterPropertyChanged("UnConnectionPowerPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnConnectionWire
        {
            get
            {
                if (this.unConnectionWireField == null)
                {
                    this.unConnectionWireField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unConnectionWireField", this);
                }
                return this.unConnectionWireField;
            }
            set
            {
                if (this.unConnectionWireField == null || !this.unConnectionWireField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnConnectionWire", this);
                    this.unConnectionWireField = value;
                    this.OnAfterPropertyChanged("UnConnectionWire", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnDefinedPinNo
        {
            get
            {
                if (this.unDefinedPinNoField == null)
                {
                    this.unDefinedPinNoField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unDefinedPinNoField", this);
                }
                return this.unDefinedPinNoField;
            }
            set
            {
                if (this.unDefinedPinNoField == null || !this.unDefinedPinNoField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnDefinedPinNo", this);
                    this.unDefinedPinNoField = value;
                    this.OnAfterPropertyChanged("UnDefinedPinNo", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnPlacedConnectorPinParentLibrary
        {
            get
            {
                if (this.unPlacedConnectorPinParentLibraryField == null)
                {
                    this.unPlacedConnectorPinParentLibraryField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unPlacedConnectorPinParentLibraryField", this);
                }
                return this.unPlacedConnectorPinParentLibraryField;
            }
            set
            {
                if (this.unPlacedConnectorPinParentLibraryField == null || !this.unPlacedConnectorPinParentLibraryField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnPlacedConnectorPinParentLibrary", this);
                    this.unPlacedConnectorPinParentLibraryField = value;
                    this.OnAfterPropertyChanged("UnPlacedConnectorPinParentLibrary", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnUseGate
        {
            get
            {
                if (this.unUseGateField == null)
                {
                    this.unUseGateField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unUseGateField", this);
                }
                return this.unUseGateField;
            }
            set
            {
                if (this.unUseGateField == null || !this.unUseGateField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnUseGate", this);
                    this.unUseGateField = value;
                    this.OnAfterPropertyChanged("UnUseGate", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UseGhostSymbol
        {
            get
            {
                if (this.useGhostSymbolField == null)
                {
                    this.useGhostSymbolField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("useGhostSymbolField", this);
                }
                return this.useGhostSymbolField;
            }
            set
            {
                if (this.useGhostSymbolField == null || !this.useGhostSymbolField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UseGhostSymbol", this);
                    this.useGhostSymbolField = value;
                    this.OnAfterPropertyChanged("UseGhostSymbol", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UnCheckedPCBDirection
        {
            get
            {
                if (this.unCheckedPCBDirectionField == null)
                {
                    this.unCheckedPCBDirectionField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("unCheckedPCBDirectionField", this);
                }
                return this.unCheckedPCBDirectionField;
            }
            set
            {
                if (this.unCheckedPCBDirectionField == null || !this.unCheckedPCBDirectionField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UnCheckedPCBDirection", this);
                    this.unCheckedPCBDirectionField = value;
                    this.OnAfterPropertyChanged("UnCheckedPCBDirection", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UseZenkakuNetName
        {
            get
            {
                if (this.useZenkakuNetNameField == null)
                {
                    this.useZenkakuNetNameField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("useZenkakuNetNameField", this);
                }
                return this.useZenkakuNetNameField;
            }
            set
            {
                if (this.useZenkakuNetNameField == null || !this.useZenkakuNetNameField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UseZenkakuNetName", this);
                    this.useZenkakuNetNameField = value;
                    this.OnAfterPropertyChanged("UseZenkakuNetName", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting AssignedFootPrint_Exists
        {
            get
            {
                if (this.assignedFootPrint_ExistsField == null)
                {
                    this.assignedFootPrint_ExistsField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("assignedFootPrint_ExistsField", this);
                }
                return this.assignedFootPrint_ExistsField;
            }
            set
            {
                if (this.assignedFootPrint_ExistsField == null || !this.assignedFootPrint_ExistsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("AssignedFootPrint_Exists", this);
                    this.assignedFootPrint_ExistsField = value;
                    this.OnAfterPropertyChanged("AssignedFootPrint_Exists", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting AssignedFootPrint_Readable
        {
            get
            {
                if (this.assignedFootPrint_ReadableField == null)
                {
                    this.assignedFootPrint_ReadableField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("assignedFootPrint_ReadableField", this);
                }
                return this.assignedFootPrint_ReadableField;
            }
            set
            {
                if (this.assignedFootPrint_ReadableField == null || !this.assignedFootPrint_ReadableField.Equals(value))
                {
                    this.OnBeforePropertyChanged("AssignedFootPrint_Readable", this);
                    this.assignedFootPrint_ReadableField = value;
                    this.OnAfterPropertyChanged("AssignedFootPrint_Readable", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting AssignedFootPrint_MatchedPin
        {
            get
            {
                if (this.assignedFootPrint_MatchedPinField == null)
                {
                    this.assignedFootPrint_MatchedPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("assignedFootPrint_MatchedPinField", this);
                }
                return this.assignedFootPrint_MatchedPinField;
            }
            set
            {
                if (this.assignedFootPrint_MatchedPinField == null || !this.assignedFootPrint_MatchedPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("AssignedFootPrint_MatchedPin", this);
                    this.assignedFootPrint_MatchedPinField = value;
                    this.OnAfterPropertyChanged("AssignedFootPrint_MatchedPin", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting PowerSymboleAtSameNet
        {
            get
            {
                if (this.powerSymboleAtSameNetField == null)
                {
                    this.powerSymboleAtSameNetField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("powerSymboleAtSameNetField", this);
                }
                return this.powerSymboleAtSameNetField;
            }
            set
            {
                if (this.powerSymboleAtSameNetField == null || !this.powerSymboleAtSameNetField.Equals(value))
                {
                    this.OnBeforePropertyChanged("PowerSymboleAtSameNet", this);
                    this.powerSymboleAtSameNetField = value;
                    this.OnAfterPropertyChanged("PowerSymboleAtSameNet", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting SamePinsWithDifferentNetNames
        {
            get
            {
                if (this.samePinsWithDifferentNetNamesField == null)
                {
                    this.samePinsWithDifferentNetNamesField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("samePinsWithDifferentNetNamesField", this);
                }
                return this.samePinsWithDifferentNetNamesField;
            }
            set
            {
                if (this.samePinsWithDifferentNetNamesField == null || !this.samePinsWithDifferentNetNamesField.Equals(value))
                {
                    this.OnBeforePropertyChanged("SamePinsWithDifferentNetNames", this);
                    this.samePinsWithDifferentNetNamesField = value;
                    this.OnAfterPropertyChanged("SamePinsWithDifferentNetNames", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UseViolationTextReference
        {
            get
            {
                if (this.useViolationTextReferenceField == null)
                {
                    this.useViolationTextReferenceField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("useViolationTextReferenceField", this);
                }
                return this.useViolationTextReferenceField;
            }
            set
            {
                if (this.useViolationTextReferenceField == null || !this.useViolationTextReferenceField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UseViolationTextReference", this);
                    this.useViolationTextReferenceField = value;
                    this.OnAfterPropertyChanged("UseViolationTextReference", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting UseViolationTextPinNo
        {
            get
            {
                if (this.useViolationTextPinNoField == null)
                {
                    this.useViolationTextPinNoField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("useViolationTextPinNoField", this);
                }
                return this.useViolationTextPinNoField;
            }
            set
            {
                if (this.useViolationTextPinNoField == null || !this.useViolationTextPinNoField.Equals(value))
                {
                    this.OnBeforePropertyChanged("UseViolationTextPinNo", this);
                    this.useViolationTextPinNoField = value;
                    this.OnAfterPropertyChanged("UseViolationTextPinNo", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting SinglePinNet
        {
            get
            {
                if (this.singlePinNetField == null)
                {
                    this.singlePinNetField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("singlePinNetField", this);
                }
                return this.singlePinNetField;
            }
            set
            {
                if (this.singlePinNetField == null || !this.singlePinNetField.Equals(value))
                {
                    this.OnBeforePropertyChanged("SinglePinNet", this);
                    this.singlePinNetField = value;
                    this.OnAfterPropertyChanged("SinglePinNet", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting LabelsInOtherSheets
        {
            get
            {
                if (this.labelsInOtherSheetsField == null)
                {
                    this.labelsInOtherSheetsField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("labelsInOtherSheetsField", this);
                }
                return this.labelsInOtherSheetsField;
            }
            set
            {
                if (this.labelsInOtherSheetsField == null || !this.labelsInOtherSheetsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("LabelsInOtherSheets", this);
                    this.labelsInOtherSheetsField = value;
                    this.OnAfterPropertyChanged("LabelsInOtherSheets", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting DifferentNetDifineObjectsOnSameNet
        {
            get
            {
                if (this.differentNetDifineObjectsOnSameNetField == null)
                {
                    this.differentNetDifineObjectsOnSameNetField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("differentNetDifineObjectsOnSameNetField", this);
                }
                return this.differentNetDifineObjectsOnSameNetField;
            }
            set
            {
                if (this.differentNetDifineObjectsOnSameNetField == null || !this.differentNetDifineObjectsOnSameNetField.Equals(value))
                {
                    this.OnBeforePropertyChanged("DifferentNetDifineObjectsOnSameNet", this);
                    this.differentNetDifineObjectsOnSameNetField = value;
                    this.OnAfterPropertyChanged("DifferentNetDifineObjectsOnSameNet", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting DuplicationNetNamesOfClosedConnections
        {
            get
            {
                if (this.duplicationNetNamesOfClosedConnectionsField == null)
                {
                    this.duplicationNetNamesOfClosedConnectionsField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("duplicationNetNamesOfClosedConnectionsField", this);
                }
                return this.duplicationNetNamesOfClosedConnectionsField;
            }
            set
            {
                if (this.duplicationNetNamesOfClosedConnectionsField == null || !this.duplicationNetNamesOfClosedConnectionsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("DuplicationNetNamesOfClosedConnections", this);
                    this.duplicationNetNamesOfClosedConnectionsField = value;
                    this.OnAfterPropertyChanged("DuplicationNetNamesOfClosedConnections", this);
                }
            }
        }

        [DataMember]
        public SOLDAFENSetting ConnectedPowerPinAndPortPin
        {
            get
            {
                if (this.connectedPowerPinAndPortPinField == null)
                {
                    this.connectedPowerPinAndPortPinField = new SOLDAFENSetting();
                    this.OnAfterPropertyChanged("connectedPowerPinAndPortPinField", this);
                }
                return this.connectedPowerPinAndPortPinField;
            }
            set
            {
                if (this.connectedPowerPinAndPortPinField == null || !this.connectedPowerPinAndPortPinField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ConnectedPowerPinAndPortPin", this);
                    this.connectedPowerPinAndPortPinField = value;
                    this.OnAfterPropertyChanged("ConnectedPowerPinAndPortPin", this);
                }
            }
        }
    }
}
