/*
 * Bindable editor for NC drill output settings. It keeps its own copy of each NCDrillSetting field
 * and exposes them as change-notifying properties for the XAML. Initialize stores the caller's
 * setting object and loads its values; DoFix later copies the edited values into that same object,
 * so the caller sees the result through its own reference. GetConfig builds a detached snapshot
 * with the slot pitch rounded, and both SetConfig and SaveFile use it. ReadFile replaces the
 * edited values from an XML file and announces a full refresh.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// NCDrillSettingControl.xaml の相互作用ロジック
    /// </summary>
    public partial class NCDrillSettingControl:Grid, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the object given to Initialize, which DoFix writes into; it is null until
        /// Initialize runs.
        /// </summary>
        public NCDrillSetting Setting { get; private set; }

        public NCDrillSettingControl()
        {
            this.InitializeComponent();
            // Makes the XAML bindings resolve against the properties of this control.
            this.DataContext = this;
        }

        public void Initialize(NCDrillSetting setting)
        {
            // The reference is kept, not copied, because DoFix must write back into this same
            // object.
            this.Setting = setting;
            // Loads through ReadConfig, which sets backing fields directly, so no change events
            // are raised here.
            this.ReadConfig(this.Setting);
        }

        #region ViewModel用プロパティ

        /// <summary>
        /// Each constant matches the string that its property's setter raises.
        /// </summary>
        public const String GerberTypeProperty = "GerberType";
        private String _GerberType;
        public String GerberType
        {
            get { return _GerberType; }
            set
            {
                // Every setter below returns early on an equal value, so assigning the same value
                // raises no event.
                if (value == _GerberType)
                {
                    return;
                }
                _GerberType = value;
                OnPropertyChanged("GerberType");
                // IsExcellon and IsSlotSequential derive from GerberType, so they are raised here
                // too; without this, bindings on them would keep stale values.
                OnPropertyChanged("IsExcellon");
                OnPropertyChanged("IsSlotSequential");
            }
        }

        public const String IsExcellonProperty = "IsExcellon";
        public bool IsExcellon
        {
            // Compares against the enum name as text with ordinal string equality, so the stored
            // string must match the name of GerberType.Excellon exactly, case included.
            get { return GerberType == Renrano.Type.GerberType.Excellon.ToString(); }
        }

        public const String UnitProperty = "Unit";
        private String _Unit;
        public String Unit
        {
            get { return _Unit; }
            set
            {
                if (value == _Unit)
                {
                    return;
                }
                _Unit = value;
                OnPropertyChanged("Unit");
            }
        }

        public const String DigitOfIntProperty = "DigitOfInt";
        private int _DigitOfInt;
        public int DigitOfInt
        {
            get { return _DigitOfInt; }
            set
            {
                if (value == _DigitOfInt)
                {
                    return;
                }
                _DigitOfInt = value;
                OnPropertyChanged("DigitOfInt");
            }
        }

        public const String DigitOfFloatProperty = "DigitOfFloat";
        private int _DigitOfFloat;
        public int DigitOfFloat
        {
            get { return _DigitOfFloat; }
            set
            {
                if (value == _DigitOfFloat)
                {
                    return;
                }
                _DigitOfFloat = value;
                OnPropertyChanged("DigitOfFloat");
            }
        }

        public const String ZeroSuppressionTypeProperty = "ZeroSuppressionType";
        private String _ZeroSuppressionType;
        public String ZeroSuppressionType
        {
            get { return _ZeroSuppressionType; }
            set
            {
                if (value == _ZeroSuppressionType)
                {
                    return;
                }
                _ZeroSuppressionType = value;
                OnPropertyChanged("ZeroSuppressionType");
            }
        }

        public const String IsExportReportProperty = "IsExportReport";
        private bool _IsExportReport;
        public bool IsExportReport
        {
            get { return _IsExportReport; }
            set
            {
                if (value == _IsExportReport)
                {
                    return;
                }
                _IsExportReport = value;
                OnPropertyChanged("IsExportReport");
            }
        }

        public const String ReportExtensionProperty = "ReportExtension";
        private String _ReportExtension;
        public String ReportExtension
        {
            get { return _ReportExtension; }
            set
            {
                if (value == _ReportExtension)
                {
                    return;
                }
                _ReportExtension = value;
                OnPropertyChanged("ReportExtension");
            }
        }

        public const String OffsetXProperty = "OffsetX";
        private long _OffsetX;
        /// <summary>
        /// The offsets pass through GetConfig and ReadConfig unchanged, with no unit conversion in
        /// this control.
        /// </summary>
        public long OffsetX
        {
            get { return _OffsetX; }
            set
            {
                if (value == _OffsetX)
                {
                    return;
                }
                _OffsetX = value;
                OnPropertyChanged("OffsetX");
            }
        }
        public const String OffsetYProperty = "OffsetY";
        private long _OffsetY;
        public long OffsetY
        {
            get { return _OffsetY; }
            set
            {
                if (value == _OffsetY)
                {
                    return;
                }
                _OffsetY = value;
                OnPropertyChanged("OffsetY");
            }
        }

        public const String FlipTypeProperty = "FlipType";
        private String _FlipType;
        public String FlipType
        {
            get { return _FlipType; }
            set
            {
                if (value == _FlipType)
                {
                    return;
                }
                _FlipType = value;
                OnPropertyChanged("FlipType");
            }
        }

        public const String SlotOutputTypeProperty = "SlotOutputType";
        private String _SlotOutputType;
        public String SlotOutputType
        {
            get { return _SlotOutputType; }
            set
            {
                if (value == _SlotOutputType)
                {
                    return;
                }
                _SlotOutputType = value;
                OnPropertyChanged("SlotOutputType");
                // IsSlotSequential depends on this value as well as on GerberType.
                OnPropertyChanged("IsSlotSequential");
            }
        }

        public bool IsSlotSequential
        {
            // True only when the type is Excellon and slot output is Sequential; any other gerber
            // type makes it false whatever the slot output is.
            get { return IsExcellon && SlotOutputType == Renrano.Type.SlotOutputType.Sequential.ToString(); }
        }

        public const String IsSlotSequentialProperty = "IsSlotSequential";

        public const String SlotSequentialPitchProperty = "SlotSequentialPitch";
        private long _SlotSequentialPitch;
        /// <summary>
        /// Held in the units that UnitConverterD.Du2Mm converts from; only GetConfig rounds it, and
        /// the setter stores any value as given.
        /// </summary>
        public long SlotSequentialPitch
        {
            get { return _SlotSequentialPitch; }
            set
            {
                if (value == _SlotSequentialPitch)
                {
                    return;
                }
                _SlotSequentialPitch = value;
                OnPropertyChanged("SlotSequentialPitch");
            }
        }
        public const String OutputGroupProperty = "OutputGroup";
        private String _OutputGroup;
        public String OutputGroup
        {
            get { return _OutputGroup; }
            set
            {
                if (value == _OutputGroup)
                {
                    return;
                }
                _OutputGroup = value;
                OnPropertyChanged("OutputGroup");
            }
        }

        public const String PrefixProperty = "Prefix";
        private String _Prefix;
        public String Prefix
        {
            get { return _Prefix; }
            set
            {
                if (value == _Prefix)
                {
                    return;
                }
                _Prefix = value;
                OnPropertyChanged("Prefix");
            }
        }

        public const String IsDivideByPlatedProperty = "IsDivideByPlated";
        private bool _IsDivideByPlated;
        public bool IsDivideByPlated
        {
            get { return _IsDivideByPlated; }
            set
            {
                if (value == _IsDivideByPlated)
                {
                    return;
                }
                _IsDivideByPlated = value;
                OnPropertyChanged("IsDivideByPlated");
            }
        }


        #endregion

        #region 旧Configから変換

        /// <summary>
        /// Builds a new NCDrillSetting from the current values, changing only SlotSequentialPitch
        /// on the way.
        /// </summary>
        internal NCDrillSetting GetConfig()
        {
            NCDrillSetting c = new NCDrillSetting();

            c.Unit = this.Unit;
            c.DigitOfFloat = this.DigitOfFloat;
            c.DigitOfInt = this.DigitOfInt;
            c.GerberType = this.GerberType;
            c.ZeroSuppressionType = this.ZeroSuppressionType;
            c.IsExportReport = this.IsExportReport;
            c.ReportExtension = this.ReportExtension;
            c.OffsetX = this.OffsetX;
            c.OffsetY = this.OffsetY;
            c.FlipType = this.FlipType;
            c.SlotOutputType = this.SlotOutputType;

            // The pitch is converted to millimetres, rounded to two decimals with halves going
            // away from zero, and converted back. Example: 0.125 mm becomes 0.13 mm, where
            // banker's rounding would give 0.12, and 1.234 mm becomes 1.23 mm.
            double value = UnitConverterD.Du2Mm(this.SlotSequentialPitch);
            value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            c.SlotSequentialPitch = UnitConverterD.Mm2Du(value);
            c.OutputGroup = this.OutputGroup;
            c.Prefix = this.Prefix;
            c.IsDivideByPlated = this.IsDivideByPlated;

            return c;
        }

        /// <summary>
        /// Writes the backing fields rather than the properties, so no PropertyChanged fires per
        /// field; a caller that needs the UI to refresh must raise it itself, as ReadFile does.
        /// </summary>
        internal void ReadConfig(NCDrillSetting config)
        {
            this._Unit = config.Unit;
            this._DigitOfFloat = config.DigitOfFloat;
            this._DigitOfInt = config.DigitOfInt;
            this._GerberType = config.GerberType;
            this._ZeroSuppressionType = config.ZeroSuppressionType;
            this._IsExportReport = config.IsExportReport;
            this._ReportExtension = config.ReportExtension;
            this._OffsetX = config.OffsetX;
            this._OffsetY = config.OffsetY;
            this._FlipType = config.FlipType;
            this._SlotOutputType = config.SlotOutputType;
            this._SlotSequentialPitch = config.SlotSequentialPitch;
            this._OutputGroup = config.OutputGroup;
            this._Prefix = config.Prefix;
            this._IsDivideByPlated = config.IsDivideByPlated;
        }

        /// <summary>
        /// Copies field by field into the given object instead of replacing it, so every other
        /// holder of that reference sees the new values; because the values come from GetConfig,
        /// the pitch written is the rounded one.
        /// </summary>
        internal void SetConfig(NCDrillSetting config)
        {
            NCDrillSetting c = this.GetConfig();
            config.Unit = c.Unit;
            config.DigitOfFloat = c.DigitOfFloat;
            config.DigitOfInt = c.DigitOfInt;
            config.GerberType = c.GerberType;
            config.ZeroSuppressionType = c.ZeroSuppressionType;
            config.IsExportReport = c.IsExportReport;
            config.ReportExtension = c.ReportExtension;
            config.OffsetX = c.OffsetX;
            config.OffsetY = c.OffsetY;
            config.FlipType = c.FlipType;
            config.SlotOutputType = c.SlotOutputType;
            config.SlotSequentialPitch = c.SlotSequentialPitch;
            config.OutputGroup = c.OutputGroup;
            config.Prefix = c.Prefix;
            config.IsDivideByPlated = c.IsDivideByPlated;
        }
        #endregion

        #region ファイル入出力

        /// <summary>
        /// Serializes a GetConfig snapshot, so the file receives the rounded pitch; the result is
        /// whatever DoSerialize reports.
        /// </summary>
        public bool SaveFile(string filePath)
        {
            NCDrillSetting c = this.GetConfig();
            XmlSerializer<NCDrillSetting> xml = new XmlSerializer<NCDrillSetting>(filePath);
            xml.State = c;
            return xml.DoSerialize();
        }

        /// <summary>
        /// When deserializing fails, returns false and leaves the current values as they were.
        /// </summary>
        public bool ReadFile(string filePath)
        {
            XmlSerializer<NCDrillSetting> xml = new XmlSerializer<NCDrillSetting>(filePath);
            if (xml.DoDeserialize())
            {
                this.ReadConfig(xml.State);
                // An empty property name tells WPF bindings that every property may have changed,
                // which is needed because ReadConfig raised nothing.
                this.OnPropertyChanged(String.Empty);
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion

        #region 読み込み／保存／反映

        /// <summary>
        /// Both default handlers report success without reading or writing any setting.
        /// </summary>
        public bool SaveDefault()
        {
            return true;
        }
        public bool ReadDefault()
        {
            return true;
        }




        /// <summary>
        /// Writes the edited values into the object passed to Initialize.
        /// </summary>
        public bool DoFix()
        {
            this.SetConfig(this.Setting);
            return true;
        }

        #endregion

        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String info)
        {
            // Copying the delegate to a local first keeps the null check and the call on the same
            // handler list, even if a subscriber detaches in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

    }
}
