/*
 * Stores the panel placement choices as change-notifying properties: a backing field, a public
 * name constant, and a setter that compares, stores, then calls OnPropertyChanged with that
 * constant. Nothing here checks ranges or ties fields together. The mark counts, the origin index
 * and the distances accept any value. The path, name and reference of each mark group are kept
 * whatever its Use flag says. Every field starts at its type default except the two placement
 * counts, so a fresh object has zero offsets, gaps and angle and no mirror.
 */
namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for placing boards on a panel: the board (its project, PCB id and shown name),
    /// the alignment and fiducial marks (footprint path, shown name, reference and count) and the
    /// board text, and the layout PanelCommand.CreatePanels lays the copies out by: the origin
    /// corner index (0 none, 1 to 4 a corner), the offsets of the first copy (A) and the gaps
    /// between copies (B), the counts per row and column, the angle and mirror. The place dialog
    /// picks one board and no layout, so one copy is placed until a layout is set.
    /// </summary>
    public class PanelDialogConfig : ConfigSupport
    {
        /// <summary>
        /// The three board strings start null. No setter checks that they name the same board, and
        /// none clears the others when one of them changes.
        /// </summary>
        private string _ProjectPath;
        private string _PCBPath;
        private string _PCBName;
        private bool _UseBoardText;
        /// <summary>
        /// The AwaseMark group is a flag followed by path, shown name, reference and count. Setting
        /// the flag false does not clear the four values, so turning it back on finds the last
        /// choices still in place.
        /// </summary>
        private bool _UseAwaseMark;
        private string _AwaseMarkPath;
        private string _AwaseMarkName;
        private string _AwaseMarkReference;
        private int _TheNumberOfAwaseMark;
        /// <summary>
        /// The FiducialMark group matches the AwaseMark group field for field. A change to one
        /// group never touches the other.
        /// </summary>
        private bool _UseFiducialMark;
        private string _FiducialMarkPath;
        private string _FiducialMarkName;
        private string _FiducialMarkReference;
        private int _TheNumberOfFiducialMark;
        /// <summary>
        /// Defaults to 0, the "none" choice. Values outside 0 to 4 are stored as they are, because
        /// the setter only compares for equality.
        /// </summary>
        private int _SelectedOriginPositionIndex;
        /// <summary>
        /// The offsets (A) and gaps (B) are long and default to 0. No setter rejects negative
        /// values.
        /// </summary>
        private long _DistanceXA;
        private long _DistanceYA;
        private long _DistanceXB;
        private long _DistanceYB;
        /// <summary>
        /// Initialised to 1 rather than left at the int default 0, so a config that was never set
        /// still lays out a single copy per row and column.
        /// </summary>
        private int _TheNumberOfPlaceX = 1;
        private int _TheNumberOfPlaceY = 1;
        /// <summary>
        /// Stored as given, with no wrapping or range check. The default is 0.
        /// </summary>
        private long _Angle;
        private bool _IsMirror;

        /// <summary>
        /// Passes the fixed name "PanelDialogConfig" to ConfigSupport. The body sets nothing, so
        /// every field keeps its initialiser.
        /// </summary>
        public PanelDialogConfig()
            : base("PanelDialogConfig")
        {
        }

        public const string ProjectPathProperty = "ProjectPath";
        /// <summary>
        /// Each setter returns before notifying when the new value equals the old one, so
        /// re-binding the same value causes no change event. For strings the comparison is by
        /// content, not by reference.
        /// </summary>
        public string ProjectPath { get => _ProjectPath; set { if (value == _ProjectPath) { return; } _ProjectPath = value; OnPropertyChanged(ProjectPathProperty); } }
        public const string PCBPathProperty = "PCBPath";
        public string PCBPath { get => _PCBPath; set { if (value == _PCBPath) { return; } _PCBPath = value; OnPropertyChanged(PCBPathProperty); } }
        public const string PCBNameProperty = "PCBName";
        public string PCBName { get => _PCBName; set { if (value == _PCBName) { return; } _PCBName = value; OnPropertyChanged(PCBNameProperty); } }
        public const string UseBoardTextProperty = "UseBoardText";
        public bool UseBoardText { get => _UseBoardText; set { if (value == _UseBoardText) { return; } _UseBoardText = value; OnPropertyChanged(UseBoardTextProperty); } }
        public const string UseAwaseMarkProperty = "UseAwaseMark";
        public bool UseAwaseMark { get => _UseAwaseMark; set { if (value == _UseAwaseMark) { return; } _UseAwaseMark = value; OnPropertyChanged(UseAwaseMarkProperty); } }
        public const string AwaseMarkPathProperty = "AwaseMarkPath";
        public string AwaseMarkPath { get => _AwaseMarkPath; set { if (value == _AwaseMarkPath) { return; } _AwaseMarkPath = value; OnPropertyChanged(AwaseMarkPathProperty); } }
        public const string AwaseMarkNameProperty = "AwaseMarkName";
        public string AwaseMarkName { get => _AwaseMarkName; set { if (value == _AwaseMarkName) { return; } _AwaseMarkName = value; OnPropertyChanged(AwaseMarkNameProperty); } }
        public const string AwaseMarkReferenceProperty = "AwaseMarkReference";
        public string AwaseMarkReference { get => _AwaseMarkReference; set { if (value == _AwaseMarkReference) { return; } _AwaseMarkReference = value; OnPropertyChanged(AwaseMarkReferenceProperty); } }
        public const string TheNumberOfAwaseMarkProperty = "TheNumberOfAwaseMark";
        public int TheNumberOfAwaseMark { get => _TheNumberOfAwaseMark; set { if (value == _TheNumberOfAwaseMark) { return; } _TheNumberOfAwaseMark = value; OnPropertyChanged(TheNumberOfAwaseMarkProperty); } }
        public const string UseFiducialMarkProperty = "UseFiducialMark";
        public bool UseFiducialMark { get => _UseFiducialMark; set { if (value == _UseFiducialMark) { return; } _UseFiducialMark = value; OnPropertyChanged(UseFiducialMarkProperty); } }
        public const string FiducialMarkPathProperty = "FiducialMarkPath";
        public string FiducialMarkPath { get => _FiducialMarkPath; set { if (value == _FiducialMarkPath) { return; } _FiducialMarkPath = value; OnPropertyChanged(FiducialMarkPathProperty); } }
        public const string FiducialMarkNameProperty = "FiducialMarkName";
        public string FiducialMarkName { get => _FiducialMarkName; set { if (value == _FiducialMarkName) { return; } _FiducialMarkName = value; OnPropertyChanged(FiducialMarkNameProperty); } }
        public const string FiducialMarkReferenceProperty = "FiducialMarkReference";
        public string FiducialMarkReference { get => _FiducialMarkReference; set { if (value == _FiducialMarkReference) { return; } _FiducialMarkReference = value; OnPropertyChanged(FiducialMarkReferenceProperty); } }
        public const string TheNumberOfFiducialMarkProperty = "TheNumberOfFiducialMark";
        public int TheNumberOfFiducialMark { get => _TheNumberOfFiducialMark; set { if (value == _TheNumberOfFiducialMark) { return; } _TheNumberOfFiducialMark = value; OnPropertyChanged(TheNumberOfFiducialMarkProperty); } }
        public const string SelectedOriginPositionIndexProperty = "SelectedOriginPositionIndex";
        /// <summary>
        /// Notifies under SelectedOriginPositionIndexProperty only on a real change, so picking the
        /// same corner again does not re-trigger listeners.
        /// </summary>
        public int SelectedOriginPositionIndex { get => _SelectedOriginPositionIndex; set { if (value == _SelectedOriginPositionIndex) { return; } _SelectedOriginPositionIndex = value; OnPropertyChanged(SelectedOriginPositionIndexProperty); } }
        public const string DistanceXAProperty = "DistanceXA";
        public long DistanceXA { get => _DistanceXA; set { if (value == _DistanceXA) { return; } _DistanceXA = value; OnPropertyChanged(DistanceXAProperty); } }
        public const string DistanceYAProperty = "DistanceYA";
        public long DistanceYA { get => _DistanceYA; set { if (value == _DistanceYA) { return; } _DistanceYA = value; OnPropertyChanged(DistanceYAProperty); } }
        public const string DistanceXBProperty = "DistanceXB";
        public long DistanceXB { get => _DistanceXB; set { if (value == _DistanceXB) { return; } _DistanceXB = value; OnPropertyChanged(DistanceXBProperty); } }
        public const string DistanceYBProperty = "DistanceYB";
        public long DistanceYB { get => _DistanceYB; set { if (value == _DistanceYB) { return; } _DistanceYB = value; OnPropertyChanged(DistanceYBProperty); } }
        public const string TheNumberOfPlaceXProperty = "TheNumberOfPlaceX";
        /// <summary>
        /// A count of 0 or below is stored as given. The initial value of 1 is the only default
        /// this class gives.
        /// </summary>
        public int TheNumberOfPlaceX { get => _TheNumberOfPlaceX; set { if (value == _TheNumberOfPlaceX) { return; } _TheNumberOfPlaceX = value; OnPropertyChanged(TheNumberOfPlaceXProperty); } }
        public const string TheNumberOfPlaceYProperty = "TheNumberOfPlaceY";
        public int TheNumberOfPlaceY { get => _TheNumberOfPlaceY; set { if (value == _TheNumberOfPlaceY) { return; } _TheNumberOfPlaceY = value; OnPropertyChanged(TheNumberOfPlaceYProperty); } }
        public const string AngleProperty = "Angle";
        public long Angle { get => _Angle; set { if (value == _Angle) { return; } _Angle = value; OnPropertyChanged(AngleProperty); } }
        public const string IsMirrorProperty = "IsMirror";
        public bool IsMirror { get => _IsMirror; set { if (value == _IsMirror) { return; } _IsMirror = value; OnPropertyChanged(IsMirrorProperty); } }
    }
}
