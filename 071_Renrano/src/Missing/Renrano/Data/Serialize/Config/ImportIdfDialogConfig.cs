/*
 * Holds the IDF import dialog's choices as properties that change only through their setters. Each
 * setter returns early when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged with the name constant declared just above it. The constructor passes the
 * fixed name "ImportIdfDialogConfig" to ConfigSupport. The path starts null, the mode starts at
 * IMPORT_PCB_MODE and the version at IDF_30.
 */
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the IDF import dialog: the file to read, the mode (board or viewer) and
    /// version the dialog sets, and the import options handed to the importer, all off until set.
    /// </summary>
    public class ImportIdfDialogConfig : ConfigSupport
    {
        /// <summary>
        /// Null until a path is set. The setter's == compares string contents, so assigning an
        /// equal string raises no change.
        /// </summary>
        private string _IdfImportPath;
        private IDFImportType _IDFImportType = IDFImportType.IMPORT_PCB_MODE;
        private IDFVersionType _IDFVersionType = IDFVersionType.IDF_30;
        /// <summary>
        /// These four import options start false only because bool fields default to false. Each
        /// one is written solely through its property.
        /// </summary>
        private bool _BoardOutline;
        private bool _MoveParts;
        private bool _DrillHole;
        private bool _PostMirror;

        public ImportIdfDialogConfig()
            : base("ImportIdfDialogConfig")
        {
        }

        public const string IdfImportPathProperty = "IdfImportPath";
        /// <summary>
        /// Every property below uses the same setter pattern, so setting a value that is already
        /// held sends no notification.
        /// </summary>
        public string IdfImportPath { get => _IdfImportPath; set { if (value == _IdfImportPath) { return; } _IdfImportPath = value; OnPropertyChanged(IdfImportPathProperty); } }
        public const string IDFImportTypeProperty = "IDFImportType";
        public IDFImportType IDFImportType { get => _IDFImportType; set { if (value == _IDFImportType) { return; } _IDFImportType = value; OnPropertyChanged(IDFImportTypeProperty); } }
        public const string IDFVersionTypeProperty = "IDFVersionType";
        public IDFVersionType IDFVersionType { get => _IDFVersionType; set { if (value == _IDFVersionType) { return; } _IDFVersionType = value; OnPropertyChanged(IDFVersionTypeProperty); } }
        public const string BoardOutlineProperty = "BoardOutline";
        public bool BoardOutline { get => _BoardOutline; set { if (value == _BoardOutline) { return; } _BoardOutline = value; OnPropertyChanged(BoardOutlineProperty); } }
        public const string MovePartsProperty = "MoveParts";
        public bool MoveParts { get => _MoveParts; set { if (value == _MoveParts) { return; } _MoveParts = value; OnPropertyChanged(MovePartsProperty); } }
        public const string DrillHoleProperty = "DrillHole";
        public bool DrillHole { get => _DrillHole; set { if (value == _DrillHole) { return; } _DrillHole = value; OnPropertyChanged(DrillHoleProperty); } }
        public const string PostMirrorProperty = "PostMirror";
        public bool PostMirror { get => _PostMirror; set { if (value == _PostMirror) { return; } _PostMirror = value; OnPropertyChanged(PostMirrorProperty); } }
    }
}
