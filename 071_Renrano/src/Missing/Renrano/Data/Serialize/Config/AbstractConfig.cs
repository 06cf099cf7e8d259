/*
 * Keeps one object per settings block of the application and hands each out through a static
 * property. Each block lives in a private field that stays null until its public *Field property
 * is first read or assigned, and the getter builds it at that point. Serialization under the
 * DataContract attribute goes through these same *Field properties. Every static accessor goes
 * through Current.State on each call, so replacing Current redirects all of them at once.
 * Initialize rebuilds every block by reflection, so a new block needs only a property shaped like
 * the others to be reset with the rest.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Renrano.Utility.CSharp;
using Renrano.Data.Serialize.Config.SerializeClasses.Defaults;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The application's settings: one instance holds every settings block (the *Field properties, which
    /// Web.Environment.CreateFrom/SetValue turn into the system environment and back, named by their
    /// DataMember); <see cref="Current"/> is the one in use, and each static property reads its block (those the setting panels and the main frame assign also set it).
    /// A block that was never set is created with its defaults on first read.
    /// </summary>
    [DataContract(Name = "AbstractConfig", Namespace = "http://schema.configstore.example/2011")]
    public partial class AbstractConfig
    {
        /// <summary>
        /// Created in the static initializer from a plain new AbstractConfig, so every block starts
        /// unset, with null as the second argument. The accessors never cache Current.State.
        /// Assigning a new StateCondition here makes every later static read and static set land on
        /// the new instance. A block object already fetched from the old instance still belongs to
        /// the old one.
        /// </summary>
        public static StateCondition<AbstractConfig> Current { get; set; } = new StateCondition<AbstractConfig>(new AbstractConfig(), null);

        /// <summary>
        /// Puts every settings block back to its defaults.
        /// </summary>
        public void Initialize()
        {
            // GetType() reflects the runtime type, so properties from every partial declaration
            // are found, ExportStepDialogConfigField included. BindingFlags.Instance leaves out
            // the static accessors, and CanWrite leaves out get-only properties such as the IDF or
            // STEP derived strings. Requiring DataMember narrows the set to exactly the *Field
            // blocks.
            foreach (var property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                              .Where(p => p.CanWrite && p.IsDefined(typeof(DataMemberAttribute), false)))
            {
                // Activator needs a public parameterless constructor on each block type. If one
                // lacks it, this throws mid-loop: the blocks reached before it are already
                // replaced and the rest keep their old objects. Every ConfigSupport block then
                // goes through AfterDeserialize here. The lazy getters below do that only for
                // CSVSettingConfig, through Fresh.
                var block = System.Activator.CreateInstance(property.PropertyType);
                (block as ConfigSupport)?.AfterDeserialize();
                // Replaces the instance rather than resetting it in place. A reference to the old
                // block held elsewhere keeps its old values and does not see this or any later
                // change to the new block.
                property.SetValue(this, block, null);
            }
        }

        /// <summary>
        /// A block made afresh takes the values its AfterDeserialize gives where none were read: its defaults.
        /// </summary>
        private static T Fresh<T>(T block) where T : ConfigSupport
        {
            // Runs the block's own defaulting step on a newly constructed instance. This is the
            // same call Initialize makes, so a lazily built block and a reset one end up with the
            // same values.
            block.AfterDeserialize();
            // Returns the very instance it was given, so it fits inside the getter's ??
            // assignment: one expression stores the block in the field and returns it.
            return block;
        }

        /// <summary>
        /// Backing-field pattern repeated for every block below. The field is null until the public
        /// *Field property is first read or set. A read while it is null stores and returns a new
        /// block made by the constructor. Assigning null is allowed and only makes the next read
        /// build a fresh block.
        /// </summary>
        private PrinterSettingDialogConfig _printerSettingDialogConfigField;
        /// <summary>
        /// Stored data is matched by the DataMember Name, not by the property name. Renaming the
        /// property leaves saved settings readable, but changing Name leaves an earlier saved block
        /// unmatched, and it then comes back from the lazy getter as a new default. No Order is
        /// given, so members are written sorted by name and the order of declarations here does not
        /// matter.
        /// </summary>
        [DataMember(Name = "PrinterSettingDialogConfig")]
        public PrinterSettingDialogConfig PrinterSettingDialogConfigField { get => _printerSettingDialogConfigField ?? (_printerSettingDialogConfigField = new PrinterSettingDialogConfig()); set => _printerSettingDialogConfigField = value; }
        /// <summary>
        /// Read-only static accessor. It yields the same object Current.State holds, so changing
        /// its properties edits the live settings, but the block itself cannot be swapped through
        /// it.
        /// </summary>
        public static PrinterSettingDialogConfig PrinterSettingDialogConfig => Current.State.PrinterSettingDialogConfigField;

        private AttributeTextConfig _attributeTextConfigField;
        /// <summary>
        /// Stored as AttributeText while the property and the type carry a Config suffix.
        /// ColorPalette, GridRange, PinDialog and several others below use the same shorter form.
        /// These Names have to stay as written for earlier saved data to match.
        /// </summary>
        [DataMember(Name = "AttributeText")]
        public AttributeTextConfig AttributeTextConfigField { get => _attributeTextConfigField ?? (_attributeTextConfigField = new AttributeTextConfig()); set => _attributeTextConfigField = value; }
        public static AttributeTextConfig AttributeText => Current.State.AttributeTextConfigField;

        private AutoBackUpSettingConfig _autoBackUpSettingConfigField;
        [DataMember(Name = "AutoBackUpSettingConfig")]
        public AutoBackUpSettingConfig AutoBackUpSettingConfigField { get => _autoBackUpSettingConfigField ?? (_autoBackUpSettingConfigField = new AutoBackUpSettingConfig()); set => _autoBackUpSettingConfigField = value; }
        public static AutoBackUpSettingConfig AutoBackUpSettingConfig => Current.State.AutoBackUpSettingConfigField;

        /// <summary>
        /// The only block whose lazy creation passes through Fresh. A CSVSettingConfig built on
        /// first read therefore already holds the values its AfterDeserialize assigns, while every
        /// other getter here relies on the constructor alone.
        /// </summary>
        private CSVSettingConfig _cSVSettingConfigField;
        [DataMember(Name = "CSVSettingConfig")]
        public CSVSettingConfig CSVSettingConfigField { get => _cSVSettingConfigField ?? (_cSVSettingConfigField = Fresh(new CSVSettingConfig())); set => _cSVSettingConfigField = value; }
        public static CSVSettingConfig CSVSettingConfig => Current.State.CSVSettingConfigField;

        private ColorPaletteConfig _colorPaletteConfigField;
        [DataMember(Name = "ColorPalette")]
        public ColorPaletteConfig ColorPaletteConfigField { get => _colorPaletteConfigField ?? (_colorPaletteConfigField = new ColorPaletteConfig()); set => _colorPaletteConfigField = value; }
        public static ColorPaletteConfig ColorPalette => Current.State.ColorPaletteConfigField;

        private CreateMultiPartsDimensionAutomaticallyDialogConfig _createMultiPartsDimensionAutomaticallyDialogConfigField;
        [DataMember(Name = "CreateMultiPartsDimensionAutomaticallyDialogConfig")]
        public CreateMultiPartsDimensionAutomaticallyDialogConfig CreateMultiPartsDimensionAutomaticallyDialogConfigField { get => _createMultiPartsDimensionAutomaticallyDialogConfigField ?? (_createMultiPartsDimensionAutomaticallyDialogConfigField = new CreateMultiPartsDimensionAutomaticallyDialogConfig()); set => _createMultiPartsDimensionAutomaticallyDialogConfigField = value; }
        public static CreateMultiPartsDimensionAutomaticallyDialogConfig CreateMultiPartsDimensionAutomaticallyDialogConfig => Current.State.CreateMultiPartsDimensionAutomaticallyDialogConfigField;

        private DefaultEnvironmentsSettingConfig _defaultEnvironmentsSettingConfigField;
        [DataMember(Name = "DefaultEnvironmentsSettingConfig")]
        public DefaultEnvironmentsSettingConfig DefaultEnvironmentsSettingConfigField { get => _defaultEnvironmentsSettingConfigField ?? (_defaultEnvironmentsSettingConfigField = new DefaultEnvironmentsSettingConfig()); set => _defaultEnvironmentsSettingConfigField = value; }
        public static DefaultEnvironmentsSettingConfig DefaultEnvironmentsSettingConfig => Current.State.DefaultEnvironmentsSettingConfigField;

        private DeviceBlockStrokeCircleConfig _deviceBlockStrokeCircleConfigField;
        [DataMember(Name = "DeviceBlockStrokeCircleConfig")]
        public DeviceBlockStrokeCircleConfig DeviceBlockStrokeCircleConfigField { get => _deviceBlockStrokeCircleConfigField ?? (_deviceBlockStrokeCircleConfigField = new DeviceBlockStrokeCircleConfig()); set => _deviceBlockStrokeCircleConfigField = value; }
        /// <summary>
        /// Read-write static accessor. The setter stores the given object into the field of
        /// whatever instance Current.State returns at that moment, replacing the block there.
        /// Assigning null only clears the field, so the next read builds a new default block.
        /// </summary>
        public static DeviceBlockStrokeCircleConfig DeviceBlockStrokeCircleConfig { get => Current.State.DeviceBlockStrokeCircleConfigField; set => Current.State.DeviceBlockStrokeCircleConfigField = value; }

        private DrawSettingConfig _drawSettingConfigField;
        [DataMember(Name = "DrawSettingConfig")]
        public DrawSettingConfig DrawSettingConfigField { get => _drawSettingConfigField ?? (_drawSettingConfigField = new DrawSettingConfig()); set => _drawSettingConfigField = value; }
        public static DrawSettingConfig DrawSettingConfig => Current.State.DrawSettingConfigField;

        private ElefabSettingConfig _elefabSettingConfigField;
        [DataMember(Name = "ElefabSetting")]
        public ElefabSettingConfig ElefabSettingConfigField { get => _elefabSettingConfigField ?? (_elefabSettingConfigField = new ElefabSettingConfig()); set => _elefabSettingConfigField = value; }
        public static ElefabSettingConfig ElefabSetting => Current.State.ElefabSettingConfigField;

        private FootPrintStrokeCircleConfig _footPrintStrokeCircleConfigField;
        [DataMember(Name = "FootPrintStrokeCircleConfig")]
        public FootPrintStrokeCircleConfig FootPrintStrokeCircleConfigField { get => _footPrintStrokeCircleConfigField ?? (_footPrintStrokeCircleConfigField = new FootPrintStrokeCircleConfig()); set => _footPrintStrokeCircleConfigField = value; }
        /// <summary>
        /// Like the other *StrokeCircleConfig blocks, this one can be replaced whole through its
        /// static setter. Code that kept the previous block object keeps editing an object no
        /// longer held by Current.State.
        /// </summary>
        public static FootPrintStrokeCircleConfig FootPrintStrokeCircleConfig { get => Current.State.FootPrintStrokeCircleConfigField; set => Current.State.FootPrintStrokeCircleConfigField = value; }

        private FrameAttributeConfig _frameAttributeConfigField;
        [DataMember(Name = "FrameAttribute")]
        public FrameAttributeConfig FrameAttributeConfigField { get => _frameAttributeConfigField ?? (_frameAttributeConfigField = new FrameAttributeConfig()); set => _frameAttributeConfigField = value; }
        public static FrameAttributeConfig FrameAttribute => Current.State.FrameAttributeConfigField;

        private GridRangeConfig _gridRangeConfigField;
        [DataMember(Name = "GridRange")]
        public GridRangeConfig GridRangeConfigField { get => _gridRangeConfigField ?? (_gridRangeConfigField = new GridRangeConfig()); set => _gridRangeConfigField = value; }
        public static GridRangeConfig GridRange => Current.State.GridRangeConfigField;

        private PCBGridRangeConfig _pCBGridRangeConfigField;
        /// <summary>
        /// A separate block from GridRange, with its own field and Name, so the two are stored,
        /// read and reset independently of each other.
        /// </summary>
        [DataMember(Name = "PCBGridRange")]
        public PCBGridRangeConfig PCBGridRangeConfigField { get => _pCBGridRangeConfigField ?? (_pCBGridRangeConfigField = new PCBGridRangeConfig()); set => _pCBGridRangeConfigField = value; }
        public static PCBGridRangeConfig PCBGridRange => Current.State.PCBGridRangeConfigField;

        private PCBRoutingSettingConfig _pCBRoutingSettingConfigField;
        [DataMember(Name = "PCBRoutingSettingConfig")]
        public PCBRoutingSettingConfig PCBRoutingSettingConfigField { get => _pCBRoutingSettingConfigField ?? (_pCBRoutingSettingConfigField = new PCBRoutingSettingConfig()); set => _pCBRoutingSettingConfigField = value; }
        public static PCBRoutingSettingConfig PCBRoutingSettingConfig => Current.State.PCBRoutingSettingConfigField;

        private PCBSelectFilterConfig _pCBSelectFilterConfigField;
        [DataMember(Name = "PCBSelectFilterConfig")]
        public PCBSelectFilterConfig PCBSelectFilterConfigField { get => _pCBSelectFilterConfigField ?? (_pCBSelectFilterConfigField = new PCBSelectFilterConfig()); set => _pCBSelectFilterConfigField = value; }
        public static PCBSelectFilterConfig PCBSelectFilterConfig => Current.State.PCBSelectFilterConfigField;

        private PCBSnapRangeConfig _pCBSnapRangeConfigField;
        [DataMember(Name = "PCBSnapRange")]
        public PCBSnapRangeConfig PCBSnapRangeConfigField { get => _pCBSnapRangeConfigField ?? (_pCBSnapRangeConfigField = new PCBSnapRangeConfig()); set => _pCBSnapRangeConfigField = value; }
        public static PCBSnapRangeConfig PCBSnapRange => Current.State.PCBSnapRangeConfigField;

        private PCBStrokeCircleConfig _pCBStrokeCircleConfigField;
        [DataMember(Name = "PCBStrokeCircleConfig")]
        public PCBStrokeCircleConfig PCBStrokeCircleConfigField { get => _pCBStrokeCircleConfigField ?? (_pCBStrokeCircleConfigField = new PCBStrokeCircleConfig()); set => _pCBStrokeCircleConfigField = value; }
        public static PCBStrokeCircleConfig PCBStrokeCircleConfig { get => Current.State.PCBStrokeCircleConfigField; set => Current.State.PCBStrokeCircleConfigField = value; }

        private PCBSymbolConfig _pCBSymbolConfigField;
        [DataMember(Name = "PCBSymbol")]
        public PCBSymbolConfig PCBSymbolConfigField { get => _pCBSymbolConfigField ?? (_pCBSymbolConfigField = new PCBSymbolConfig()); set => _pCBSymbolConfigField = value; }
        public static PCBSymbolConfig PCBSymbol => Current.State.PCBSymbolConfigField;

        private PanelStrokeCircleConfig _panelStrokeCircleConfigField;
        [DataMember(Name = "PanelStrokeCircleConfig")]
        public PanelStrokeCircleConfig PanelStrokeCircleConfigField { get => _panelStrokeCircleConfigField ?? (_panelStrokeCircleConfigField = new PanelStrokeCircleConfig()); set => _panelStrokeCircleConfigField = value; }
        public static PanelStrokeCircleConfig PanelStrokeCircleConfig { get => Current.State.PanelStrokeCircleConfigField; set => Current.State.PanelStrokeCircleConfigField = value; }

        private PcbRuleCheckFilterConfig _pcbRuleCheckFilterConfigField;
        [DataMember(Name = "PcbRuleCheckFilterConfig")]
        public PcbRuleCheckFilterConfig PcbRuleCheckFilterConfigField { get => _pcbRuleCheckFilterConfigField ?? (_pcbRuleCheckFilterConfigField = new PcbRuleCheckFilterConfig()); set => _pcbRuleCheckFilterConfigField = value; }
        public static PcbRuleCheckFilterConfig PcbRuleCheckFilterConfig => Current.State.PcbRuleCheckFilterConfigField;

        private PinDialogConfig _pinDialogConfigField;
        [DataMember(Name = "PinDialog")]
        public PinDialogConfig PinDialogConfigField { get => _pinDialogConfigField ?? (_pinDialogConfigField = new PinDialogConfig()); set => _pinDialogConfigField = value; }
        public static PinDialogConfig PinDialog => Current.State.PinDialogConfigField;

        private PinStrokeCircleConfig _pinStrokeCircleConfigField;
        [DataMember(Name = "PinStrokeCircleConfig")]
        public PinStrokeCircleConfig PinStrokeCircleConfigField { get => _pinStrokeCircleConfigField ?? (_pinStrokeCircleConfigField = new PinStrokeCircleConfig()); set => _pinStrokeCircleConfigField = value; }
        public static PinStrokeCircleConfig PinStrokeCircleConfig { get => Current.State.PinStrokeCircleConfigField; set => Current.State.PinStrokeCircleConfigField = value; }

        private PopupMenuConfig _popupMenuConfigField;
        [DataMember(Name = "PopupMenu")]
        public PopupMenuConfig PopupMenuConfigField { get => _popupMenuConfigField ?? (_popupMenuConfigField = new PopupMenuConfig()); set => _popupMenuConfigField = value; }
        public static PopupMenuConfig PopupMenu => Current.State.PopupMenuConfigField;

        private PopupWindowConfig _popupWindowConfigField;
        [DataMember(Name = "PopupWindowConfig")]
        public PopupWindowConfig PopupWindowConfigField { get => _popupWindowConfigField ?? (_popupWindowConfigField = new PopupWindowConfig()); set => _popupWindowConfigField = value; }
        public static PopupWindowConfig PopupWindowConfig => Current.State.PopupWindowConfigField;

        private PrintDialogConfig _printDialogConfigField;
        [DataMember(Name = "PrintDialog")]
        public PrintDialogConfig PrintDialogConfigField { get => _printDialogConfigField ?? (_printDialogConfigField = new PrintDialogConfig()); set => _printDialogConfigField = value; }
        public static PrintDialogConfig PrintDialog => Current.State.PrintDialogConfigField;

        private ProjectWindowConfig _projectWindowConfigField;
        [DataMember(Name = "ProjectWindow")]
        public ProjectWindowConfig ProjectWindowConfigField { get => _projectWindowConfigField ?? (_projectWindowConfigField = new ProjectWindowConfig()); set => _projectWindowConfigField = value; }
        public static ProjectWindowConfig ProjectWindow => Current.State.ProjectWindowConfigField;

        private PropertyPaletteConfig _propertyPaletteConfigField;
        [DataMember(Name = "PropertyPaletteConfig")]
        public PropertyPaletteConfig PropertyPaletteConfigField { get => _propertyPaletteConfigField ?? (_propertyPaletteConfigField = new PropertyPaletteConfig()); set => _propertyPaletteConfigField = value; }
        public static PropertyPaletteConfig PropertyPaletteConfig => Current.State.PropertyPaletteConfigField;

        private PropertyWindowConfig _propertyWindowConfigField;
        [DataMember(Name = "PropertyWindow")]
        public PropertyWindowConfig PropertyWindowConfigField { get => _propertyWindowConfigField ?? (_propertyWindowConfigField = new PropertyWindowConfig()); set => _propertyWindowConfigField = value; }
        public static PropertyWindowConfig PropertyWindow => Current.State.PropertyWindowConfigField;

        private RcResultPanelActionConfig _rcResultPanelActionConfigField;
        /// <summary>
        /// The stored Name and the static accessor end in ActionType although the type is
        /// RcResultPanelActionConfig, so code reaches this block as RcResultPanelActionType.
        /// </summary>
        [DataMember(Name = "RcResultPanelActionType")]
        public RcResultPanelActionConfig RcResultPanelActionConfigField { get => _rcResultPanelActionConfigField ?? (_rcResultPanelActionConfigField = new RcResultPanelActionConfig()); set => _rcResultPanelActionConfigField = value; }
        public static RcResultPanelActionConfig RcResultPanelActionType => Current.State.RcResultPanelActionConfigField;

        private RibbonMenuConfig _ribbonMenuConfigField;
        [DataMember(Name = "RibbonMenu")]
        public RibbonMenuConfig RibbonMenuConfigField { get => _ribbonMenuConfigField ?? (_ribbonMenuConfigField = new RibbonMenuConfig()); set => _ribbonMenuConfigField = value; }
        public static RibbonMenuConfig RibbonMenu => Current.State.RibbonMenuConfigField;

        private SchRuleCheckFilterConfig _schRuleCheckFilterConfigField;
        [DataMember(Name = "SchRuleCheckFilterConfig")]
        public SchRuleCheckFilterConfig SchRuleCheckFilterConfigField { get => _schRuleCheckFilterConfigField ?? (_schRuleCheckFilterConfigField = new SchRuleCheckFilterConfig()); set => _schRuleCheckFilterConfigField = value; }
        public static SchRuleCheckFilterConfig SchRuleCheckFilterConfig => Current.State.SchRuleCheckFilterConfigField;

        private SchematicFrameStrokeCircleConfig _schematicFrameStrokeCircleConfigField;
        [DataMember(Name = "SchematicFrameStrokeCircleConfig")]
        public SchematicFrameStrokeCircleConfig SchematicFrameStrokeCircleConfigField { get => _schematicFrameStrokeCircleConfigField ?? (_schematicFrameStrokeCircleConfigField = new SchematicFrameStrokeCircleConfig()); set => _schematicFrameStrokeCircleConfigField = value; }
        public static SchematicFrameStrokeCircleConfig SchematicFrameStrokeCircleConfig { get => Current.State.SchematicFrameStrokeCircleConfigField; set => Current.State.SchematicFrameStrokeCircleConfigField = value; }

        private SchematicSelectFilterConfig _schematicSelectFilterConfigField;
        [DataMember(Name = "SchematicSelectFilterConfig")]
        public SchematicSelectFilterConfig SchematicSelectFilterConfigField { get => _schematicSelectFilterConfigField ?? (_schematicSelectFilterConfigField = new SchematicSelectFilterConfig()); set => _schematicSelectFilterConfigField = value; }
        public static SchematicSelectFilterConfig SchematicSelectFilterConfig => Current.State.SchematicSelectFilterConfigField;

        private SchematicStrokeCircleConfig _schematicStrokeCircleConfigField;
        [DataMember(Name = "SchematicStrokeCircleConfig")]
        public SchematicStrokeCircleConfig SchematicStrokeCircleConfigField { get => _schematicStrokeCircleConfigField ?? (_schematicStrokeCircleConfigField = new SchematicStrokeCircleConfig()); set => _schematicStrokeCircleConfigField = value; }
        public static SchematicStrokeCircleConfig SchematicStrokeCircleConfig { get => Current.State.SchematicStrokeCircleConfigField; set => Current.State.SchematicStrokeCircleConfigField = value; }

        private SearchDialogConfig _searchDialogConfigField;
        [DataMember(Name = "SearchDialog")]
        public SearchDialogConfig SearchDialogConfigField { get => _searchDialogConfigField ?? (_searchDialogConfigField = new SearchDialogConfig()); set => _searchDialogConfigField = value; }
        public static SearchDialogConfig SearchDialog => Current.State.SearchDialogConfigField;

        private ShortCutKeyConfig _shortCutKeyConfigField;
        [DataMember(Name = "ShortCutKeyConfig")]
        public ShortCutKeyConfig ShortCutKeyConfigField { get => _shortCutKeyConfigField ?? (_shortCutKeyConfigField = new ShortCutKeyConfig()); set => _shortCutKeyConfigField = value; }
        /// <summary>
        /// Assigning through this setter replaces the whole key block in the current instance.
        /// Editing the block returned by the getter changes it in place instead.
        /// </summary>
        public static ShortCutKeyConfig ShortCutKeyConfig { get => Current.State.ShortCutKeyConfigField; set => Current.State.ShortCutKeyConfigField = value; }

        private SnapRangeConfig _snapRangeConfigField;
        [DataMember(Name = "SnapRange")]
        public SnapRangeConfig SnapRangeConfigField { get => _snapRangeConfigField ?? (_snapRangeConfigField = new SnapRangeConfig()); set => _snapRangeConfigField = value; }
        public static SnapRangeConfig SnapRange => Current.State.SnapRangeConfigField;

        private SolidStrokeCircleConfig _solidStrokeCircleConfigField;
        [DataMember(Name = "SolidStrokeCircleConfig")]
        public SolidStrokeCircleConfig SolidStrokeCircleConfigField { get => _solidStrokeCircleConfigField ?? (_solidStrokeCircleConfigField = new SolidStrokeCircleConfig()); set => _solidStrokeCircleConfigField = value; }
        public static SolidStrokeCircleConfig SolidStrokeCircleConfig { get => Current.State.SolidStrokeCircleConfigField; set => Current.State.SolidStrokeCircleConfigField = value; }

        private StrageSettingConfig _strageSettingConfigField;
        [DataMember(Name = "StrageSettingConfig")]
        public StrageSettingConfig StrageSettingConfigField { get => _strageSettingConfigField ?? (_strageSettingConfigField = new StrageSettingConfig()); set => _strageSettingConfigField = value; }
        public static StrageSettingConfig StrageSettingConfig => Current.State.StrageSettingConfigField;

        private SymbolStrokeCircleConfig _symbolStrokeCircleConfigField;
        [DataMember(Name = "SymbolStrokeCircleConfig")]
        public SymbolStrokeCircleConfig SymbolStrokeCircleConfigField { get => _symbolStrokeCircleConfigField ?? (_symbolStrokeCircleConfigField = new SymbolStrokeCircleConfig()); set => _symbolStrokeCircleConfigField = value; }
        public static SymbolStrokeCircleConfig SymbolStrokeCircleConfig { get => Current.State.SymbolStrokeCircleConfigField; set => Current.State.SymbolStrokeCircleConfigField = value; }

        private SystemSettingConfig _systemSettingConfigField;
        [DataMember(Name = "SystemSettingConfig")]
        public SystemSettingConfig SystemSettingConfigField { get => _systemSettingConfigField ?? (_systemSettingConfigField = new SystemSettingConfig()); set => _systemSettingConfigField = value; }
        public static SystemSettingConfig SystemSettingConfig => Current.State.SystemSettingConfigField;

        private SystemSettingDialogConfig _systemSettingDialogConfigField;
        [DataMember(Name = "SystemSettingDialogConfig")]
        public SystemSettingDialogConfig SystemSettingDialogConfigField { get => _systemSettingDialogConfigField ?? (_systemSettingDialogConfigField = new SystemSettingDialogConfig()); set => _systemSettingDialogConfigField = value; }
        public static SystemSettingDialogConfig SystemSettingDialogConfig => Current.State.SystemSettingDialogConfigField;

        private TitleMenuConfig _titleMenuConfigField;
        [DataMember(Name = "TitleMenu")]
        public TitleMenuConfig TitleMenuConfigField { get => _titleMenuConfigField ?? (_titleMenuConfigField = new TitleMenuConfig()); set => _titleMenuConfigField = value; }
        public static TitleMenuConfig TitleMenu => Current.State.TitleMenuConfigField;

        private ToolBarMenuConfig _toolBarMenuConfigField;
        [DataMember(Name = "ToolBarMenu")]
        public ToolBarMenuConfig ToolBarMenuConfigField { get => _toolBarMenuConfigField ?? (_toolBarMenuConfigField = new ToolBarMenuConfig()); set => _toolBarMenuConfigField = value; }
        /// <summary>
        /// ToolBarMenu and ToolBarState are two separate blocks. Both can be replaced through their
        /// static setters, and each is stored under its own Name.
        /// </summary>
        public static ToolBarMenuConfig ToolBarMenu { get => Current.State.ToolBarMenuConfigField; set => Current.State.ToolBarMenuConfigField = value; }

        private ToolBarStateConfig _toolBarStateConfigField;
        [DataMember(Name = "ToolBarState")]
        public ToolBarStateConfig ToolBarStateConfigField { get => _toolBarStateConfigField ?? (_toolBarStateConfigField = new ToolBarStateConfig()); set => _toolBarStateConfigField = value; }
        public static ToolBarStateConfig ToolBarState { get => Current.State.ToolBarStateConfigField; set => Current.State.ToolBarStateConfigField = value; }

        private UnitTypeConfig _unitTypeConfigField;
        [DataMember(Name = "UnitType")]
        public UnitTypeConfig UnitTypeConfigField { get => _unitTypeConfigField ?? (_unitTypeConfigField = new UnitTypeConfig()); set => _unitTypeConfigField = value; }
        public static UnitTypeConfig UnitType => Current.State.UnitTypeConfigField;

        private AnnotateReferenceDialogConfig _annotateReferenceDialogConfigField;
        /// <summary>
        /// Blocks may also be declared in another partial part, as the STEP export block is.
        /// Initialize and serialization pick such a block up as long as its property is public,
        /// writable and carries DataMember.
        /// </summary>
        [DataMember(Name = "AnnotateReferenceDialog")]
        public AnnotateReferenceDialogConfig AnnotateReferenceDialogConfigField { get => _annotateReferenceDialogConfigField ?? (_annotateReferenceDialogConfigField = new AnnotateReferenceDialogConfig()); set => _annotateReferenceDialogConfigField = value; }
        public static AnnotateReferenceDialogConfig AnnotateReferenceDialog => Current.State.AnnotateReferenceDialogConfigField;
    }
}
