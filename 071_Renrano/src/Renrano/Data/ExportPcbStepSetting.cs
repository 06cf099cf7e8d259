/*
 * PCB-scoped STEP export setting that holds a board height, four export switches, two size limits
 * and a schema name, all behind private setters. Values enter through the eight-argument
 * constructor, through the IExportStepSetting constructor that chains to it, through the DTO
 * constructor that clones the export option and copies via Update, or through
 * CreateDefaultSetting. The class implements IExportStepSetting itself, so one instance can be
 * handed to another's constructor or Update to copy it. Validate always returns an empty report.
 */
namespace Renrano.Data
{
    public class ExportPcbStepSetting : Interface.IExportSetting, Interface.IModel, Interface.IExportStepSetting
    {
        private long _boardHeight;
        private bool _exportLib;
        private bool _exportPcb3dBody;
        private bool _exportDrill;
        private bool _exportVia;
        /// <summary>リミット部品高さ</summary>
        private long _limitLibHeight;
        /// <summary>リミット穴径</summary>
        private long _limitDrillSize;
        /// <summary>ステップスキーマタイプ</summary>
        private string _stepSchemaType;

        public Interface.SettingScope SettingScope => Interface.SettingScope.PCB;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public long BoardHeight { get => _boardHeight; private set => _boardHeight = value; }
        public bool ExportLib { get => _exportLib; private set => _exportLib = value; }
        public bool ExportPcb3dBody { get => _exportPcb3dBody; private set => _exportPcb3dBody = value; }
        public bool ExportDrill { get => _exportDrill; private set => _exportDrill = value; }
        public bool ExportVia { get => _exportVia; private set => _exportVia = value; }
        public long LimitLibHeight { get => _limitLibHeight; private set => _limitLibHeight = value; }
        public long LimitDrillSize { get => _limitDrillSize; private set => _limitDrillSize = value; }
        public string StepSchemaType { get => _stepSchemaType; private set => _stepSchemaType = value; }

        /// <summary>
        /// The chained call must keep the target's order, which has the 3D body switch before the
        /// library switch, unlike the order of the properties above.
        /// </summary>
        public ExportPcbStepSetting(Interface.IExportStepSetting config) : this(
            config.BoardHeight,
            config.ExportPcb3dBody,
            config.ExportLib,
            config.ExportDrill,
            config.ExportVia,
            config.LimitLibHeight,
            config.LimitDrillSize,
            config.StepSchemaType)
        {
            
        }
        /// <summary>
        /// Two bool pairs sit next to each other here (3D body then library, drill then via), so
        /// swapped arguments still compile and end up in the wrong property.
        /// </summary>
        public ExportPcbStepSetting(long board_height, bool export_pcb_3d_body, bool export_lib, bool export_drill, bool export_via, long limit_lib_height, long limit_drill_size, string step_schema_type)
        {
            BoardHeight = board_height;
            ExportPcb3dBody = export_pcb_3d_body;
            ExportLib = export_lib;
            ExportDrill = export_drill;
            ExportVia = export_via;
            LimitLibHeight = limit_lib_height;
            LimitDrillSize = limit_drill_size;
            StepSchemaType = step_schema_type;
        }

        public ExportPcbStepSetting(ExportPcbStepOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            // Update reads all eight values from the DTO's nested step setting, which therefore
            // must not be null.
            Update(dto.ExportPcbStepSetting);
        }

        public ExportPcbStepSetting()
        {
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
            // Plain long values with no unit conversion here; 5000000000 is larger than
            // int.MaxValue (2147483647), so these fields have to stay long.
            BoardHeight = 1600000000;
            ExportLib = true;
            ExportPcb3dBody = true;
            ExportDrill = true;
            // Via export is the only switch that is off by default.
            ExportVia = false;
            LimitLibHeight = 5000000000;
            LimitDrillSize = 5000000000;
            // AP214 is a STEP application protocol; the schema is kept as a plain string and is
            // not checked against any list here.
            StepSchemaType = "AP214";
        }

        /// <summary>
        /// Copies all eight values from any IExportStepSetting one by one and leaves the export
        /// option as it is.
        /// </summary>
        public void Update(Interface.IExportStepSetting setting)
        {
            BoardHeight = setting.BoardHeight;
            ExportLib = setting.ExportLib;
            ExportPcb3dBody = setting.ExportPcb3dBody;
            ExportDrill = setting.ExportDrill;
            ExportVia = setting.ExportVia;
            LimitLibHeight = setting.LimitLibHeight;
            LimitDrillSize = setting.LimitDrillSize;
            StepSchemaType = setting.StepSchemaType;
        }

    }
}
