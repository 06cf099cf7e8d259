/*
 * Holds the options of an IDF export as change-notifying properties on a ConfigSupport block,
 * exposed through IExportIdfSetting. Each property keeps a private field with its start value. Its
 * setter stores a new value and raises OnPropertyChanged with the matching *Property constant. A
 * few read-only properties derive strings and a unit from those fields.
 */
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the IDF export dialog, and the export setting an IDF export is built from
    /// (ExportPcbIDFOption copies them). The start values are those of a new IDF export setting
    /// (ExportPcbIDFSetting.CreateDefaultSetting): .emn/.emp files (combo index 0), six digits, arcs
    /// kept, no mirror. IdfUnits stays null until the dialog fills in the board's unit.
    /// </summary>
    public class ExportIdfDialogConfig : ConfigSupport, IExportIdfSetting
    {
        /// <summary>
        /// Start values come from the field initializers, so they hold for any instance built
        /// through the constructor. The string fields and LibHeight begin at null or zero.
        /// </summary>
        private string _IdfExportPath;
        private IDFVersionType _IDFVersionType = IDFVersionType.IDF_30;
        private string _IdfUnits;
        private int _OutputDigit = 6;
        private string _KeyAttribute01;
        private string _KeyAttribute02;
        private int _ExtensionIndex;
        private IDFExtensionType _IDFExtensionType01 = IDFExtensionType.IDF_EMN;
        private IDFExtensionType _IDFExtensionType02 = IDFExtensionType.IDF_EMP;
        private long _BoardHeight = 1600000000;
        private long _LibHeight;
        private bool _UseArcObjects = true;
        private bool _PostMirror;

        public ExportIdfDialogConfig()
            : base("ExportIdfDialogConfig")
        {
        }

        /// <summary>
        /// Each *Property constant is the exact name of its property and is what OnPropertyChanged
        /// receives, so a renamed property needs its constant renamed with it. A setter returns
        /// before notifying when the value is unchanged. For strings, == compares contents, so
        /// assigning an equal string raises nothing.
        /// </summary>
        public const string IdfExportPathProperty = "IdfExportPath";
        public string IdfExportPath { get => _IdfExportPath; set { if (value == _IdfExportPath) { return; } _IdfExportPath = value; OnPropertyChanged(IdfExportPathProperty); } }
        public const string IDFVersionTypeProperty = "IDFVersionType";
        public IDFVersionType IDFVersionType { get => _IDFVersionType; set { if (value == _IDFVersionType) { return; } _IDFVersionType = value; OnPropertyChanged(IDFVersionTypeProperty); } }
        /// <summary>
        /// IDFVersionType takes ?. here, so it is a reference type. A null version gives a null
        /// string rather than throwing; otherwise the result is that type's ToString.
        /// </summary>
        public string IdfExportVersion => IDFVersionType?.ToString();
        public const string IdfUnitsProperty = "IdfUnits";
        public string IdfUnits { get => _IdfUnits; set { if (value == _IdfUnits) { return; } _IdfUnits = value; OnPropertyChanged(IdfUnitsProperty); } }
        /// <summary>
        /// The unit named by IdfUnits; millimetres while no known unit is named.
        /// </summary>
        public UnitType UnitType => IdfUnits != null && UnitType.Dictionary.ContainsKey(IdfUnits) ? UnitType.GetType(IdfUnits) : UnitType.mm;
        public const string OutputDigitProperty = "OutputDigit";
        public int OutputDigit { get => _OutputDigit; set { if (value == _OutputDigit) { return; } _OutputDigit = value; OnPropertyChanged(OutputDigitProperty); } }
        public const string KeyAttribute01Property = "KeyAttribute01";
        public string KeyAttribute01 { get => _KeyAttribute01; set { if (value == _KeyAttribute01) { return; } _KeyAttribute01 = value; OnPropertyChanged(KeyAttribute01Property); } }
        public const string KeyAttribute02Property = "KeyAttribute02";
        public string KeyAttribute02 { get => _KeyAttribute02; set { if (value == _KeyAttribute02) { return; } _KeyAttribute02 = value; OnPropertyChanged(KeyAttribute02Property); } }
        public const string ExtensionIndexProperty = "ExtensionIndex";
        public int ExtensionIndex { get => _ExtensionIndex; set { if (value == _ExtensionIndex) { return; } _ExtensionIndex = value; OnPropertyChanged(ExtensionIndexProperty); } }
        public const string IDFExtensionType01Property = "IDFExtensionType01";
        /// <summary>
        /// The board file's extension; IDFExtensionType02 is the library file's.
        /// </summary>
        public IDFExtensionType IDFExtensionType01 { get => _IDFExtensionType01; set { if (value == _IDFExtensionType01) { return; } _IDFExtensionType01 = value; OnPropertyChanged(IDFExtensionType01Property); } }
        public const string IDFExtensionType02Property = "IDFExtensionType02";
        public IDFExtensionType IDFExtensionType02 { get => _IDFExtensionType02; set { if (value == _IDFExtensionType02) { return; } _IDFExtensionType02 = value; OnPropertyChanged(IDFExtensionType02Property); } }
        /// <summary>
        /// Null when IDFExtensionType01 is null. With the start values, the two extension strings
        /// are the ToString of IDF_EMN and IDF_EMP.
        /// </summary>
        public string OutputExtension01 => IDFExtensionType01?.ToString();
        public string OutputExtension02 => IDFExtensionType02?.ToString();
        public const string BoardHeightProperty = "BoardHeight";
        public long BoardHeight { get => _BoardHeight; set { if (value == _BoardHeight) { return; } _BoardHeight = value; OnPropertyChanged(BoardHeightProperty); } }
        public const string LibHeightProperty = "LibHeight";
        public long LibHeight { get => _LibHeight; set { if (value == _LibHeight) { return; } _LibHeight = value; OnPropertyChanged(LibHeightProperty); } }
        public const string UseArcObjectsProperty = "UseArcObjects";
        public bool UseArcObjects { get => _UseArcObjects; set { if (value == _UseArcObjects) { return; } _UseArcObjects = value; OnPropertyChanged(UseArcObjectsProperty); } }
        public const string PostMirrorProperty = "PostMirror";
        public bool PostMirror { get => _PostMirror; set { if (value == _PostMirror) { return; } _PostMirror = value; OnPropertyChanged(PostMirrorProperty); } }
    }
}
