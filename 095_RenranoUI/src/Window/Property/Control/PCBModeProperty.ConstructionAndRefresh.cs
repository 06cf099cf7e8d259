/*
 * Builds the PCB mode property panel. The constructor creates a sequence of row objects, places
 * each one in a grid in creation order, and indexes the rows by the property names they observe.
 * SetPropertyValue and CreatePropety refresh the rows against the active drawing document. If that
 * document is not a PCB document, they hide the panel and every row; otherwise each row configures
 * itself for the current edit or document type and command, then reads its value. When the active
 * document changes, the handler moves its PropertyChanged subscriptions to the new data core, so
 * later setting changes refresh only the rows registered under the changed property name.
 */
using System.Collections.Generic;
using LM = System.LM;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window.Property.Control;

public partial class PCBModeProperty : PCBPropertyControl
{
    /// <summary>
    /// Rows in creation order; the refresh methods and the grid placement loop walk them in this
    /// same order.
    /// </summary>
    private List<AbstractTempRowInfo> rowInfos = new List<AbstractTempRowInfo>();
    /// <summary>
    /// Reverse index from an observed property name to the rows that depend on it. A row that
    /// observes several names appears in several lists. It is filled only once, at the end of the
    /// constructor.
    /// </summary>
    private Dictionary<string, List<AbstractTempRowInfo>> rowInfosByProperty = new Dictionary<string, List<AbstractTempRowInfo>>();
    public PCBModeProperty(Renrano.Interface.UI.Window.IRenranoWindow window) : base(window, LM.GetResource((LM.String)585))
    {
        // Must run first because ctlGrid, which every row is added to below, is created here.
        InitializeComponent();
        _create_allow_drag_move();
        _create_cross_probe();
        _create_object_snap();
        _create_use_opposite_void_edge();
        CreateReference();
        CreateAngle();
        _create_max_height_top();
        _create_max_height_bottom();
        rowInfos.Add(new AlternateFootprintRow(this));
        _create_use_bottom_footprint();
        _create_create_layer();
        CreateLineType();
        CreateLineThickness();
        CreateRouteThickness();
        CreateRouteMultipulRouteThickness();
        CreateRouteDifferentialPairRouteThickness();
        CreateSharedIsHoldThickness();
        _create_is_clockwise();
        CreateLineCapType();
        CreateCornerShapeType();
        // The font name row is handed to the text line thickness row, so both refer to the same
        // instance.
        var fontnamerow = new FontNameRowInfo(this);
        rowInfos.Add(fontnamerow);
        rowInfos.Add(new TextLineThicknessRowInfo(this, fontnamerow));
        CreateTextWidth();
        CreateTextHeight();
        CreateTextPitch();
        CreateTargetPointType();
        CreateTargetPointType2();
        CreateTargetLayer();
        // The angle row is created first so it can be passed to the align-type row. It is appended
        // to rowInfos only afterwards, which places it after any rows those two calls add.
        var angle = CreateDimensionTextAngleType();
        CreateDimensionTextAlignType(angle);
        rowInfos.Add(angle);
        CreateDimensionTextHorizontalType();
        CreateDimensionArrowType();
        CreateArrowSize();
        CreateDimensionArrowAlignType();
        CreatePadDimensionType();
        CreateLengthDimensionType();
        CreateCircleDimensionType();
        CreateHeaderText();
        CreateFooterText();
        CreateDisplayDigit();
        CreateDimensionZeroSuppressionType();
        CreateUpperTolerance();
        CreateLowerTolerance();
        CreateToleranceTextScale();
        CreateLineBrokenType();
        CreateArcCornerRadius();
        CreateReadOnlyArcCornerRadius();
        CreateOutLineThickness();
        CreateInnerLineThickness();
        CreateClearance();
        CreateClearanceAuxiliaryLineTargetType();
        CreateViaClearanceAuxiliaryLineTargetType();
        _create_is_interpolating_route();
		_create_allow_route_loop();
        _create_is_start_drawing_route_along_pad_angle();
        _create_differential_pair_gap();
        _create_hold_differential_pair_gap();
        CreateCopperNetColor();
        rowInfos.Add(new NetNameRowInfo(this));
        CreateAssignPadNumber();
        _create_copper_type();
        CreateViaStack(window);
        CreateJumper2(window);
        CreateHeightLimit();
        CreateHeight();
        CreatetRouteMultipulViaPattenType();
        _createt_route_multipul_on_snap();
        _createt_route_multipul_start_pad_routing();
        CreateTuningShapeType();
        CreateMaximumAmplitude();
        CreateGap();
        CreateTrimmingLength();
        CreatetRouteLengthType();
        // The returned plane-filled row is passed as the related row to each plane grid and
        // pattern row that follows.
        var planefilledtyperow = CreatePlaneFilledType();
        CreatePlaneGridType(planefilledtyperow);
        CreateGridPitch(planefilledtyperow);
        CreatePlanePatternType(planefilledtyperow);
        CreatePatternDiameter(planefilledtyperow);
        CreatePatternPitch(planefilledtyperow);
        _create_is_houndstooth_check_pattern(planefilledtyperow);
        CreatePatternOffsetX(planefilledtyperow);
        CreatePatternOffsetY(planefilledtyperow);
        _create_enable_different_footprint();
        CreateDeleteType();
        CreateCopyOriginType();
        CreateMoveOriginType();
        _create_select_mode_type();

        // Every row goes into the grid, and its observed names are registered, only after all rows
        // exist.
        foreach (var row in rowInfos)
        {
            row.BeAdded(ctlGrid);
            if (row.ObservePropertyNames != null)
            {
                foreach (var propertyname in row.ObservePropertyNames)
                {
                    // The list is created the first time a name is seen. For example, two rows
                    // observing the same name end up in one list of length 2.
                    if (!rowInfosByProperty.ContainsKey(propertyname))
                        rowInfosByProperty[propertyname] = new List<AbstractTempRowInfo>();

                    rowInfosByProperty[propertyname].Add(row);
                }
            }
        }

        // Until this event first fires, observedDataCore is not set, and mode changes refresh no
        // rows.
        MainFrame.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
        DataContext = this;
    }

    public override PropertyControlObserveType Type => PropertyControlObserveType.PCBMode;

    public override void SetPropertyValue()
    {
        // When the active document is not a PCB document, or there is none, the panel and every
        // row are hidden without reading any values.
        if (MainFrame.DocumentManager.ActiveDrawingDocument is not IPCBDrawingDocument pcbdoc)
        {
            IsVisible = false;
            foreach (AbstractTempRowInfo createrows in rowInfos)
            {
                createrows.IsVisible = false;
            }
            return;
        }

        // The panel can still be hidden for a PCB document if CreatePropety has not yet made it
        // visible.
        if (!IsVisible) return;

        foreach (var row in rowInfos)
        {
            // This path configures rows by the document type, whereas CreatePropety uses the
            // command manager's edit type.
            row.SetControl(pcbdoc.DocumentType, pcbdoc.CommandManager.CurrentType);
            if (row.IsVisible) row.ReadValue();
        }

        base.SetPropertyValue();
    }

    public override void CreatePropety(Renrano.Interface.UI.Window.IRenranoWindow frame)
    {
        if (frame.DocumentManager.ActiveDrawingDocument is not IPCBDrawingDocument pcbdoc)
        {
            IsVisible = false;
            foreach (var row in rowInfos)
            {
                row.IsVisible = false;
            }
            // Visibility is applied here because the early return skips the assignment below.
            this.Visibility = Bool2Visibility(IsVisible);
            return;
        }
        else
        {
            IsVisible = true;
        }

        this.Visibility = Bool2Visibility(IsVisible);

        if (!IsVisible) return;

        EditType editid = pcbdoc.CommandManager.EditType;
        PCBDetailCmdExecuteType addi = pcbdoc.CommandManager.CurrentType;

        foreach (var row in rowInfos)
        {
            // A row reads its value only if it was visible both before and after SetControl; rows
            // that have just appeared are not read on this pass.
            bool beforerowstate = row.IsVisible;
            row.SetControl(editid, addi);
            if (beforerowstate && row.IsVisible) row.ReadValue();
        }

        base.SetPropertyValue();
    }

    private void DocumentService_ActiveDocumentChanged(object? sender, IDocumentChangedEventArgs e)
    {
        var dataCore = DataCore;
        // Returning on the same data core avoids attaching the handler twice.
        if (observedDataCore == dataCore) return;
        if (observedDataCore != null)
        {
            // Both Mode and Environment feed the same handler, because the index can hold property
            // names raised by either object.
            observedDataCore.Environment.Mode.PropertyChanged -= Mode_PropertyChanged;
            observedDataCore.Environment.PropertyChanged -= Mode_PropertyChanged;
        }

        observedDataCore = dataCore;
        if (observedDataCore != null)
        {
            observedDataCore.Environment.Mode.PropertyChanged += Mode_PropertyChanged;
            observedDataCore.Environment.PropertyChanged += Mode_PropertyChanged;
        }


    }

    private void Mode_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Names that no row observes are ignored.
        if (!rowInfosByProperty.ContainsKey(e.PropertyName)) return;
        foreach (var row in rowInfosByProperty[e.PropertyName])
        {
            // Only the rows registered under the changed name are reconfigured from the observed
            // data core's current edit type and command.
            row.SetControl(observedDataCore.CommandManager.EditType, observedDataCore.CommandManager.CurrentType);
            if (row.IsVisible) row.ReadValue();
        }
    }

    /// <summary>
    /// The isComponentLoaded flag stops repeated calls from replacing the grid and losing rows
    /// already placed in it.
    /// </summary>
    public void InitializeComponent()
    {
        if (isComponentLoaded) return;
        isComponentLoaded = true;

        ctlGrid = new Grid();
        Content = ctlGrid;
    }

    protected void CreatePlaneGridType(AbstractTempRowInfo relative)
    {
        EditPlaneGridTypeComboBox combo = new();

        // The getter and setter read and write the combo box. The first lambda applies to the
        // footprint edit type; the second reads the shared plane grid type from the current
        // command's mode setting, giving null when there is no setting; the third writes a value
        // through a command.
        GridTypeRowInfo<PlaneGridType> type = new(this, relative, combo,
            () =>
            {
                return combo.SelectedPlaneGridType;
            },
            (value) =>
            {
                combo.SelectedPlaneGridType = value;
            }, LM.GetResource((LM.String)725), PCBModeProperty.CopperModeBit,
            (cmdm) => cmdm.CommandManager.EditType == EditType.FootPrint,
            (cmdm) => cmdm.Environment.GetModeSetting(cmdm.CommandManager.CurrentType)?.SharedPlaneGridType,
            (cmdm, value) => cmdm.CommandManager.Commands.SetCreatingObjectsPlaneGridType.Exucecute(value))
        {
            // Registering this name lets Mode_PropertyChanged refresh the row when the shared
            // setting changes.
            ObservePropertyNames = new string[] { StringResources.LookupString(2701) }
        };

        combo.SelectedPlaneGridTypeChanged += (sender, e) =>
        {

        };

        rowInfos.Add(type);
    }

    protected void CreatePlanePatternType(AbstractTempRowInfo relative)
    {
        EditPlanePatternTypeComboBox combo = new();

        // Built the same way as the plane grid type row, but bound to the plane pattern type
        // setting and its own command.
        PatternTypeRowInfo<PlanePatternType> type = new(this, relative, combo,
            () =>
            {
                return combo.SelectedPlanePatternType;
            },
            (value) =>
            {
                combo.SelectedPlanePatternType = value;
            }, LM.GetResource((LM.String)726), CopperModeBit,
            (cmdm) => cmdm.CommandManager.EditType == EditType.FootPrint,
            (cmdm) => cmdm.Environment.GetModeSetting(cmdm.CommandManager.CurrentType)?.SharedPlanePatternType,
            (cmdm, value) => cmdm.CommandManager.Commands.SetCreatingObjectsPlanePatternType.Exucecute(value))
        {
            // This is the property name whose change notification triggers a refresh of this row.
            ObservePropertyNames = new string[] { StringResources.LookupString(2719) }
        };

        combo.SelectedPlanePatternTypeChanged += (sender, e) =>
        {

        };

        // The row is appended after the rows created before it, so it takes that position in the
        // grid.
        rowInfos.Add(type);
    }
}
