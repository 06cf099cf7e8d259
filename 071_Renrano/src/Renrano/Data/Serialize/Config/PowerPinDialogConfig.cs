/*
 * Holds the settings of a power pin dialog: a pin name and a nullable visibility flag that raise
 * change notifications, plus selection indices and a path stored as plain auto-properties. The
 * constructor only passes the config name "PowerPinDialog", so PinName starts as null and
 * PinNameVisible starts with no value.
 */
namespace Renrano.Data.Serialize.Config
{
    public class PowerPinDialogConfig : ConfigSupport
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
        /// Only XmlSerializer skips this flag; other serializers still see it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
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

        /// <summary>
        /// These three auto-properties raise no change notification.
        /// </summary>
        public int SelectedPartsIndex { get; set; }
        public int SelectedPartsFileIndex { get; set; }

        public string SelectedPath { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        public PowerPinDialogConfig() : base("PowerPinDialog")
        { }

        #endregion コンストラクタ
    }
}
