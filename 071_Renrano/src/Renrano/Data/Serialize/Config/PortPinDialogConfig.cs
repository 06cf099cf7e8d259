/*
 * Holds the settings of a port pin dialog: the pin name and its visibility, auto-fit, port length,
 * and the selected align and I/O types. The two type selections are stored as strings and resolved
 * through each type's Dictionary, with Center and UndefinedPort as the fallbacks. Setters return
 * early when the value is unchanged and raise notifications with the name constants. The
 * constructor sets a default port length of 2.54 mm when the length is not positive.
 */
using PROTO = ProtoBuf;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.Type;
using static Renrano.Utility.Converter.UnitConverterD;

namespace Renrano.Data.Serialize.Config
{
    public class PortPinDialogConfig : ConfigSupport
    {
        #region プロパティ

        public const string PinNameProperty = "PinName";
        string _PinName;
        public string PinName
        {
            get { return _PinName; }
            set
            {
                if (value == _PinName) return;
                _PinName = value;
                OnPropertyChanged(PinNameProperty);
            }
        }

        public const string PinNameVisibleProperty = "PinNameVisible";
        bool? _PinNameVisible;
        /// <summary>
        /// Only XmlSerializer skips this nullable flag; other serializers still see it.
        /// </summary>
        [XmlIgnore]
        public bool? PinNameVisible
        {
            get { return _PinNameVisible; }
            set
            {
                if (value == _PinNameVisible) return;
                _PinNameVisible = value;
                OnPropertyChanged(PinNameVisibleProperty);
            }
        }

        public const string IsAutoFitProperty = "IsAutoFit";
        bool _IsAutoFit;
        public bool IsAutoFit
        {
            get { return _IsAutoFit; }
            set
            {
                if (value == _IsAutoFit) return;
                _IsAutoFit = value;
                OnPropertyChanged(IsAutoFitProperty);
            }
        }

        public const string PortLengthProperty = "PortLength";
        long _PortLength;
        public long PortLength
        {
            get { return _PortLength; }
            set
            {
                if (value == _PortLength) return;
                _PortLength = value;
                OnPropertyChanged(PortLengthProperty);
            }
        }

        public int SelectedPartsIndex { get; set; }
        public int SelectedPartsFileIndex { get; set; }


        public const string SelectedPortAlignTypeProperty = "SelectedPortAlignType";
        /// <summary>
        /// Serialized form of the align type; assigning it directly raises no notification.
        /// </summary>
        public string SelectedPortAlignTypeString { get; set; }

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public PortAlignType SelectedPortAlignType
        {
            // A null, empty or unknown string resolves to PortAlignType.Center.
            get => (string.IsNullOrEmpty(SelectedPortAlignTypeString) || !PortAlignType.Dictionary.ContainsKey(SelectedPortAlignTypeString)) ? PortAlignType.Center : PortAlignType.Dictionary[SelectedPortAlignTypeString];
            set
            {
                // Compares with the resolved getter value, so assigning Center while the string is
                // still empty returns early and leaves the string empty.
                if (value == SelectedPortAlignType) return;
                SelectedPortAlignTypeString = value.ToString();
                OnPropertyChanged(SelectedPortAlignTypeProperty);
            }
        }

        public const string SelectedPortIOTypeProperty = "SelectedPortIOType";
        /// <summary>
        /// Serialized form of the I/O type; assigning it directly raises no notification.
        /// </summary>
        public string SelectedPortIOTypeString { get; set; }

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public PortIOType SelectedPortIOType
        {
            // A null, empty or unknown string resolves to PortIOType.UndefinedPort, which also
            // makes an early return in the setter when that value is assigned.
            get => (string.IsNullOrEmpty(SelectedPortIOTypeString) || !PortIOType.Dictionary.ContainsKey(SelectedPortIOTypeString)) ? PortIOType.UndefinedPort : PortIOType.Dictionary[SelectedPortIOTypeString];
            set
            {
                if (value == SelectedPortIOType) return;
                SelectedPortIOTypeString = value.ToString();
                OnPropertyChanged(SelectedPortIOTypeProperty);
            }
        }

        public string SelectedPath { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        public PortPinDialogConfig() : base("PortPinDialog")
        {
            // Assigns only when the length is not positive, such as the default 0 of a fresh
            // instance.
            if (PortLength <= 0)
            {
                PortLength = Mm2Du(2.54);
            }
        }

        #endregion コンストラクタ
    }
}
