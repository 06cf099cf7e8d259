/*
 * Holds the per-editor settings for schematic editing: grid and snap spacing, the unit, the grid
 * type, the colour set, the per-item mode settings, draw priority and library attributes.
 * GetSystemSetting and GetDefaultSetting build an instance for an EditType. They remap the colour
 * set for that edit category and then apply any stored user environment. The GetLineColor,
 * GetFilledColor and GetTextColor lookups pick a colour from the object's own type when it has no
 * parent, or from the parent's type when it does. Initialize runs both from EntityBaseInitialized
 * and before deserialization, so members absent from stored data keep their defaults.
 * ModelConverter upgrades data saved under older model values.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;

using Environment = Renrano.Data.Web.Environment;
using Renrano.Utility.Extension;
using static Renrano.Data.Web.ProjectNode;
using System.Runtime.Serialization;
using Renrano.Data.SchemaData;

namespace Renrano.Data {
    #pragma warning disable 1591

    /// <summary>
    /// これは論理図オブジェクトの共通設定クラスです。
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [DataContract(Name = "SchematicEnvironment", Namespace = "http://schemas.cadvendor.example/2011")]
    public class SchematicEnvironment : SerializableObject, IDisposable {

        /// <summary>
        /// Backing store for BatchPrintData; derived classes may touch it directly.
        /// </summary>
        protected BatchPrintData _BatchPrintData;

        /// <summary>
        /// Backing store for ColorFilter, which is kept out of every serializer.
        /// </summary>
        private MultiColorFilter _ColorFilter;

        private string layerField;

        private SchematicEnvironmentColors colorsField;

        private SchematicEnvironmentMode modeField;

        private SchematicEnvironmentDrawPriority drawPriorityField;

        /// <summary>
        /// Grid spacing; Initialize sets it to 2540000000.
        /// </summary>
        private long gridField;

        /// <summary>
        /// Either a step length or, when below 100, a divisor of Grid; SnapStep turns it into an
        /// actual step.
        /// </summary>
        private long snapField;

        private string unitField;

        private bool gridEnabledField;

        private bool snapEnabledField;

        /// <summary>
        /// Holds the grid type as a string; GetGridTypeClass and SetGridTypeClass convert between
        /// this string and the GridType value.
        /// </summary>
        private string gridTypeField;

        /// <summary>
        /// Not created on demand like Colors or Mode, so it stays null unless a factory method or
        /// caller assigns it.
        /// </summary>
        private LibraryAttributeSetting libraryAttributeField;

        /// <summary>
        /// Runs before the serializer fills in stored members, so any member missing from the
        /// stream keeps the default that Initialize assigns.
        /// </summary>
        [OnDeserializing()]
        private void initialize(StreamingContext a) {
            // Goes through the virtual hook rather than Initialize so that base-class and
            // derived-class initialization run here too.
            EntityBaseInitialized();
        }

        /// <summary>
        /// The base initialization runs first, then this class's defaults are applied on top.
        /// </summary>
        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            Initialize();
        }

        /// <summary>
        /// Each value is assigned through its property, so before-change and after-change
        /// notifications fire for every default that differs from the current field.
        /// </summary>
        private void Initialize() {
            long grid = 2540000000L;
            Grid = grid;
            long snap = 1270000000L;
            Snap = snap;
            string unit = "mm";
            Unit = unit;
            GridEnabled = true;
            SnapEnabled = true;
            // Goes through SetGridTypeClass so that the string field gets the name form that
            // GetGridTypeClass can parse back.
            SetGridTypeClass(global::Renrano.Type.GridType.Cross);
            // Reading Colors creates the colour set if it is missing, so SetDefaultSetting always
            // has an instance to fill.
            Colors.SetDefaultSetting();
        }

        /// <summary>
        /// Builds a fresh instance and copies the colours for the edit category into the generic
        /// Draw and Text colours. Drawing on a pin sheet, for example, then uses the pin colours.
        /// Categories not listed keep their colours unchanged. DrawPriority is initialized for
        /// every edit type.
        /// </summary>
        public static SchematicEnvironment GetSystemSetting(EditType _editType) {
            SchematicEnvironment o_setting = new SchematicEnvironment();

            switch(_editType.ToBitType()) {
                case EditType.BitType.Frame:
                    // Chained assignment: line, fill and text all take FrameColor.
                    o_setting.Colors.DrawLineColor = o_setting.Colors.DrawFilledColor = o_setting.Colors.TextColor = o_setting.Colors.FrameColor;
                    break;
                case EditType.BitType.Pin:
                    o_setting.Colors.DrawLineColor = o_setting.Colors.PinLineColor;
                    o_setting.Colors.DrawFilledColor = o_setting.Colors.PinFilledColor;
                    o_setting.Colors.TextColor = o_setting.Colors.PinTextColor;
                    break;
                case EditType.BitType.PowerPin:
                    // For power pins, the generic Pin colours are overwritten as well. Any later
                    // lookup under a pin parent (GetLineColor with a PinItem parent) then returns
                    // the power-pin colour.
                    o_setting.Colors.DrawLineColor = o_setting.Colors.PinLineColor = o_setting.Colors.PowerPinLineColor;
                    o_setting.Colors.DrawFilledColor = o_setting.Colors.PinFilledColor = o_setting.Colors.PowerPinFilledColor;
                    o_setting.Colors.TextColor = o_setting.Colors.PinTextColor = o_setting.Colors.PowerPinTextColor;
                    break;
                case EditType.BitType.PortPin:
                    // Same double overwrite as for power pins, but using the port-pin colours.
                    o_setting.Colors.DrawLineColor = o_setting.Colors.PinLineColor = o_setting.Colors.PortPinLineColor;
                    o_setting.Colors.DrawFilledColor = o_setting.Colors.PinFilledColor = o_setting.Colors.PortPinFilledColor;
                    o_setting.Colors.TextColor = o_setting.Colors.PinTextColor = o_setting.Colors.PortPinTextColor;
                    break;
                case EditType.BitType.Library:
                    o_setting.Colors.DrawLineColor = o_setting.Colors.LibraryLineColor;
                    o_setting.Colors.DrawFilledColor = o_setting.Colors.LibraryFilledColor;
                    o_setting.Colors.TextColor = o_setting.Colors.LibraryTextColor;
                    break;
                case EditType.BitType.ProjectNode:
                    // Project nodes keep their colours unchanged and only receive the system
                    // library-attribute setting.
                    o_setting.LibraryAttribute = LibraryAttributeSetting.GetSystemSetting(null);
                    break;
            }
            // Runs after the switch for every edit type, including project nodes.
            o_setting.DrawPriority.Initialize(_editType);
            return o_setting;
        }

        /// <summary>
        /// Starts from the system setting and then lays the stored user environment for the edit
        /// type on top. A project node skips GetSystemSetting, so it gets no colour remapping and
        /// no DrawPriority.Initialize; it starts from a plain instance with the default
        /// library-attribute setting instead.
        /// </summary>
        public static SchematicEnvironment GetDefaultSetting(EditType _editType) {
            SchematicEnvironment o_setting;
            if (_editType.ToBitType() != EditType.BitType.ProjectNode) o_setting = GetSystemSetting(_editType);
            else o_setting = new SchematicEnvironment() { LibraryAttribute = LibraryAttributeSetting.GetDefaultSetting() };

            // Set Default User Setting
            Environment env = Environment.CreateDefault(_editType.ToString());
            // When no stored environment exists for this edit type name, the system values are
            // returned unchanged.
            if (env != null) Environment.SetValue(o_setting, env);
            return o_setting;
        }

        /// <summary>
        /// Unlike the data-member properties, this one raises no change notifications. It also has
        /// no DataMember attribute, so the data contract serializer leaves it out.
        /// </summary>
        public virtual BatchPrintData BatchPrintData {
            get {
                return this._BatchPrintData;
            }
            set {
                // Assigning the same reference is a no-op; equality is by reference only.
                if ((object.ReferenceEquals(value, this._BatchPrintData) == true)) {
                    return;
                }
                this._BatchPrintData = value;
            }
        }

        /// <summary>
        /// GridStep is an alias for Grid and is excluded from every serializer, so the value is
        /// stored only once.
        /// </summary>
        [ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public long GridStep {
            get {
                return Grid;
            }
            set {
                Grid = value;
            }
        }
        /// <summary>
        /// Reads Snap as a real step length, while writes store the raw value.
        /// </summary>
        [ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public long SnapStep {
            get {
                // A Snap of 0 yields 1, which avoids dividing by zero below.
                switch(Snap) {
                    case 0:
                        return 1;
                    default:
                        // A value below 100 is a divisor of Grid. For example, Grid 2540000000
                        // with Snap 4 gives a step of 635000000. Larger values, such as the
                        // default 1270000000, are returned as they are.
                        if (Snap < 100L) return Grid / Snap;
                        else return Snap;
                }
            }
            set {
                Snap = value;
            }
        }
        /// <summary>
        /// Excluded from XML, ProtoBuf and data contract serialization, so it is never stored.
        /// </summary>
        [ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public MultiColorFilter ColorFilter {
            get {
                return _ColorFilter;
            }
            set {
                _ColorFilter = value;
            }
        }

        /// <summary>
        /// With no parent, the object's own type chooses the colour. With a parent, only the
        /// parent's type counts, so a line inside a pin returns PinLineColor. Any type not listed
        /// returns 0.
        /// </summary>
        public uint GetLineColor(AbstractData obj) {
            // Can only be called with a non-null obj, because GetParentObject is called on it
            // directly.
            AbstractData parent_obj = obj.GetParentObject();
            if (parent_obj == null)
            {
                switch (obj.ObjectType.ToBitType()) {
                    case ItemType.BitType.LineItem:
                    case ItemType.BitType.RectangleItem:
                    case ItemType.BitType.CircleItem:
                    case ItemType.BitType.ArcItem:
                    case ItemType.BitType.PolygonItem:
                        return Colors.DrawLineColor;
                    case ItemType.BitType.SignalWireItem:
                        return Colors.SignalWireLineColor;
                    case ItemType.BitType.BusItem:
                        return Colors.BusLineColor;
                    case ItemType.BitType.Memo:
                    case ItemType.BitType.ArrowItem:
                    case ItemType.BitType.FreeLineItem:
                        return Colors.MemoColor;
                }
                return 0;
            }
            // The child's own type is ignored on this path.
            switch (parent_obj.ObjectType.ToBitType()) {
                case ItemType.BitType.PinItem:
                    return Colors.PinLineColor;
                case ItemType.BitType.PowerPinItem:
                    return Colors.PowerPinLineColor;
                case ItemType.BitType.PortPinItem:
                    return Colors.PortPinLineColor;
                case ItemType.BitType.ActiveLibrary:
                case ItemType.BitType.PassiveLibrary:
                    return Colors.LibraryLineColor;
            }
            return 0;
        }
        /// <summary>
        /// Follows the same parent-first rule as GetLineColor. Signal wires and buses have no fill
        /// entry, so a top-level wire or bus returns 0.
        /// </summary>
        public uint GetFilledColor(AbstractData obj) {
            AbstractData parent_obj = obj.GetParentObject();
            if (parent_obj == null)
            {
                switch(obj.ObjectType.ToBitType()) {
                    case ItemType.BitType.LineItem:
                    case ItemType.BitType.RectangleItem:
                    case ItemType.BitType.CircleItem:
                    case ItemType.BitType.ArcItem:
                    case ItemType.BitType.PolygonItem:
                        return Colors.DrawFilledColor;
                    case ItemType.BitType.Memo:
                    case ItemType.BitType.ArrowItem:
                    case ItemType.BitType.FreeLineItem:
                        return Colors.MemoColor;
                }
                return 0;
            }
            switch (parent_obj.ObjectType.ToBitType()) {
                case ItemType.BitType.PinItem:
                    return Colors.PinFilledColor;
                case ItemType.BitType.PowerPinItem:
                    return Colors.PowerPinFilledColor;
                case ItemType.BitType.PortPinItem:
                    return Colors.PortPinFilledColor;
                case ItemType.BitType.ActiveLibrary:
                case ItemType.BitType.PassiveLibrary:
                    return Colors.LibraryFilledColor;
            }
            return 0;
        }
        /// <summary>
        /// Convenience overload that uses the object's actual parent.
        /// </summary>
        public uint GetTextColor(AbstractData obj) {
            AbstractData parent_obj = obj.GetParentObject();
            return GetTextColor(obj, parent_obj);
        }
        /// <summary>
        /// Takes the parent explicitly, so callers can ask which colour an object would have under
        /// a given parent. The shared attribute name picks among pin, library, SPICE and plain text
        /// colours; types not listed return 0.
        /// </summary>
        public uint GetTextColor(AbstractData obj, AbstractData parent) {
            string text_attribute = obj.SharedAttribute;
            if (parent == null)
            {
                switch(obj.ObjectType.ToBitType()) {
                    case ItemType.BitType.TextBox:
                    case ItemType.BitType.CheckBox:
                    case ItemType.BitType.RadioButton:
                        return Colors.TextColor;
                    case ItemType.BitType.LabelItem:
                        return Colors.LabelColor;
                    case ItemType.BitType.AttributeItem:
                        // Checks run in order: pin name and pin number, then Reference, then the
                        // SPICE test, with TextColor as the fallback.
                        if (text_attribute == DefinitionedAttribute.PinName.ToString()) return Colors.PinTextColor;
                        if (text_attribute == DefinitionedAttribute.PinNo.ToString()) return Colors.PinTextColor;
                        if (text_attribute == DefinitionedAttribute.Reference.ToString()) return Colors.LibraryTextColor;
                        if (DefinitionedAttribute.IsSpiceAttribute(text_attribute)) return Colors.SpiceAttributeColor;
                        return Colors.TextColor;
                }
                return 0;
            }
            switch (parent.ObjectType.ToBitType())
            {
                case ItemType.BitType.PinItem:
                    // Under a pin, only the pin-name and pin-number attributes use the pin text
                    // colour; any other text under the pin uses the general TextColor.
                    if (text_attribute == DefinitionedAttribute.PinName.ToString())
                    {
                        return Colors.PinTextColor;
                    }
                    if (text_attribute == DefinitionedAttribute.PinNo.ToString())
                    {
                        return Colors.PinTextColor;
                    }
                    return Colors.TextColor;
                case ItemType.BitType.PowerPinItem:
                    // Power-pin and port-pin children always use their own text colour, whatever
                    // the attribute.
                    return Colors.PowerPinTextColor;
                case ItemType.BitType.PortPinItem:
                    return Colors.PortPinTextColor;
                case ItemType.BitType.ActiveLibrary:
                case ItemType.BitType.PassiveLibrary:
                    // The SPICE test comes first, so SPICE attributes on a library use
                    // SpiceAttributeColor instead of LibraryTextColor.
                    if (DefinitionedAttribute.IsSpiceAttribute(text_attribute)) return Colors.SpiceAttributeColor;
                    return Colors.LibraryTextColor;
                case ItemType.BitType.FrameItem:
                    return Colors.FrameColor;
            }
            return 0;
        }
        /// <summary>
        /// Maps the command to the item type it creates and then looks up that type's mode. If no
        /// item type results, the answer is null.
        /// </summary>
        public AbstractModeSetting GetModeSetting(DetailCmdExecuteType type)
        {
            return GetModeSetting(type.CreatingItemType());
        }
        /// <summary>
        /// Returns the mode setting sub-object for an item type. It returns null for a null type
        /// and for any type not listed, such as pins or libraries.
        /// </summary>
        public AbstractModeSetting GetModeSetting(ItemType type) {
            if (type == null) return null;
            switch(type.ToBitType()) {
                case ItemType.BitType.RectangleItem:
                    return Mode.RectangleMode;
                case ItemType.BitType.CircleItem:
                    return Mode.CircleMode;
                case ItemType.BitType.ArcItem:
                    return Mode.ArcMode;
                case ItemType.BitType.PolygonItem:
                    return Mode.PolygonMode;
                case ItemType.BitType.TextBox:
                    return Mode.TextMode;
                case ItemType.BitType.AttributeItem:
                    return Mode.AttributeTextMode;
                case ItemType.BitType.LabelItem:
                    return Mode.LabelMode;
                case ItemType.BitType.SignalWireItem:
                    return Mode.SignalWireMode;
                case ItemType.BitType.BusItem:
                    return Mode.BusMode;
                case ItemType.BitType.ArrowItem:
                    return Mode.ArrowMode;
                case ItemType.BitType.FreeLineItem:
                    return Mode.FreeLineMode;
                case ItemType.BitType.Memo:
                    return Mode.NoteMode;
                case ItemType.BitType.JunctionItem:
                    return Mode.JunctionMode;
                case ItemType.BitType.CheckBox:
                    return Mode.CheckBoxMode;
                case ItemType.BitType.RadioButton:
                    return Mode.RadioButtonMode;
                case ItemType.BitType.ImageItem:
                    // Image items use the PCB image mode.
                    return Mode.PCBImageMode;
                case ItemType.BitType.LineItem:
                    return Mode.LineMode;
            }
            return null;
        }
        /// <summary>
        /// Builds attribute text from the attribute-item mode's font, size, bold, italic, underline
        /// and alignment settings; the other constructor arguments are fixed. It returns null when
        /// that mode setting is null.
        /// </summary>
        public AttributeText CreateDefaultAttributeText() {
            AbstractModeSetting mode = GetModeSetting(ItemType.AttributeItem);
            if (mode != null) return new AttributeText(null, null, mode.SharedFont, mode.SharedFontSize, 0, mode.SharedIsBold, mode.SharedIsItalic, mode.SharedIsUnderline, false, true, 0, 0, 0, mode.SharedAlign);
            return null;
        }
        /// <summary>
        /// Parses the stored string back into a GridType value.
        /// </summary>
        public GridType GetGridTypeClass() {
            return GridType.ToGridType();
        }

        /// <summary>
        /// Stores the GridType by its ToString name, which GetGridTypeClass reads back.
        /// </summary>
        public void SetGridTypeClass(GridType value) {
            GridType = value.ToString();
        }

        /// <summary>
        /// Releases handlers and then disposes the mode and colour sub-objects before clearing
        /// them. Mode is read first, so its getter creates an instance if none exists. After
        /// disposal, reading Colors or Mode creates new empty instances.
        /// </summary>
        void IDisposable.Dispose() {
            var _entity = this;
            string npArray = null;
            _entity.SafeReleaseHandler(npArray);
            var mode = Mode;
            mode.SafeDispose(false);
            Colors.SafeDispose(false);
            // Clearing goes through the setters, so change notifications fire.
            Mode = null;
            Colors = null;
        }

        /// <summary>
        /// Upgrades this instance's values from data saved under the given older model; see
        /// ModelConverter.
        /// </summary>
        public void Convert(SchematicEnvironment_Model from_ver) {
            ModelConverter.Convert(from_ver, this);
        }

        /// <summary>
        /// Sets only the unit and grid type. Grid, snap, the enable flags and the colours get their
        /// defaults from Initialize.
        /// </summary>
        public SchematicEnvironment() {
            this.unitField = "mm";
            this.gridTypeField = "Cross";
        }
        
        /// <summary>
        /// Change-notifying setter pattern, repeated for every reference-typed data member below.
        /// When the current value is non-null, the before and after notifications fire only if
        /// Equals reports a different value. When the current value is null, they always fire, even
        /// when null is assigned again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Layer {
            get {
                return this.layerField;
            }
            set {
                if ((this.layerField != null)) {
                    if ((this.layerField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Layer", this);
                        this.layerField = value;
                        this.OnAfterPropertyChanged("Layer", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }
        
        /// <summary>
        /// The getter creates an empty colour set when none exists. It raises only an after-change
        /// notification, named after the field rather than the property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SchematicEnvironmentColors Colors {
            get {
                if ((this.colorsField == null)) {
                    this.colorsField = new SchematicEnvironmentColors();
                    this.OnAfterPropertyChanged("colorsField", this);
                }
                return this.colorsField;
            }
            set {
                if ((this.colorsField != null)) {
                    if ((this.colorsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Colors", this);
                        this.colorsField = value;
                        this.OnAfterPropertyChanged("Colors", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Colors", this);
                    this.colorsField = value;
                    this.OnAfterPropertyChanged("Colors", this);
                }
            }
        }
        
        /// <summary>
        /// Created on demand like Colors. Code such as GetModeSetting can therefore read Mode's
        /// sub-settings without a null check on Mode itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SchematicEnvironmentMode Mode {
            get {
                if ((this.modeField == null)) {
                    this.modeField = new SchematicEnvironmentMode();
                    this.OnAfterPropertyChanged("modeField", this);
                }
                return this.modeField;
            }
            set {
                if ((this.modeField != null)) {
                    if ((this.modeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Mode", this);
                        this.modeField = value;
                        this.OnAfterPropertyChanged("Mode", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Mode", this);
                    this.modeField = value;
                    this.OnAfterPropertyChanged("Mode", this);
                }
            }
        }

        /// <summary>
        /// Created on demand like Colors. GetSystemSetting relies on this when it calls
        /// DrawPriority.Initialize on a fresh instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SchematicEnvironmentDrawPriority DrawPriority {
            get {
                if ((this.drawPriorityField == null))
                {
                    this.drawPriorityField = new SchematicEnvironmentDrawPriority();
                    this.OnAfterPropertyChanged("drawPriorityField", this);
                }
                return this.drawPriorityField;
            }
            set {
                if ((this.drawPriorityField != null)) {
                    if ((this.drawPriorityField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DrawPriority", this);
                        this.drawPriorityField = value;
                        this.OnAfterPropertyChanged("DrawPriority", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("DrawPriority", this);
                    this.drawPriorityField = value;
                    this.OnAfterPropertyChanged("DrawPriority", this);
                }
            }
        }
        
        /// <summary>
        /// Value-type setter: notifications fire only when the new value differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Grid {
            get {
                return this.gridField;
            }
            set {
                if ((this.gridField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Grid", this);
                    this.gridField = value;
                    this.OnAfterPropertyChanged("Grid", this);
                }
            }
        }
        
        /// <summary>
        /// This raw value can be a divisor rather than a length; read SnapStep for the effective
        /// step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Snap {
            get {
                return this.snapField;
            }
            set {
                if ((this.snapField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Snap", this);
                    this.snapField = value;
                    this.OnAfterPropertyChanged("Snap", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                if ((this.unitField != null)) {
                    if ((this.unitField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Unit", this);
                        this.unitField = value;
                        this.OnAfterPropertyChanged("Unit", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Unit", this);
                    this.unitField = value;
                    this.OnAfterPropertyChanged("Unit", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GridEnabled {
            get {
                return this.gridEnabledField;
            }
            set {
                if ((this.gridEnabledField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("GridEnabled", this);
                    this.gridEnabledField = value;
                    this.OnAfterPropertyChanged("GridEnabled", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SnapEnabled {
            get {
                return this.snapEnabledField;
            }
            set {
                if ((this.snapEnabledField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SnapEnabled", this);
                    this.snapEnabledField = value;
                    this.OnAfterPropertyChanged("SnapEnabled", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GridType {
            get {
                return this.gridTypeField;
            }
            set {
                if ((this.gridTypeField != null)) {
                    if ((this.gridTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GridType", this);
                        this.gridTypeField = value;
                        this.OnAfterPropertyChanged("GridType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GridType", this);
                    this.gridTypeField = value;
                    this.OnAfterPropertyChanged("GridType", this);
                }
            }
        }
        
        /// <summary>
        /// IsNullable makes the XML serializer write a null value as a nil element rather than
        /// leave it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LibraryAttributeSetting LibraryAttribute {
            get {
                return this.libraryAttributeField;
            }
            set {
                if ((this.libraryAttributeField != null)) {
                    if ((this.libraryAttributeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("LibraryAttribute", this);
                        this.libraryAttributeField = value;
                        this.OnAfterPropertyChanged("LibraryAttribute", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("LibraryAttribute", this);
                    this.libraryAttributeField = value;
                    this.OnAfterPropertyChanged("LibraryAttribute", this);
                }
            }
        }

        #region Backward compatible helper class.
        /// <summary>
        /// Applies, step by step, the defaults brought in by each newer model value that from_ver
        /// has not yet reached. The checks are independent, so data several models old passes
        /// through every step it needs, in order.
        /// </summary>
        private static class ModelConverter {
            public static void Convert(SchematicEnvironment_Model from_ver, SchematicEnvironment target) {
                // When the data predates Value2, the device-block colours are set to fixed values.
                bool is_hotfix = Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value2, from_ver);
                if (is_hotfix) {
                    target.Colors.DeviceBlockFilledColor = unchecked((uint)-2888197);
                    target.Colors.DeviceBlockLineColor = unchecked((uint)-9976847);
                    target.Colors.DeviceBlockTextColor = unchecked((uint)-16777216);
                }
                if (Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value3, from_ver)) {
                    // The bus step and wire pitch are set to the same value Initialize uses for
                    // Grid.
                    target.Mode.BusMode.BusLipperStep = 2540000000L;
                    target.Mode.SignalWireMode.ParallelPitch = 2540000000L;
                }
                Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value5, from_ver);
                if (Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value6, from_ver)) {
                    target.Colors.SpiceAttributeColor = unchecked((uint)-16747043);
                }
                if (Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value7, from_ver)) {
                    target.Colors.ConnectionLineColor = unchecked((uint)-6710887);
                }
                if (Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value8, from_ver)) {
                    // Grid enable flags and grid type are re-read from the schematic defaults.
                    ResetGridSettings(target);
                }
                if (Models_SchematicEnvironment.IsConvertModel(SchematicEnvironment_Model.Value10, from_ver)) {
                    // Draw priority has its own conversion and receives the same source model.
                    target.DrawPriority.Convert(from_ver);
                }
            }
            /// <summary>
            /// Copies only the enable flags and grid type from the schematic default, which already
            /// includes any stored user environment. The Grid and Snap values are left as they are.
            /// </summary>
            private static void ResetGridSettings(SchematicEnvironment a) {
                var defaultSetting = GetDefaultSetting(EditType.Schematic);
                a.GridEnabled = defaultSetting.GridEnabled;
                a.SnapEnabled = defaultSetting.SnapEnabled;
                a.GridType = defaultSetting.GridType;
            }
        }
        #endregion
    }
    #pragma warning restore 1591
}
