using Renrano.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The IDF export settings the IDF dialogs edit (ExportIdfDialog of the board command, ExportSettingPcbIdfDialog of the
    /// export settings): unit, board height, the board/library file pair, output digits, mirroring and arcs. The dialogs
    /// write each change back into their setting when PropertyChanged names it.
    /// </summary>
    public class ExportIdfControlViewModel : ViewModelBase
    {
        /// <summary>
        /// The board and library file pairs in the order of the dialog's choice (the index is stored as ExtensionIndex).
        /// </summary>
        public enum IdfExtensionType
        {
            EmnEmp,
            BrdLib,
            BrdPro,
            BdfIdf,
            IdbIdl,
        }

        private string _idf_units;
        private long _board_height;
        private IdfExtensionType _idf_extension;
        private int _output_digit;
        private bool _post_mirror;
        private bool _use_arc_objects;

        public string IdfUnits { get => _idf_units; set => SetProperty(ref _idf_units, value); }

        /// <summary>The unit named by IdfUnits (the dialogs show the unit's name), as the settings store it.</summary>
        public UnitType UnitType => UnitType.GetType(IdfUnits);

        public long BoardHeight { get => _board_height; set => SetProperty(ref _board_height, value); }

        public IdfExtensionType IdfExtension { get => _idf_extension; set => SetProperty(ref _idf_extension, value); }

        public int OutputDigit { get => _output_digit; set => SetProperty(ref _output_digit, value); }

        public bool PostMirror { get => _post_mirror; set => SetProperty(ref _post_mirror, value); }

        public bool UseArcObjects { get => _use_arc_objects; set => SetProperty(ref _use_arc_objects, value); }

        /// <summary>
        /// The board and library extensions of the chosen pair; a value outside the five pairs gives the default pair
        /// (emn/emp) that the dialog's setting starts with.
        /// </summary>
        public (IDFExtensionType, IDFExtensionType) GetIDFExtensionType()
        {
            switch (IdfExtension)
            {
                case IdfExtensionType.BrdLib: return (IDFExtensionType.IDF_BRD, IDFExtensionType.IDF_LIB);
                case IdfExtensionType.BrdPro: return (IDFExtensionType.IDF_BRD, IDFExtensionType.IDF_PRO);
                case IdfExtensionType.BdfIdf: return (IDFExtensionType.IDF_BDF, IDFExtensionType.IDF_IDF);
                case IdfExtensionType.IdbIdl: return (IDFExtensionType.IDF_IDB, IDFExtensionType.IDF_IDL);
                default: return (IDFExtensionType.IDF_EMN, IDFExtensionType.IDF_EMP);
            }
        }
    }

    /// <summary>
    /// View model of the board command's IDF export dialog (ExportIdfDialog): the export settings of ExportIdfControlViewModel.
    /// </summary>
    public class IdfExportViewModel : ExportIdfControlViewModel
    {
    }
}
