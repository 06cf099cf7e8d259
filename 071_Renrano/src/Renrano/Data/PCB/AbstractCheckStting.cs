using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
namespace Renrano.Data.PCB
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]

    [System.Xml.Serialization.XmlRootAttribute("AbstractCheckStting", Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]

    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractCheckStting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::ProtoBuf.ProtoIncludeAttribute(7, typeof(global::Renrano.Data.PCB.PCBManufacturingRuleCheckResistMaskExistence))]
    [global::ProtoBuf.ProtoIncludeAttribute(8, typeof(global::Renrano.Data.PCB.PCBDesignRuleCheckThermalSpoke))]
    public class AbstractCheckStting : Entity, IRuleCheckActiveSetting {

        private bool enableField;

        private string errorTypeField;

        public AbstractCheckStting() {
            this.enableField = true;
            this.errorTypeField = "Error";
        }

        /// <summary>
        /// 有効/無効切り替え
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                if ((this.enableField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Enable",this);
                    this.enableField = value;
                    this.OnAfterPropertyChanged("Enable", this);
                }
            }
        }

        /// <summary>
        /// 検出タイプ
        /// </summary>
        /// <remarks>
        /// NoReportの場合は無効時扱い
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                if ((this.errorTypeField == null)) {
                    this.OnBeforePropertyChanged("ErrorType",this);
                    this.errorTypeField = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                }
                else {
                    if ((this.errorTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ErrorType",this);
                        this.errorTypeField = value;
                        this.OnAfterPropertyChanged("ErrorType", this);
                    }
                }
            }
        }

        /// <summary>この設定項目をチェック時に使用するかどうかを返します</summary>
        public bool Active()
        {
            if (Enable == false) return false;
            if (ErrorType == Renrano.Type.ErrorType.NoReport.ToString()) return false;
            return true;
        }

        public ErrorType ToErrorType()
        {
            return ErrorType.ToErrorType();
        }
    }

#pragma warning restore 1591
}
