using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility.Converter;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// プロジェクトの環境設定（DRC設定）
    /// </summary>
    [Serializable()]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot("ProjectEnvironmentDRC", Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "ProjectEnvironmentDRC", Namespace = "http://schemas.vendor.example/2011")]
    public class ProjectEnvironmentDRC : Entity
    {
        private ClearanceSetting clearanceLibraryToLibraryField;
        private ClearanceSetting clearanceLibraryToWireField;
        private ClearanceSetting clearanceTextToOtherField;
        private ClearanceSetting clearanceTextToTextField;
        private ClearanceSetting clearanceWireToWireField;
        private DistanceSetting distancePinAttributeField;
        private DistanceSetting distanceLibraryAttributeField;
        private DRCSetting editLibraryField;

        [DataMember]
        public ClearanceSetting ClearanceLibraryToLibrary { get { if (clearanceLibraryToLibraryField == null) { clearanceLibraryToLibraryField = new ClearanceSetting(); OnAfterPropertyChanged(nameof(clearanceLibraryToLibraryField), this); } return clearanceLibraryToLibraryField; } set { if (clearanceLibraryToLibraryField == null || !clearanceLibraryToLibraryField.Equals(value)) { OnBeforePropertyChanged(nameof(ClearanceLibraryToLibrary), this); clearanceLibraryToLibraryField = value; OnAfterPropertyChanged(nameof(ClearanceLibraryToLibrary), this); } } }

        [DataMember]
        public ClearanceSetting ClearanceLibraryToWire { get { if (clearanceLibraryToWireField == null) { clearanceLibraryToWireField = new ClearanceSetting(); OnAfterPropertyChanged(nameof(clearanceLibraryToWireField), this); } return clearanceLibraryToWireField; } set { if (clearanceLibraryToWireField == null || !clearanceLibraryToWireField.Equals(value)) { OnBeforePropertyChanged(nameof(ClearanceLibraryToWire), this); clearanceLibraryToWireField = value; OnAfterPropertyChanged(nameof(ClearanceLibraryToWire), this); } } }

        [DataMember]
        public ClearanceSetting ClearanceTextToOther { get { if (clearanceTextToOtherField == null) { clearanceTextToOtherField = new ClearanceSetting(); OnAfterPropertyChanged(nameof(clearanceTextToOtherField), this); } return clearanceTextToOtherField; } set { if (clearanceTextToOtherField == null || !clearanceTextToOtherField.Equals(value)) { OnBeforePropertyChanged(nameof(ClearanceTextToOther), this); clearanceTextToOtherField = value; OnAfterPropertyChanged(nameof(ClearanceTextToOther), this); } } }

        [DataMember]
        public ClearanceSetting ClearanceTextToText { get { if (clearanceTextToTextField == null) { clearanceTextToTextField = new ClearanceSetting(); OnAfterPropertyChanged(nameof(clearanceTextToTextField), this); } return clearanceTextToTextField; } set { if (clearanceTextToTextField == null || !clearanceTextToTextField.Equals(value)) { OnBeforePropertyChanged(nameof(ClearanceTextToText), this); clearanceTextToTextField = value; OnAfterPropertyChanged(nameof(ClearanceTextToText), this); } } }

        [DataMember]
        public ClearanceSetting ClearanceWireToWire { get { if (clearanceWireToWireField == null) { clearanceWireToWireField = new ClearanceSetting(); OnAfterPropertyChanged(nameof(clearanceWireToWireField), this); } return clearanceWireToWireField; } set { if (clearanceWireToWireField == null || !clearanceWireToWireField.Equals(value)) { OnBeforePropertyChanged(nameof(ClearanceWireToWire), this); clearanceWireToWireField = value; OnAfterPropertyChanged(nameof(ClearanceWireToWire), this); } } }

        [DataMember]
        public DistanceSetting DistancePinAttribute { get { if (distancePinAttributeField == null) { distancePinAttributeField = new DistanceSetting(); OnAfterPropertyChanged(nameof(distancePinAttributeField), this); } return distancePinAttributeField; } set { if (distancePinAttributeField == null || !distancePinAttributeField.Equals(value)) { OnBeforePropertyChanged(nameof(DistancePinAttribute), this); distancePinAttributeField = value; OnAfterPropertyChanged(nameof(DistancePinAttribute), this); } } }

        [DataMember]
        public DistanceSetting DistanceLibraryAttribute { get { if (distanceLibraryAttributeField == null) { distanceLibraryAttributeField = new DistanceSetting(); OnAfterPropertyChanged(nameof(distanceLibraryAttributeField), this); } return distanceLibraryAttributeField; } set { if (distanceLibraryAttributeField == null || !distanceLibraryAttributeField.Equals(value)) { OnBeforePropertyChanged(nameof(DistanceLibraryAttribute), this); distanceLibraryAttributeField = value; OnAfterPropertyChanged(nameof(DistanceLibraryAttribute), this); } } }

        [DataMember]
        public DRCSetting EditLibrary { get { if (editLibraryField == null) { editLibraryField = new DRCSetting(); OnAfterPropertyChanged(nameof(editLibraryField), this); } return editLibraryField; } set { if (editLibraryField == null || !editLibraryField.Equals(value)) { OnBeforePropertyChanged(nameof(EditLibrary), this); editLibraryField = value; OnAfterPropertyChanged(nameof(EditLibrary), this); } } }

        private ClearanceSetting GetClearanceSetting(RCNameType name)
        {
            switch (name.ToBitType())
            {
                case RCNameType.BitType.LibraryToLibrary:
                    return ClearanceLibraryToLibrary;
                case RCNameType.BitType.LibraryToWire:
                    return ClearanceLibraryToWire;
                case RCNameType.BitType.TextToOther:
                    return ClearanceTextToOther;
                case RCNameType.BitType.TextToText:
                    return ClearanceTextToText;
                case RCNameType.BitType.WireToWire:
                    return ClearanceWireToWire;
                default:
                    return null;
            }
        }

        private DistanceSetting GetDistanceSetting(RCNameType name)
        {
            switch (name.ToBitType())
            {
                case RCNameType.BitType.PinAttribute:
                    return DistancePinAttribute;
                case RCNameType.BitType.LibraryAttribute:
                    return DistanceLibraryAttribute;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 初期値にする
        /// </summary>
        public void SetDefaultSetting()
        {
            DistanceLibraryAttribute.Distance = UnitConverterD.Mm2Du(2.54);
            DistancePinAttribute.Distance = UnitConverterD.Mm2Du(2.54);
        }

        /// <summary>
        /// ErrorSettingSheetから乗り換えるための関数
        /// </summary>
        public void SetDRCClearanceSetting(RCNameType name, bool isEnabled, ErrorType errorType, long clearance)
        {
            var setting = GetClearanceSetting(name);
            setting.IsEnabled = isEnabled;
            setting.ErrorType = errorType.ToString();
            setting.Clearance = clearance;
        }

        /// <summary>
        /// ErrorSettingSheetから乗り換えるための関数
        /// </summary>
        public void SetDRCDistanceSetting(RCNameType name, bool isEnabled, ErrorType errorType, long distance)
        {
            var setting = GetDistanceSetting(name);
            setting.IsEnabled = isEnabled;
            setting.ErrorType = errorType.ToString();
            setting.Distance = distance;
        }

        public ClearanceSetting GetDRCClearanceSetting(RCNameType name)
        {
            return GetClearanceSetting(name);
        }

        public DistanceSetting GetDRCDistanceSetting(RCNameType name)
        {
            return GetDistanceSetting(name);
        }
    }
}
