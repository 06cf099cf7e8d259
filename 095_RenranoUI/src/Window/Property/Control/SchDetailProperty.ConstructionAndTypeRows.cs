/*
 * Builds a detail property panel that shows one editable row per property of the schematic objects
 * currently selected. The static constructor combines item-type bits into masks, and each row is
 * given a mask saying which item types it belongs to. The constructor creates the rows in a fixed
 * order and adds each to one grid. SetPropertyValue later asks every row to set up its control
 * from the selection and reads values only into rows left visible. Each Create method follows one
 * pattern: a combo box, getter and setter lambdas over it, a label, a type mask, a reader from a
 * selected object and a writer that runs a command.
 */
namespace Renrano.UI.Window.Property.Control
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Renrano.Command.Schematic.DetailCommand;
    using static Renrano.Data.IO.Parts;
    using Renrano.Interface.Command;
    using Renrano.Interface.UI.Document;
    using Renrano.Interface.UI.Window;
    using Renrano.Type;
    using Renrano.UI.Window.Property.Control.SchRow;
    using Renrano.UserControlLibrary;

    using DataLib = Renrano.Data;

    public partial class SchDetailProperty : SchPropertyControl
    {
        #region Bit

        /// <summary>
        /// The order of these assignments matters because later masks are built from earlier ones:
        /// NetItemBit and PartsItemBit reuse PinItemBit, and PointItemBit reuses PartsItemBit and
        /// TextItemBit. Moving a line above the mask it reads would combine an unassigned (zero)
        /// value. A type may sit in several masks; LabelItem, for example, is in both TextItemBit
        /// and NetItemBit.
        /// </summary>
        static SchDetailProperty()
        {
            TextItemBit = ItemType.TextItem.ToBit() | ItemType.AttributeItem.ToBit() | ItemType.LabelItem.ToBit();
            MemoItemBit = ItemType.NoteItem.ToBit() | ItemType.ArrowItem.ToBit() | ItemType.FreeLineItem.ToBit();
            PinItemBit = ItemType.PinItem.ToBit() | ItemType.PowerPinItem.ToBit() | ItemType.PortPinItem.ToBit();
            NetItemBit = PinItemBit | ItemType.SignalWireItem.ToBit() | ItemType.JunctionItem.ToBit() | ItemType.LabelItem.ToBit();
            LibraryItemBit = ItemType.SymbolItem.ToBit() | ItemType.PartItem.ToBit();
            PartsItemBit = PinItemBit | LibraryItemBit;
            PointItemBit = PartsItemBit | ItemType.CircleItem.ToBit() | ItemType.ArcItem.ToBit() | ItemType.PinPointItem.ToBit() | ItemType.ConnectionPoint.ToBit() | ItemType.JunctionItem.ToBit() | ItemType.ImageItem.ToBit() | ItemType.PCBImage.ToBit() | ItemType.CheckBox.ToBit() | ItemType.RadioButton.ToBit() | TextItemBit;
            LineItemBit = ItemType.LineItem.ToBit() | ItemType.SignalWireItem.ToBit() | ItemType.BusItem.ToBit() | ItemType.RectangleItem.ToBit() | ItemType.CircleItem.ToBit() | ItemType.ArcItem.ToBit() | ItemType.PolygonItem.ToBit() | ItemType.ArrowItem.ToBit() | ItemType.FreeLineItem.ToBit();
            FilledItemBit = ItemType.RectangleItem.ToBit() | ItemType.CircleItem.ToBit() | ItemType.ArcItem.ToBit() | ItemType.PolygonItem.ToBit();
            SEPointItemBit = ItemType.LineItem.ToBit() | ItemType.SignalWireItem.ToBit() | ItemType.BusItem.ToBit() | ItemType.RectangleItem.ToBit() | ItemType.ArrowItem.ToBit() | ItemType.NoteItem.ToBit();
            CheckableItemBit = ItemType.CheckBox.ToBit() | ItemType.RadioButton.ToBit();
        }
        #endregion

        #region Create

        /// <summary>
        /// The mask removes SignalWireItem and BusItem from LineItemBit. The line-type row
        /// therefore applies to LineItem, RectangleItem, CircleItem, ArcItem, PolygonItem,
        /// ArrowItem and FreeLineItem, even though wires and buses still count as line items
        /// elsewhere.
        /// </summary>
        protected void CreateLineType()
        {
            var combo = new EditLineTypeComboBox();
            var info = new TypeRowInfo<LineType>(
                this,
                combo,
                () => combo.SelectedLineType,
                (value) => combo.SelectedLineType = value,
                LM.GetResource(LM.String.Str_LineType),
                LineItemBit & ~ItemType.SignalWireItem.ToBit() & ~ItemType.BusItem.ToBit(),
                (core, obj) => obj.SharedLineType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsLineType.Exucecute(value));
            // Wires the combo's change event to the row's FixValue, so a pick in the combo reaches
            // the row that owns the write command; the same hookup follows every combo in this
            // region.
            combo.SelectedLineTypeChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        protected void CreateAlignType()
        {
            var combo = new EditAlignComboBox();
            var info = new TypeRowInfo<Align>(
                this,
                combo,
                () => combo.SelectedAlign,
                (value) => combo.SelectedAlign = value,
                LM.GetResource(LM.String.Str_Align),
                TextItemBit,
                (core, obj) => obj.SharedAlign,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsAlign.Exucecute(value));
            combo.SelectedAlignChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// Only ArcItem is in this row's mask, so the circle-type choice is offered for arcs and
        /// not for circles.
        /// </summary>
        protected void CreateCircleType()
        {
            var combo = new EditCircleTypeComboBox();
            var info = new TypeRowInfo<CircleType>(
                this,
                combo,
                () => combo.SelectedCircleType,
                (value) => combo.SelectedCircleType = value,
                LM.GetResource(LM.String.Str_CircleType),
                ItemType.ArcItem.ToBit(),
                (core, obj) => obj.SharedCircleType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsCircleType.Exucecute(value));
            combo.SelectedCircleTypeChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// The row holds the font as a name string, and the reader uses ?. so an object without a
        /// shared font yields null rather than throwing. The mask covers text-like items plus
        /// NoteItem.
        /// </summary>
        protected void CreateFont()
        {
            var combo = new EditSchFontComboBox();
            var info = new TypeRowInfo<string>(
                this,
                combo,
                () => combo.SelectedFont,
                (value) => combo.SelectedFont = value,
                LM.GetResource(LM.String.Str_FontName),
                TextItemBit | ItemType.NoteItem.ToBit(),
                (core, obj) => obj.SharedFont?.Name,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsFont.Exucecute(value));
            combo.SelectedFontChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        protected void CreatePortIO()
        {
            var combo = new EditPortIOTypeComboBox();
            var info = new TypeRowInfo<PortIOType>(
                this,
                combo,
                () => combo.SelectedPortIOType,
                (value) => combo.SelectedPortIOType = value,
                LM.GetResource(LM.String.Str_PortIO),
                ItemType.PortPinItem.ToBit(),
                (core, obj) => obj.SharedPortIOType,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsPortIOType.Exucecute(value));
            combo.SelectedPortIOTypeChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// Unlike the TypeRowInfo rows, this is a CheckableItemRow, which also takes
        /// InitializeCheckableEnableState and ClearCheckBoxStyle as callbacks. Its writer ignores
        /// the row and object arguments it receives and sets the Style property, named through
        /// nameof, by a generic SetPropertyCommand run on the core.
        /// </summary>
        protected void _create_check_box_style()
        {
            var combo = new EditCheckBoxStyleComboBox();
            var info = new CheckableItemRow<string>(
                this,
                combo,
                () => combo.SelectedCheckBoxStyle,
                (value) => combo.SelectedCheckBoxStyle = value,
                LM.GetResource(LM.String.Str_Style),
                ItemType.CheckBox.ToBit(),
                (core, obj) => (obj as DataLib.CheckBox).Style,
                (row, core, objs, value) => new SetPropertyCommand<DataLib.CheckBox, string>().Execute(core, nameof(DataLib.CheckBox.Style), value),
                InitializeCheckableEnableState,
                ClearCheckBoxStyle);
            combo.SelectedCheckBoxStyleChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// Mirrors the check-box style row for radio buttons, with its own combo, enable-state
        /// initializer and clear callback.
        /// </summary>
        protected void _create_radio_button_style()
        {
            var combo = new EditRadioButtonStyleComboBox();
            var info = new CheckableItemRow<string>(
                this,
                combo,
                () => combo.SelectedRadioButtonStyle,
                (value) => combo.SelectedRadioButtonStyle = value,
                LM.GetResource(LM.String.Str_Style),
                ItemType.RadioButton.ToBit(),
                (core, obj) => (obj as DataLib.RadioButton).Style,
                (row, core, objs, value) => new SetPropertyCommand<DataLib.RadioButton, string>().Execute(core, nameof(DataLib.RadioButton.Style), value),
                InitializeRadioEnableState,
                ClearRadioButtonStyle);
            combo.SelectedRadioButtonStyleChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// The getter uses as, so a selected item that is not a DataLib.Scale reads as null. The
        /// written property name comes from a string-resource lookup rather than nameof.
        /// </summary>
        protected void CreateScaleType()
        {
            var combo = new EditViewImageScaleComboBox();
            var info = new TypeRowInfo<DataLib.Scale>(
                this,
                combo,
                () => combo.SelectedItem as DataLib.Scale,
                (value) => combo.SelectedItem = value,
                LM.GetResource(LM.String.Str_Scale),
                ItemType.PCBImage.ToBit(),
                (core, obj) => (obj as DataLib.PCBImage).Scale,
                (core, value) => new SetPropertyCommand<DataLib.PCBImage, DataLib.Scale>().Execute(core, StringResources.LookupString(14060), value));
            combo.SelectionChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        /// <summary>
        /// The row value is the enum member's name as a string: the getter turns the selected
        /// ViewDirection into text with ToString, and the setter parses the text back.
        /// </summary>
        protected void CreateViewDirectionType()
        {
            var combo = new EditViewDirectionComboBox();
            var info = new TypeRowInfo<string>(
                this,
                combo,
                () => combo.SelectedItem?.ToString(),
                (value) =>
                {
                    // A null value clears the selection instead of reaching Enum.Parse, which
                    // throws on a null argument.
                    if (value == null)
                    {
                        combo.SelectedItem = null;
                    }
                    else
                    {
                        // Enum.Parse throws ArgumentException if the string does not match a
                        // ViewDirection member name, so the reader must return valid names or
                        // null.
                        combo.SelectedItem = (DataLib.ViewDirection)Enum.Parse(typeof(DataLib.ViewDirection), value);
                    }
                },
                LM.GetResource(LM.String.Str_ViewDirection),
                ItemType.PCBImage.ToBit(),
                (core, obj) => (obj as DataLib.PCBImage).PcbViewDirection,
                (core, value) => new SetPropertyCommand<DataLib.PCBImage, string>().Execute(core, StringResources.LookupString(14054), value));
            combo.SelectionChanged += (a, b) => info.FixValue();
            RowInfos.Add(info);
        }

        #endregion Create


        public SchDetailProperty(IRenranoWindow window)
            :
            this(window, LM.GetResource(LM.String.Str_Deteil))
        {
        }

        /// <summary>
        /// Field initializers run before any constructor body, so the list exists by the time the
        /// constructor calls CreateRows.
        /// </summary>
        protected List<AbstractObjectRowInfo> RowInfos = new List<AbstractObjectRowInfo>();
        /// <summary>
        /// InitializeComponent must run first because it creates ctlGrid, which BeAdded receives.
        /// Rows get BeAdded in list order, so the call order in CreateRows fixes the order in which
        /// they join the grid.
        /// </summary>
        public SchDetailProperty(IRenranoWindow window, string name)
            : base(window, name)
        {
            this.InitializeComponent();
            this.CreateRows();
            foreach (var info in this.RowInfos)
            {
                info.BeAdded(this.ctlGrid);
            }
            // With the control as its own DataContext, bindings in its content resolve against
            // members such as IsDisplayPolygon.
            this.DataContext = this;
        }

        /// <summary>
        /// Because it is virtual and called from the constructor, an override runs before the body
        /// of the overriding class's own constructor. Each call appends one or more rows to
        /// RowInfos, and this order is the order in which rows are added to the grid.
        /// </summary>
        protected virtual void CreateRows()
        {
            this.RowInfos.Add(new ObjectTypeRowInfo(this));
            this.RowInfos.Add(new SelectedCountRowInfo(this));
            this.CreateAnyObjectID();
            this.CreateAnyObjectName();
            this.CreateLibraryObjectID();
            this.CreateLibraryObjectName();
            this.CreateSymbolObjectID();
            this.RowInfos.Add(new SymbolNameRowInfo(this));
            this._create_top_footprint_file_name();
            this._create_bottom_footprint_file_name();
            this.CreateRadius();
            this.CreateStartAngle();
            this.CreateEndAngle();
            this.CreateCircleType();
            this.CreateNetColor();
            this.CreateLineThickness();
            this._create_is_clockwise();
            this.CreateLineColor();
            this.CreateLineType();
            this.CreateFilledColor();
            this.CreateFilledType();
            this._create_visible();
            this.CreateEditableAttribute();
            this.CreateAttribute();
            this.CreateEditableMultiText();
            this.CreateEditableReferenceText();
            this.CreateEditableText();
            this.CreateText();
            this.CreateFont();
            this.CreateFontSize();
            this._create_bold();
            this._create_italic();
            this._create_underline();
            this.CreateTextColor();
            this.CreateAlignType();
            this.CreateAngle();
            this.CreateEditablePinNo();
            this.CreatePinNo();
            this.CreatePinName();
            this.CreateReference();
            this._create_reference_visible();
            this._create_is_hidden_gate_number();
            this._create_un_annotate_reference();
            this._create_mecanism_element();
            this._create_no_mount();
            this._create_output_bom();
            this._create_is_variation_component();
            this._create_use_bottom_footprint();
            this.RowInfos.Add(new ComboSelectionRowInfo(this));
            this.RowInfos.Add(new InstanceRowInfo(this));
            this.CreateInstanceID();
            this.CreateImagePath();
            this.CreateWidth();
            this.CreateHeight();
            this.CreatePortIO();
            // The auto-fit row is created first because the port-length row takes it as an
            // argument, so these two calls cannot be swapped.
            var autoFitInfo = this._create_auto_fit();
            this._create_port_length(autoFitInfo);
            this._create_port_align();
            this.RowInfos.Add(new NetNameRowInfo(this));
            this.CreateNetNames();
            this.CreateConnectiedGroupName();
            this.CreateTitle();
            this.CreateBody();
            this.CreateLayer();
            this._create_checkable_object_is_checked();
            this._create_group_name();
            this._create_checkable_item_name();
            this._create_check_box_style();
            this._create_radio_button_style();
            this._create_checkable_item_size();
            this._create_checkable_item_outside_thickness();
            this._create_checkable_item_outside_color();
            this._create_checkable_item_padding();
            this._create_checkable_item_inside_thickness();
            this._create_checkable_item_inside_color();
            this.CreatePcbImageName();
            this.CreateViewDirectionType();
            this.CreateScaleType();
            this.CreatePcbImageWidth();
            this.CreatePcbImageDepth();
            this.CreatePcbImageHeight();
        }

        /// <summary>
        /// Combines two observe flags, so the panel belongs to both the schematic and the
        /// schematic-detail groups.
        /// </summary>
        public override PropertyControlObserveType Type => PropertyControlObserveType.Schematic|PropertyControlObserveType.SchDetail;
        /// <summary>
        /// Refreshes the panel from the active document's selection. When the panel is hidden it
        /// returns early, so no row is read.
        /// </summary>
        public override void SetPropertyValue()
        {
            var doc = MainFrame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument;
            // Any one of three conditions hides the panel: the active document is not a schematic
            // document, nothing is selected, or the detail command is not in SELECTED mode.
            if (doc is null
                || doc.LibraryManager.TempDataManager.SelectedObjects.Keys.Count() == 0
                || doc.LibraryManager.CommandManager.CurrentType != DetailCmdExecuteType.SELECTED)
            {
                this.IsVisible = false;
                // Every row is hidden as well, so stale rows from an earlier selection do not stay
                // marked visible.
                foreach(var info in this.RowInfos)
                {
                    info.IsVisible = false;
                }
            }
            else
            {
                this.IsVisible = true;
            }
            this.Visibility = Bool2Visibility(this.IsVisible);
            if (!this.IsVisible)
            {
                return;
            }
            // IsFirstTime stays true only while the rows are being loaded and is cleared before
            // the base call, which lets code that checks it tell a load from a user edit.
            this.IsFirstTime = true;
            this.RestHashCode();
            var cmdMg = doc.LibraryManager.CommandManager;
            // Both read-only SQLite scopes stay open while every row is read and are disposed
            // after base.SetPropertyValue returns.
            using (QdbLocalIO.CreateReadonlySQLite())
            using (QdbMasterIO.CreateReadonlySQLite())
            {
                DataLib.SelectedObjectDictionary selecteds = doc.LibraryManager.TempDataManager.SelectedObjects;
                foreach (var info in this.RowInfos)
                {
                    // SetControl runs for every row first and may change its IsVisible. Only rows
                    // still visible afterwards read their value, which skips the work for
                    // properties that do not apply to the selection.
                    info.SetControl(cmdMg, selecteds);
                    if (info.IsVisible)
                    {
                        info.ReadValue(doc.LibraryManager, selecteds);
                    }
                }

                this.IsFirstTime = false;
                base.SetPropertyValue();
            }
        }

        /// <summary>
        /// Sets only the panel's visibility from the document type and command mode. Unlike
        /// SetPropertyValue, it does not check the selection count and does not hide or read any
        /// rows.
        /// </summary>
        public override void CreatePropety(IRenranoWindow frame)
        {
            var doc = frame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument;
            this.IsVisible = doc != null && doc.LibraryManager.CommandManager.CurrentType == DetailCmdExecuteType.SELECTED;
            this.Visibility = Bool2Visibility(this.IsVisible);
        }

        /// <summary>
        /// The setter returns early when the value is unchanged, so listeners are notified only on
        /// a real change; the event name comes from a string-resource lookup.
        /// </summary>
        public bool IsDisplayPolygon
        {
            get => this.displayPolygon;
            set
            {
                if (value == this.displayPolygon) return;
                this.displayPolygon = value;
                this.OnPropertyChanged(StringResources.LookupString(14129));
            }
        }

        #region InitializeComponent

        /// <summary>
        /// The componentLoaded flag makes repeated calls do nothing. Without it, a second call
        /// would replace ctlGrid and discard the rows already added to it. The content is a Border
        /// holding a single Grid.
        /// </summary>
        public void InitializeComponent()
        {
            if (this.componentLoaded)
            {
                return;
            }
            this.componentLoaded = true;
            this.ctlGrid = new Grid();
            this.RootBorder = new Border
            {
                Child = this.ctlGrid,
            };
            this.Content = this.RootBorder;
        }
        #endregion

        /// <summary>
        /// Returns true only when the command manager's edit type is Frame, and false otherwise. In
        /// frame mode it walks the selected objects, skipping null entries, and looks up each
        /// shared attribute in DefinitionedAttribute.Dictionary.
        /// </summary>
        internal static bool DescribeFrameDefinitions(ISchematicCommandManager cm, DataLib.SelectedObjectDictionary objs)
        {
            if (cm.EditType == EditType.Frame)
            {
                foreach (var obj in objs.Objects)
                {
                    string description = string.Empty;
                    if (obj == null) continue;
                    // The ?? string.Empty keeps ContainsKey from getting a null key, because
                    // Dictionary.ContainsKey throws ArgumentNullException for null.
                    if (DefinitionedAttribute.Dictionary.ContainsKey(obj.SharedAttribute ?? string.Empty))
                    {
                        var an = DefinitionedAttribute.Dictionary[obj.SharedAttribute];
                        description = an.ToDescription();
                    }
                }
                return true;
            }
            return false;
        }
    }
}
