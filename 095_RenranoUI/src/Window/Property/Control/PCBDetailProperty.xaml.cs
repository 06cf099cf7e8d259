/*
 * A property panel that lists the detail rows for the objects selected in the active PCB drawing.
 * The constructor fills RowInfos through the virtual CreateRows, hands each row to ctlGrid in list
 * order and binds the panel to itself. Each row couples a label and a type mask with a reader
 * lambda that takes a shared value from the selection and a writer lambda that runs a
 * CommandManager command. On SetPropertyValue the panel, if a document, a selection and the SELECT
 * command type are all present, lets every row set its control for the selection and read its
 * value when visible. Some rows take another row as a constructor argument, so the order rows are
 * created in matters.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Msg = System.LM.String;

namespace Renrano.UI.Window.Property.Control
{
	/// <summary>
	/// PCBDetailProperty.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBDetailProperty : PCBPropertyControl
	{
		/// <summary>
		/// Bit masks of item types; each row is shown only when the selection's types match its
		/// mask. The static constructor sets them.
		/// </summary>
		protected static BigInteger TextItemBit;
		protected static BigInteger DimensionItemBit;
		protected static BigInteger CopperItemBit;
		protected static BigInteger PadStackItemBit;
		protected static BigInteger RouteItemBit;
		protected static BigInteger NetItemBit;
		protected static BigInteger PointItemBit;
		protected static BigInteger SEPointItemBit;
		protected static BigInteger RestrictedAreaItemBit;

		/// <summary>
		/// Property-name string; it equals nameof(IsDisplayPolygon).
		/// </summary>
		public const string IsDisplayPolygonProperty = "IsDisplayPolygon";

		/// <summary>
		/// Backing field for IsDisplayPolygon, written only through the setter so PropertyChanged
		/// fires on a real change.
		/// </summary>
		private bool displayPolygon;

		private bool isInitialized;

		/// <summary>
		/// Rows in creation order; the constructor adds them to the grid in this order and
		/// SetPropertyValue visits them in this order.
		/// </summary>
		protected List<AbstractPCBObjectRowInfo> RowInfos = new List<AbstractPCBObjectRowInfo>();

		/// <summary>
		/// PCBDetailProperty.
		/// </summary>
		public PCBDetailProperty(IRenranoWindow window) : this(window, LM.GetResource(Msg.Str_Deteil))
		{

		}

		/// <summary>
		/// PCBDetailProperty.
		/// </summary>
		public PCBDetailProperty(IRenranoWindow window, string name) : base(window, name)
		{
			// The grid ctlGrid comes from the XAML, so InitializeComponent must run before rows
			// are added to it.
			InitializeComponent();

			this.CreateRows();

			// Each row puts its own controls into ctlGrid; the panel does not build the grid cells
			// itself.
			foreach (var tinfo in this.RowInfos)
			{
				tinfo.BeAdded(this.ctlGrid);
			}

			// Binding to the panel itself makes IsDisplayPolygon and the other panel properties
			// reachable from the XAML.
			this.DataContext = this;
		}

		/// <summary>
		/// Creates every row and appends it to RowInfos; most Create helpers add their row
		/// themselves. Rows that others depend on are created first and passed in.
		/// </summary>
		protected virtual void CreateRows()
		{
			this.RowInfos.Add(new ObjectTypeRowInfo(this));
			this.RowInfos.Add(new SelectedCountRowInfo(this));
			this.RowInfos.Add(new SelectedNetLengthInfo(this));
			this.CreateLength();
			this.CreateLibraryObjectID();
			this.CreateLibraryObjectName();
			this.CreateFootPrintObjectID();
			this.RowInfos.Add(new FootPrintAssignRowInfo(this));
			this.RowInfos.Add(new LibraryFootPrintRowInfo(this));
			this.CreateReference();
			this.CreateNetName();
			this.CreateNetNameReadOnly();
			this.RowInfos.Add(new NetColorRowInfo(this));
			this.CreateAssignPadNumber();

			// The layer-type row receives the physical-layer row, so the physical-layer row must
			// exist first.
			var physicalLayer = new PhysicalLayerRowInfo(this);
			this.RowInfos.Add(physicalLayer);
			this.RowInfos.Add(new LayerTypeRowInfo(this, physicalLayer));

			this.CreateRadius();
			this.CreateStartAngle();
			this.CreateEndAngle();
			this.CreateLineThickness();
			this._create_clock_wise();
			this.CreateLineType();
			this._create_visible();
			this.CreateReferenceProject();
			this.CreateTargetPCB();
			this.CreateTargetPCBModifiedAt();

			// The font-name row is shared by the italic row and the text line-thickness row
			// created later.
			var fontName = new FontNameRowInfo(this);
			this.RowInfos.Add(fontName);
			this.RowInfos.Add(new ItalicRowInfo(this, fontName));

			this._create_mirror();
			this._create_is_reversal();
			this._create_is_text_locked();
			this.CreateAttribute();
			this.CreateText();
			this.RowInfos.Add(new TextLineThicknessRowInfo(this, fontName));
			this.CreateTextWidth();
			this.CreateTextHeight();
			this.CreateArcCornerLength();
			this.CreateTextPitch();
			this.CreateAlignType();
			this.CreateAngle();
			this.CreateTargetPointType();
			this.CreateTargetPointType2();
			this._create_target_layer();

			// The text-angle row is passed to the align-type helper before it is itself added, so
			// in RowInfos it sits after whatever that helper adds.
			TypeRowInfo<DimensionTextAngleType> textAngle = this.CreateDimensionTextAngleType();
			this.CreateDimensionTextAlignType(textAngle);
			this.RowInfos.Add(textAngle);

			this.CreateDimensionArrowType();
			this.CreateArrowSize();
			this.CreateDimensionArrowAlignType();
			this.CreatePadDimensionType();
			this.CreateLengthDimensionType();
			this.CreateCircleDimensionType();
			this.CreateHeaderText();
			this.CreateFooterText();
			this.CreateDisplayDigit();
			this.CreateDimensionZeroSuppressionType();
			this.CreateUpperTolerance();
			this.CreateLowerTolerance();
			this.CreateToleranceTextScale();
			this.CreateOutLineThickness();
			this.CreateInnerLineThickness();
			this.CreateSupplementalClearance();
			this.CreatePlaneSupplementalClearance();
			this._create_is_copper_only();
			this.CreatePadNo();
			this.CreatePadSwapID();

			// The drill row is added before the diameter, width and height rows that take it as
			// their relative row.
			var drill = new DrillRowInfo(this);
			this.RowInfos.Add(drill);
			this.CreateDrillDiameter(drill);
			this.CreateDrillWidth(drill);
			this.CreateDrillHeight(drill);

			this.CreatePlusTolerance();
			this.CreateMinusTolerance();
			this._create_plated();
			this._create_refusing_teardrop();
			this._create_is_padstack_design_rule();
			this.CreateImagePath();
			this.CreateWidth();
			this.CreateHeight();
			this._create_is_locked();
			this._create_reference_visible();
			this._create_un_annotate_reference();
			this._create_visible_silk();
			this._create_no_mount();
			this._create_output_bom();
			this._create_use_bottom_footprint();
			this.CreateInstanceID();
			this.CreateDescription();
			this.CreateHeightLimit();
			this.CreateAreaName();
			this._create_copper_type();

			// CreatePlaneFilledType adds the fill-type row itself and returns it; every pattern
			// and grid row below takes it as their relative row.
			AbstractPCBObjectRowInfo planeFill = this.CreatePlaneFilledType();
			this.CreatePlaneGridType(planeFill);
			this.CreateGridPitch(planeFill);
			this.CreatePlanePatternType(planeFill);
			this.CreatePatternDiameter(planeFill);
			this.CreatePatternPitch(planeFill);
			this._create_is_houndstooth_check_pattern(planeFill);
			this.CreatePatternOffsetX(planeFill);
			this.CreatePatternOffsetY(planeFill);
		}

        /// <summary>
        /// Builds the copper fill-type row around its own combo box and adds it to RowInfos. The
        /// row is masked to dynamic copper only, and it also carries a use-mesh value with its own
        /// reader and writer.
        /// </summary>
        protected AbstractPCBObjectRowInfo CreatePlaneFilledType()
        {
			// The getter and setter lambdas below read and write this combo box's
			// SelectedPlaneFilledType, so the row and the control share one value.
			EditPlaneFilledTypeComboBox plane_fille_cb = new EditPlaneFilledTypeComboBox();

			TypeAndVisibleRowInfo<PlaneFilledType> plane_fill = new TypeAndVisibleRowInfo<PlaneFilledType>(this,
				plane_fille_cb,
				() =>
				{
					return plane_fille_cb.SelectedPlaneFilledType;
				},
				(v) =>
				{
					plane_fille_cb.SelectedPlaneFilledType = v;
				},
				LM.GetResource(Msg.Str_Filter_Copper),
				PCBItemType.DynamicCopper.ToBit(),
				(core, obj) => obj.SharedPlaneFilledType, (core, value, isupdate) =>
				{
					// Grouping the commands in one section keeps the fill-type change and the
					// clearance recalculation together.
					using (var _sheet = core.CreateSection_SheetMultiEntryCommand())
					{
						core.CommandManager.Commands.SetSelectedObjectsPlaneFilledType.Exucecute(value);
						// The clearance is recalculated only when the caller passes isupdate as
						// true.
						if (isupdate)
						{
							core.CommandManager.Commands.CalcClearance.Exucecute();
						}
					}
				},
				(core, obj) => obj.SharedUseMesh,
				(core, value) =>
				{
					// The mesh change always triggers CalcClearance inside the section, unlike the
					// fill-type writer.
					using (var _sheet = core.CreateSection_SheetMultiEntryCommand())
					{
						core.CommandManager.Commands.SetSelectedObjectsUseMesh.Exucecute(value);
						core.CommandManager.Commands.CalcClearance.Exucecute();
					}
					// Refresh runs after the section is disposed, so it sees the committed mesh
					// change.
					core.CommandManager.Commands.Refresh.Exucecute();
				},
				(e) =>
				{
					// Reports true as soon as one object is neither dynamic nor static copper; an
					// empty sequence, or one made only of copper items, yields false.
					foreach (var obj in e)
					{
						if (obj.ItemType.ToBit() != PCBItemType.DynamicCopper.ToBit() && obj.ItemType.ToBit() != PCBItemType.StaticCopper.ToBit())
						{
							return true;
						}
					}
					return false;
				});

			// Keeps IsDisplayPolygon in step with the combo box: choosing a type whose text is
			// "Polygon" sets it true, any other type or a null selection sets it false.
			plane_fille_cb.SelectionChanged += (o, e) =>
			{
				this.IsDisplayPolygon = plane_fille_cb.SelectedPlaneFilledType?.ToString() == "Polygon";
			};

            RowInfos.Add(plane_fill);
			return plane_fill;
        }
        /// <summary>
        /// Drill-height row, tied to the drill row and shown through NoRoundOrSquareDrills; it
        /// reads the shared height of the selection's drill.
        /// </summary>
        protected void CreateDrillHeight(DrillRowInfo relative)
        {
            RowInfos.Add(new DrillDuTextRowInfo(this, relative, LM.GetResource(Msg.Str_DrillHeight),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => (obj.SharedDrill as AbstractData).SharedHeight,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDrillHeight.Exucecute(value))
            { CustomVisibleFunc = NoRoundOrSquareDrills });

        }
        /// <summary>
        /// Drill-width row; it uses the selection-based visibility function, unlike the height row.
        /// </summary>
        protected void CreateDrillWidth(DrillRowInfo relative)
        {
            RowInfos.Add(new DrillDuTextRowInfo(this, relative, LM.GetResource(Msg.Str_DrillWidth),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => (obj.SharedDrill as AbstractData).SharedWidth,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDrillWidth.Exucecute(value))
            { CustomVisibleFunc = NoRoundOrSquareDrillsInSelection });

        }
        /// <summary>
        /// Drill-diameter row. It reads the drill's shared width as its value but writes through
        /// the diameter command, and NoSlotOrRectangleDrills decides if it shows.
        /// </summary>
        protected void CreateDrillDiameter(DrillRowInfo relative)
        {
            RowInfos.Add(new DrillDuTextRowInfo(this, relative, LM.GetResource(Msg.Str_DrillDiameter),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => (obj.SharedDrill as AbstractData).SharedWidth,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDrillDiameter.Exucecute(value))
            { CustomVisibleFunc = NoSlotOrRectangleDrills });

        }
        /// <summary>
        /// Start-angle row, shown only for arcs and read from the object's shared start angle.
        /// </summary>
        protected void CreateStartAngle()
        {
            RowInfos.Add(new AngleRowInfo(this, LM.GetResource(Msg.Str_StartAngle),
                PCBItemType.Arc.ToBit(),
                (core, obj) => (obj as AbstractData).SharedStartAngle,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsStartAngle.Exucecute(value)));
        }
        protected void CreateEndAngle()
        {
            RowInfos.Add(new AngleRowInfo(this, LM.GetResource(Msg.Str_EndAngle),
                PCBItemType.Arc.ToBit(),
                (core, obj) => (obj as AbstractData).SharedEndAngle,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsEndAngle.Exucecute(value)));
        }
        /// <summary>
        /// One angle row for several item kinds; the mask is the union of their bits, so a
        /// selection of any of these kinds can match it.
        /// </summary>
        protected void CreateAngle()
        {
            RowInfos.Add(new AngleRowInfo(this, LM.GetResource(Msg.Str_Angle),
                PCBItemType.Rectangle.ToBit() |
                TextItemBit |
                PCBItemType.FootPrint.ToBit() |
                PCBItemType.Image.ToBit() |
                PCBItemType.PadStack.ToBit() |
                PCBItemType.Panel.ToBit(),
                (core, obj) => obj.SharedAngle,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsAngle.Exucecute(value)));
        }

        /// <summary>
        /// Image-path row for images; the value read is the shared image name.
        /// </summary>
        protected void CreateImagePath()
        {
            RowInfos.Add(new ImageRowInfo(this,
                LM.GetResource(Msg.Str_ImagePath),
                PCBItemType.Image.ToBit(),
                (core, obj) => obj.SharedImageName,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsImagePath.Exucecute(value)));
        }

        /// <summary>
        /// Pin-number row for pad stacks, built on NetNameRowInfo as its input control.
        /// </summary>
        protected void CreatePadNo()
        {
            RowInfos.Add(new NetNameRowInfo(this, LM.GetResource(Msg.Str_PinNo),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => obj.SharedPinNo,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsPadNo.Exucecute(value)));
        }

        /// <summary>
        /// Integer row for the number of display digits, shown for dimension items.
        /// </summary>
        protected void CreateDisplayDigit()
        {
            RowInfos.Add(new IntegerValueRowInfo(this,
                LM.GetResource(Msg.Str_DisplayDigit),
                DimensionItemBit,
                (core, obj) => obj.SharedDisplayDigit,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsDisplayDigit.Exucecute(value)));
        }

        /// <summary>
        /// Tolerance text-scale row for dimensions and arrow text. Its numeric control gets step,
        /// bounds and format from AbstractDimension.
        /// </summary>
        protected void CreateToleranceTextScale()
        {
            var tolscale = new DoubleValueRowInfo(this, LM.GetResource(Msg.Str_ToleranceTextScale),
                DimensionItemBit | PCBItemType.ArrowText.ToBit(),
                (core, obj) => obj.SharedToleranceTextScale,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsToleranceTextScale.Exucecute(value));

            // The limits are set only if the input element is a NumberUpDownText; any other
            // control keeps its defaults.
            if (tolscale.CreateInputElement() is NumberUpDownText ctrl)
            {
                ctrl.IncrementValue = (decimal)AbstractDimension.IncrementToleranceTextScale;
                ctrl.MaxValue = (decimal)AbstractDimension.MaxToleranceTextScale;
                ctrl.MinValue = (decimal)AbstractDimension.MinToleranceTextScale;
                ctrl.TextStringFormat = AbstractDimension.ToleranceScaleStringFormat;
            }

            // The row is added only after its control has been set up.
            RowInfos.Add(tolscale);
        }
        /// <summary>
        /// 監視種別
        /// </summary>
        public override PropertyControlObserveType Type
        {
            // Fixed observe type, reported as the object-detail kind.
            get { return PropertyControlObserveType.ObjectDetailPropety; }
        }

        /// <summary>
        /// リストから属性を生成する
        /// </summary>
        public override void SetPropertyValue()
        {
            // Only PCB drawing documents are handled; any other active document makes activeDoc
            // null and hides the panel.
            var activeDoc = this.MainFrame.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;

            // Three conditions hide the panel: no PCB document, an empty selection, or a command
            // type other than SELECT.
            if (activeDoc == null
                || activeDoc.LibraryManager.TempDataManager.SelectedIDs.Count() == 0
                || activeDoc.LibraryManager.CommandManager.CurrentType != PCBDetailCmdExecuteType.SELECT)
            {
                // When hidden, each row is also marked invisible so no row keeps a state from an
                // earlier selection.
                this.IsVisible = false;
                foreach (var r in this.RowInfos)
                {
                    r.IsVisible = false;
                }
            }
            else
            {
                this.IsVisible = true;
            }
            // The WPF Visibility is derived from IsVisible after both branches, so it matches the
            // bool.
            this.Visibility = Bool2Visibility(this.IsVisible);

            // The early return comes after the Visibility update, so the panel is collapsed before
            // leaving.
            if (!this.IsVisible)
            {
                return;
            }

            // IsFirstTime stays true while the rows read their values and is reset before the base
            // call.
            this.IsFirstTime = true;

            this.RestHashCode();

            var objs = activeDoc.LibraryManager.TempDataManager.SelectedObjects;
            // SetControl runs before the visibility test, so each row first decides for this
            // command type and selection whether it shows. Only visible rows read a value.
            foreach (var t in this.RowInfos)
            {
                t.SetControl(activeDoc.LibraryManager.CommandManager.CurrentType, objs);
                if (t.IsVisible)
                {
                    t.ReadValue(activeDoc.LibraryManager, objs);
                }
            }

            // Reset before base.SetPropertyValue, so the base class sees the refresh as finished.
            this.IsFirstTime = false;
            base.SetPropertyValue();
        }


        /// <summary>
        /// 属性の作成
        /// </summary>
        /// <param name="frame">親フレーム</param>
        public override void CreatePropety(IRenranoWindow frame)
        {
            // Sets only the panel's visibility: it needs a PCB document in SELECT mode but, unlike
            // SetPropertyValue, does not check the selection or touch the rows.
            var activeDoc = frame.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;

            this.IsVisible = activeDoc != null && activeDoc.LibraryManager.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT ;
            this.Visibility = Bool2Visibility(this.IsVisible);
        }
        /// <summary>
        /// ポリゴン表示か否か.
        /// </summary>
        public bool IsDisplayPolygon
        {
            get => this.displayPolygon;

            set
            {
                // An unchanged value returns early, so PropertyChanged is raised only on a real
                // change.
                if (value == this.displayPolygon)
                {
                    return;
                }

                this.displayPolygon = value;
                this.OnPropertyChanged(nameof(this.IsDisplayPolygon));
            }
        }
        /// <summary>
        /// Target-layer row for pad dimensions; the reader pairs the layer with its layer type.
        /// </summary>
        protected void _create_target_layer()
        {
            var ctl = new ComboBox();

            this.RowInfos.Add(new TargetLayerRowInfo(
                this,
                LM.GetResource(Msg.Str_PadTargetLayer),
                PCBItemType.PadDimension.ToBit(),
                (core, obj) => new Pair<int, string>(obj.SharedTargetLayer, obj.SharedTargetLayerType),
                (core, layer, layertype) =>
                {
                    // The layer is set first, then the layer type, as two separate commands.
                    core.CommandManager.Commands.SetSelectedObjectsTargetLayer.Exucecute(layer);
                    core.CommandManager.Commands.SetSelectedObjectsTargetLayerType.Exucecute(layertype);
                }));
        }

        /// <summary>
        /// Rotation-direction row for arcs; the two strings passed last are the labels for its two
        /// states.
        /// </summary>
        protected void _create_clock_wise()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_RotateDirection),
                PCBItemType.Arc.ToBit(),
                (core, obj) => obj.SharedIsClockwise,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsClockwise.Exucecute(value),
                LM.GetResource(Msg.Str_IsClockwise),
                LM.GetResource(Msg.Str_IsUnClockwise)));
        }

        /// <summary>
        /// Visibility row for attribute text, read through GetAttributeVisible, with NoReadOnly
        /// set.
        /// </summary>
        protected void _create_visible()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_Visible),
                PCBItemType.AttributeText.ToBit(),
                (core, obj) => (obj as AbstractData).GetAttributeVisible(),
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsVisible.Exucecute(value),
                LM.GetResource(Msg.Str_Visible),
                LM.GetResource(Msg.Str_Hidden))
            {
                NoReadOnly = true,
            });
        }
        /// <summary>
        /// Reference-visibility row for footprints; one of its two labels is an empty string.
        /// </summary>
        protected void _create_reference_visible()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_ReferenceVisible),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) => obj.SharedReferenceVisible,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsReferenceVisible.Exucecute(value),
                "",
                LM.GetResource(Msg.Str_Visible))
            {
                NoReadOnly = true,
            });
        }
        /// <summary>
        /// Plated row for pad stacks; HasAnyDrill is set as its CustomVisibleFunc.
        /// </summary>
        protected void _create_plated()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_Plated),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => obj.SharedPlated,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsPlated.Exucecute(value),
                LM.GetResource(Msg.Str_Plated),
                LM.GetResource(Msg.Str_IsUnPlated))
            {
                CustomVisibleFunc = HasAnyDrill,
            });
        }

        /// <summary>
        /// Mirror row for pad stacks, text items, rectangles and panels; both labels are the same
        /// mirror string.
        /// </summary>
        protected void _create_mirror()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_Mirror),
                PCBItemType.PadStack.ToBit() |
                TextItemBit |
                PCBItemType.Rectangle.ToBit() |
                PCBItemType.Panel.ToBit(),
                (core, obj) => obj.SharedMirror,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsMirror.Exucecute(value),
                LM.GetResource(Msg.Str_Mirror),
                LM.GetResource(Msg.Str_Mirror))
            {
                NoReadOnly = true,
            });
        }

        /// <summary>
        /// Footprint row whose value is the negation of IsLibNoMount, and the writer negates it
        /// back. For example, IsLibNoMount true shows false; setting true sends false to the
        /// command.
        /// </summary>
        protected void _create_no_mount()
        {
            this.RowInfos.Add(new BoolRowInfo(
                this,
                LM.GetResource(Msg.Str_NoMount),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) => !(obj as ILibrarySystemAttributeReader).IsLibNoMount,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsIsNoMountToLibrary.Exucecute(!value),
                "",
                LM.GetResource(Msg.Str_Visible)));
        }
    }
}
