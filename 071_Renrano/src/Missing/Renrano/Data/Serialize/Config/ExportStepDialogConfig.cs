/*
 * Keeps the options of a STEP export as a ConfigSupport block with change-notifying properties,
 * exposed through IExportStepSetting. A second partial part registers the block in AbstractConfig.
 * Each setter stores a new value and raises OnPropertyChanged with the matching *Property
 * constant, skipping values equal to the current one.
 */
using Renrano.Data.Interface;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the STEP export dialog, and the export setting a STEP export is built from
    /// (StepDocumentManager.Export, ExportPcbStepOption). The start values are those of a new STEP
    /// export setting (ExportPcbStepSetting.CreateDefaultSetting).
    /// </summary>
    public class ExportStepDialogConfig : ConfigSupport, IExportStepSetting
    {
        /// <summary>
        /// Start values come from these initializers. Among the switches only ExportVia starts
        /// false, and both limits share one start value.
        /// </summary>
        private long _BoardHeight = 1600000000;
        private bool _ExportLib = true;
        private bool _ExportPcb3dBody = true;
        private bool _ExportDrill = true;
        private bool _ExportVia;
        private long _LimitLibHeight = 5000000000;
        private long _LimitDrillSize = 5000000000;
        private string _StepSchemaType = "AP214";

        public ExportStepDialogConfig()
            : base("ExportStepDialogConfig")
        {
        }

        /// <summary>
        /// The constants must keep matching the property names, since they are the names
        /// OnPropertyChanged receives.
        /// </summary>
        public const string BoardHeightProperty = "BoardHeight";
        public long BoardHeight { get => _BoardHeight; set { if (value == _BoardHeight) { return; } _BoardHeight = value; OnPropertyChanged(BoardHeightProperty); } }
        public const string ExportLibProperty = "ExportLib";
        public bool ExportLib { get => _ExportLib; set { if (value == _ExportLib) { return; } _ExportLib = value; OnPropertyChanged(ExportLibProperty); } }
        public const string ExportPcb3dBodyProperty = "ExportPcb3dBody";
        public bool ExportPcb3dBody { get => _ExportPcb3dBody; set { if (value == _ExportPcb3dBody) { return; } _ExportPcb3dBody = value; OnPropertyChanged(ExportPcb3dBodyProperty); } }
        public const string ExportDrillProperty = "ExportDrill";
        public bool ExportDrill { get => _ExportDrill; set { if (value == _ExportDrill) { return; } _ExportDrill = value; OnPropertyChanged(ExportDrillProperty); } }
        public const string ExportViaProperty = "ExportVia";
        public bool ExportVia { get => _ExportVia; set { if (value == _ExportVia) { return; } _ExportVia = value; OnPropertyChanged(ExportViaProperty); } }
        public const string LimitLibHeightProperty = "LimitLibHeight";
        public long LimitLibHeight { get => _LimitLibHeight; set { if (value == _LimitLibHeight) { return; } _LimitLibHeight = value; OnPropertyChanged(LimitLibHeightProperty); } }
        public const string LimitDrillSizeProperty = "LimitDrillSize";
        public long LimitDrillSize { get => _LimitDrillSize; set { if (value == _LimitDrillSize) { return; } _LimitDrillSize = value; OnPropertyChanged(LimitDrillSizeProperty); } }
        public const string StepSchemaTypeProperty = "StepSchemaType";
        /// <summary>
        /// Strings compare by content with ==, so setting an equal schema name again raises no
        /// notification.
        /// </summary>
        public string StepSchemaType { get => _StepSchemaType; set { if (value == _StepSchemaType) { return; } _StepSchemaType = value; OnPropertyChanged(StepSchemaTypeProperty); } }
    }

    public partial class AbstractConfig
    {
        /// <summary>
        /// Declared in this part, yet Initialize and serialization treat it like the blocks in the
        /// main part because reflection sees the whole class. When no block was set, it is created
        /// lazily from the constructor alone, without Fresh.
        /// </summary>
        private ExportStepDialogConfig _exportStepDialogConfigField;
        [DataMember(Name = "ExportStepDialogConfig")]
        public ExportStepDialogConfig ExportStepDialogConfigField { get => _exportStepDialogConfigField ?? (_exportStepDialogConfigField = new ExportStepDialogConfig()); set => _exportStepDialogConfigField = value; }
        /// <summary>
        /// Read-only static accessor, so the block can be edited through it but not replaced.
        /// </summary>
        public static ExportStepDialogConfig ExportStepDialogConfig => Current.State.ExportStepDialogConfigField;
    }
}
