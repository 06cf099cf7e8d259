/*
 * Lets the user map the layers of a DXF/DWG drawing onto PCB layers and turns the drawing's
 * objects into PCB objects on those layers. The class opens and reads a drawing through the DXF
 * reader, lists the drawing's unassigned layer names, and keeps one LayerAssignItem per target PCB
 * layer. When the user imports, each object on an assigned drawing layer is moved to its PCB
 * layer, scaled, and optionally snapped so line and arc endpoints meet. Preview, import and cancel
 * results go to the caller as Messenger messages. The caller then reads the results back through
 * GetFixObjects, GetSelectObjectIDs and GetLayerStack.
 */
using Prism.Events;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixDrawings.DxfConverter.Reader;
using Renrano.QualenixDrawings.DxfConverter.Reader.Records;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Data;
using Point = System.Drawing.Point;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Debug;
using AbstractData = Renrano.Data.PCB.AbstractData;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using Polygon = Renrano.Data.PCB.Polygon;
using Line = Renrano.Data.PCB.Line;
using Arc = Renrano.Data.PCB.Arc;
using MessageDialog = Renrano.UI.Dialog.MessageDialog;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

// DXF/DWG Convert To PCB
internal sealed class LayerFilterViewModel : DxfImportViewModelBase
{
    // implements
    #region --- properties ---
    #region * IsLayerFilter
    public const string IsLayerFilterName = "IsLayerFilter";
    private bool _IsLayerFilter;
    public bool IsLayerFilter
    {
        get
        {
            return _IsLayerFilter;
        }
        set
        {
            if (value == _IsLayerFilter)
            {
                return;
            }
            _IsLayerFilter = value;
            // Refreshing makes the view run _dxf_layer_filter again over every unassigned DXF
            // layer name, so empty layers are shown or hidden as soon as the option changes.
            _dxf_layer_view?.Refresh();
            OnPropertyChanged(IsLayerFilterName);
        }
    }
    #endregion
    #region * AssignLayerSelectedIndex
    public const string AssignLayerSelectedIndexName = "AssignLayerSelectedIndex";
    /// <summary>
    /// -1 means no PCB layer row is selected. _read_file sets it back to -1 after each file is
    /// loaded.
    /// </summary>
    protected int assignLayerSelectedIndex = -1;
    public int AssignLayerSelectedIndex
    {
        get
        {
            return assignLayerSelectedIndex;
        }
        set
        {
            if (value == assignLayerSelectedIndex)
            {
                return;
            }
            assignLayerSelectedIndex = value;
            OnPropertyChanged(AssignLayerSelectedIndexName);
        }
    }
    #endregion
    #region * PreviewDataDictionary
    /// <summary>
    /// Set by _set_preview_objects. It stays null until a file has been read, or when the reader
    /// has no dictionary for the chosen key. _update_objects_layer rewrites the layers of the
    /// objects stored in this dictionary.
    /// </summary>
    private DataDictionary _imported_dic;
    internal DataDictionary PreviewDataDictionary
    {
        get
        {
            return _imported_dic;
        }
    }
    #endregion
    #region * PreviewObjectList
    internal List<AbstractData> PreviewObjectList
    {
        get
        {
            // Builds a new list on each call, or an empty list when nothing is loaded. Callers
            // therefore never get the dictionary's own collection.
            return _imported_dic?.Objects.ToList() ?? new List<AbstractData>();
        }
    }
    #endregion

    #region * PcbLayers
    public const string PcbLayersName = "PcbLayers";
    /// <summary>
    /// Filled by _setup_layer with one item per target PCB layer. Each item holds the DXF layer
    /// names assigned to it. A name is either here or in dxfLayerItems, never in both, because both
    /// the add and the remove methods move names between the two.
    /// </summary>
    private ObservableCollection<LayerAssignItem> _PcbLayers = new ObservableCollection<LayerAssignItem>();
    public ObservableCollection<LayerAssignItem> PcbLayers
    {
        get
        {
            return _PcbLayers;
        }

        set
        {
            if (value == _PcbLayers)
            {
                return;
            }

            _PcbLayers = value;
            OnPropertyChanged(PcbLayersName);
        }
    }
    #endregion

    #region * SelectedAssignLayer
    public const string SelectedAssignLayerName = "SelectedAssignLayer";
    /// <summary>
    /// The PCB layer that AddLayerCommand moves the selected DXF layer names into.
    /// </summary>
    private LayerAssignItem _SelectedAssignLayer;
    public LayerAssignItem SelectedAssignLayer
    {
        get
        {
            return _SelectedAssignLayer;
        }
        set
        {
            if (value == _SelectedAssignLayer)
            {
                return;
            }
            _SelectedAssignLayer = value;
            OnPropertyChanged(SelectedAssignLayerName);
        }
    }
    #endregion

    #region * SignificantDigits
    public const string SignificantDigitsName = "SignificantDigits";
    protected int significantDigits = 4;
    public int SignificantDigits
    {
        get
        {
            return significantDigits;
        }
        set
        {
            if (value == significantDigits)
            {
                return;
            }
            significantDigits = value;
            // Fewer digits give a coarser snap distance. With 1 digit the value is 100,000,000,
            // and each extra digit divides it by ten, down to 10,000 for 5. Any other value,
            // including the starting 4, gives 100,000. Every change overwrites Tolerance as well
            // as its floor, so a tolerance set earlier is lost.
            switch (significantDigits)
            {
                case 1:
                    Tolerance = ToleranceMinValue = 100000000;
                    break;
                case 2:
                    Tolerance = ToleranceMinValue = 10000000;
                    break;
                case 3:
                    Tolerance = ToleranceMinValue = 1000000;
                    break;
                default:
                    Tolerance = ToleranceMinValue = 100000;
                    break;
                case 5:
                    Tolerance = ToleranceMinValue = 10000;
                    break;
            }
            OnPropertyChanged(SignificantDigitsName);
        }
    }
    #endregion

    #region * Tolerance
    public const string ToleranceName = "Tolerance";
    /// <summary>
    /// Starts at 1,000,000, even though the default of four digits maps to 100,000. The setter
    /// above runs only when the digit count actually changes, so this start value stays until
    /// something else writes Tolerance.
    /// </summary>
    protected long tolerance = 1000000;
    public long Tolerance
    {
        get
        {
            return tolerance;
        }
        set
        {
            if (value == tolerance)
            {
                return;
            }
            tolerance = value;
            OnPropertyChanged(ToleranceName);
        }
    }
    #endregion

    #region * ToleranceMinValue
    public const string ToleranceMinValueName = "ToleranceMinValue";
    /// <summary>
    /// Written here only by the SignificantDigits setter, always to the same value it gives
    /// Tolerance.
    /// </summary>
    protected long toleranceMinValue = 100000;
    public long ToleranceMinValue
    {
        get
        {
            return toleranceMinValue;
        }
        set
        {
            if (value == toleranceMinValue)
            {
                return;
            }
            toleranceMinValue = value;
            OnPropertyChanged(ToleranceMinValueName);
        }
    }
    #endregion

    #region * IsCorrectError
    public const string IsCorrectErrorName = "IsCorrectError";
    /// <summary>
    /// When true, _update_objects_layer passes the converted objects through Correct after scaling.
    /// </summary>
    protected bool isCorrectError = true;
    public bool IsCorrectError
    {
        get
        {
            return isCorrectError;
        }
        set
        {
            if (value == isCorrectError)
            {
                return;
            }
            isCorrectError = value;
            OnPropertyChanged(IsCorrectErrorName);
        }
    }
    #endregion

    #region * IsPolygonToAreaObjects
    public const string IsPolygonToAreaObjectsName = "IsPolygonToAreaObjects";
    /// <summary>
    /// When true, every call to GetFixObjects rebuilds the area objects from the converted objects;
    /// _converted_objects itself is left as it is.
    /// </summary>
    protected bool isPolygonToAreaObjects = false;
    public bool IsPolygonToAreaObjects
    {
        get
        {
            return isPolygonToAreaObjects;
        }
        set
        {
            if (value == isPolygonToAreaObjects)
            {
                return;
            }
            isPolygonToAreaObjects = value;
            OnPropertyChanged(IsPolygonToAreaObjectsName);
        }
    }
    #endregion
    #endregion

    #region --- commands ---
    #region * AddLayerCommand
    private RelayCommand<System.Collections.IList> _AddLayerCommand;
    public RelayCommand<System.Collections.IList> AddLayerCommand
    {
        get
        {
            return _AddLayerCommand ??
                (_AddLayerCommand = new RelayCommand<System.Collections.IList>(
                    arg =>
                    {
                        // The argument is the DXF list's multi-selection. Only its string entries
                        // are taken, and each one is moved out of dxfLayerItems into the selected
                        // PCB layer.
                        var dxfLayers = arg.OfType<string>().ToList();
                        _add_layer_assign(dxfLayers, SelectedAssignLayer);
                        _dxf_layer_view?.Refresh();
                    },
                    arg =>
                    {
                        // Requires at least one selected name and a target layer.
                        // _add_layer_assign relies on the target not being null.
                        return (arg != null && 0 < arg.Count) && SelectedAssignLayer != null;
                    }));
        }
    }
    #endregion
    #region * RemoveLayerCommand
    private RelayCommand<System.Collections.IList> _RemoveLayerCommand;
    public RelayCommand<System.Collections.IList> RemoveLayerCommand
    {
        get
        {
            return _RemoveLayerCommand ??
                (_RemoveLayerCommand = new RelayCommand<System.Collections.IList>(
                    arg =>
                    {
                        // Every name held by the selected PCB layers goes back to the DXF list,
                        // and those layers are emptied.
                        var pcbLayers = arg.OfType<LayerAssignItem>();
                        _remove_layer_assign(pcbLayers);
                        _dxf_layer_view?.Refresh();
                    },
                    arg =>
                    {
                        return arg != null && 0 < arg.Count;
                    }));
        }
    }
    #endregion
    #region * ImportSettingCommand
    private RelayCommand _ImportSettingCommand;
    public RelayCommand ImportSettingCommand
    {
        get
        {
            return _ImportSettingCommand ??
                (_ImportSettingCommand = new RelayCommand(
                    () =>
                    {
                        // Failures are caught and shown inside _do_import_setting, so nothing is
                        // thrown from here.
                        _do_import_setting();
                    },
                    () =>
                    {
                        return true;
                    }));
        }
    }
    #endregion
    #region * ExportSettingCommand
    private RelayCommand _ExportSettingCommand;
    public RelayCommand ExportSettingCommand
    {
        get
        {
            return _ExportSettingCommand ??
                (_ExportSettingCommand = new RelayCommand(
                    () =>
                    {
                        _do_export_setting();
                    },
                    () =>
                    {
                        return true;
                    }));
        }
    }
    #endregion
    #endregion

    // create
    private Messenger _messenger;
    /// <summary>
    /// Supplies the layer settings, the edit type used by _update_polygon, and the core passed to
    /// the pour command.
    /// </summary>
    private IPCBDataCore _core;
    /// <summary>
    /// Replaced by a new stack on each file read, and null until the first read.
    /// </summary>
    private LayerStack _layer_stack;
    /// <summary>
    /// The default view over the base class's dxfLayerItems. Its filter only changes what is
    /// displayed; dxfLayerItems still holds every unassigned name.
    /// </summary>
    private ICollectionView _dxf_layer_view;
    /// <summary>
    /// The result of the last import: null before any import, rebuilt in full by
    /// _update_objects_layer.
    /// </summary>
    private List<AbstractData> _converted_objects;
    /// <summary>
    /// Object IDs chosen for the preview highlight. The preview reads them back through
    /// GetSelectObjectIDs after the SetPreviewHighLight message.
    /// </summary>
    private List<int> _select_object_ids;

    internal LayerFilterViewModel(IPCBDataCore core, Messenger messenger)
    {
        _core = core;
        var ls = _core.Environment.LayerSetting;
        _messenger = messenger;

        // The view may be null, so every refresh in this class is null-conditional.
        _dxf_layer_view = CollectionViewSource.GetDefaultView(dxfLayerItems);
        if (_dxf_layer_view != null)
        {
            _dxf_layer_view.Filter = _dxf_layer_filter;
        }
        // The environment's LayerSetting serves as the layer stack that supplies the target rows.
        // LoadUI runs after the filter is attached, so the refresh in the IsLayerFilter setter
        // reaches a view that already filters.
        _setup_layer(ls);
        LoadUI();
    }

    // methods
    public LayerStack GetLayerStack()
    {
        return _layer_stack;
    }

    /// <summary>
    /// Returns an empty list, never null, when no import has run.
    /// </summary>
    internal List<AbstractData> GetFixObjects()
    {
        if (_converted_objects == null)
        {
            _converted_objects = new List<AbstractData>();
        }

        // With the option on, the result is a new list in which keepout groups and some polygon
        // types have been turned into area objects. Without it, the caller gets the stored list
        // itself.
        if (IsPolygonToAreaObjects)
        {
            return _update_polygon_to_area().ToList();
        }

        return _converted_objects;
    }

    /// <summary>
    /// Never returns null. The list is the same instance that SetPreviewHighLight clears and
    /// refills.
    /// </summary>
    internal List<int> GetSelectObjectIDs()
    {
        if (_select_object_ids == null)
        {
            _select_object_ids = new List<int>();
        }
        return _select_object_ids;
    }

    /// <summary>
    /// Collects the IDs of every preview object that lies on one of the given DXF layer names, then
    /// tells the listener to highlight them.
    /// </summary>
    internal void SetPreviewHighLight(IList<string> items)
    {
        _select_object_ids = _select_object_ids ?? new List<int>();
        _select_object_ids.Clear();

        // Every LayerObjects entry is searched. If a name appears in several entries, the IDs from
        // each of them are added.
        foreach (var landscape in _imported_dic.LayerObjects.Values)
        {
            foreach (var layer in landscape.Keys)
            {
                if (items.Contains(layer) == false)
                {
                    continue;
                }
                var op = landscape[layer].Select(obj => obj.ID);
                _select_object_ids.AddRange(op);
            }
        }
        _messenger?.Send(new MessageBase(this, "SetPreviewHighLight"));
    }

    public override Cache SaveUI()
    {
        // The base options are saved first. The layer options are added as string meta values and
        // written by the final Save.
        var result = base.SaveUI();
        result.SetMetaValue(IsLayerFilterName, IsLayerFilter.ToString());
        result.SetMetaValue(IsCorrectErrorName, IsCorrectError.ToString());
        result.SetMetaValue(ToleranceName, Tolerance.ToString());
        result.SetMetaValue(SignificantDigitsName, SignificantDigits.ToString());
        result.SetMetaValue(IsPolygonToAreaObjectsName, IsPolygonToAreaObjects.ToString());
        result.Save();
        return result;
    }

    public override Cache LoadUI()
    {
        var cache = base.LoadUI();
        if (cache != null)
        {
            try
            {
                // The current property value is passed as the fallback for a missing entry. If any
                // read throws, the remaining values are skipped, while those already applied keep
                // their loaded values.
                IsLayerFilter = cache.GetMetaValue(IsLayerFilterName).OrDefault(IsLayerFilter);
                IsCorrectError = cache.GetMetaValue(IsCorrectErrorName).OrDefault(IsCorrectError);
                // Applied before Tolerance so the digit setter does not replace the loaded
                // tolerance with the floor for those digits.
                SignificantDigits = cache.GetMetaValue(SignificantDigitsName).OrDefault(SignificantDigits);
                // A loaded Tolerance is kept even if it lies below ToleranceMinValue; nothing here
                // enforces the floor.
                Tolerance = cache.GetMetaValue(ToleranceName).OrDefault(Tolerance);
                IsPolygonToAreaObjects = cache.GetMetaValue(IsPolygonToAreaObjectsName).OrDefault(IsPolygonToAreaObjects);
            }
            catch { }
        }

        return cache;
    }

    // private
    protected override void _do_import()
    {
        // Importing requires at least one PCB layer to hold at least one DXF layer. Otherwise an
        // error is shown and nothing is converted, saved or sent.
        bool all_assign = _is_assign_layer();
        if (all_assign)
        {
            _update_objects_layer();

        }
        else
        {
            MessageDialog.Show(LM.GetResource(LM.Message.AssignLayerWhatNotAssignedLayer), MessageDialog_CaptionType.Error);
            return;
        }
        // Options are saved only after a successful conversion. ImportProcess then tells the
        // listener that GetFixObjects is ready.
        SaveUI();
        _messenger?.Send(new MessageBase(this, "ImportProcess"));
    }

    protected override bool _is_can_execute_import()
    {
        // Import is enabled as soon as the path text holds something. _check_exec makes its own
        // checks when the file is read.
        return FilePathText.IsPresent();
    }

    protected override void _do_cancel()
    {
        _messenger?.Send(new MessageBase(this, "CancelCreateProcess"));
    }

    protected override void _read_file(bool maintain_layer_assign)
    {
        // Stops quietly when there is no core, the path is null, or the line thickness is -1 or
        // below.
        if (_check_exec() == false)
        {
            return;
        }
        using (var md = ProgressNavigator.CreateNavigator(null))
        {
            // The reader takes its document type, unit and line weight from static settings, so
            // these must be set before Read.
            OdUtility.SetType(OdDocumentType.OdPcb);
            OdUtility.SetUnit(OdUtility.String2OdUtilUnitType(unitName));
            OdUtility.SetLineWeight(SpecifyLineThicknessFlag, LineThicknessValue);
            // A fresh stack per read means layers added for a previous file do not carry over.
            _layer_stack = new LayerStack();
            _layer_stack.SetDefaultLayersForDxfPCB(_core.Environment.LayerSetting);
            md.CurrentStep = 0.2;
            // On failure the progress is completed and a warning is shown. The DXF list, the
            // assignments and the preview from the previous file are left as they were, but
            // _layer_stack has already been replaced.
            if (QualenixDxfReader.Read(FilePathText, OdDocumentType.OdPcb) == false)
            {
                md.CurrentStep = 1;
                MessageDialog.Show(LM.GetResource(LM.Message.ReadFile_significant_error), MessageDialog_CaptionType.Warning);
                return;
            }

            md.CurrentStep = 0.5;
            // The current mapping must be captured before _remove_layer_assign empties the PCB
            // layers, or nothing could be restored.
            var stack_assign = _get_stack_layer_assign();
            _remove_layer_assign(_PcbLayers);
            // This clears the names that the line above just returned and relists the new file's
            // layers.
            _reset_dxf_layer();
            // When false, the new file starts with every PCB layer empty.
            if (maintain_layer_assign == true)
            {
                _set_stack_layer_assign(stack_assign);
            }

            md.CurrentStep = 0.8;

            DxfLayerSelectedIndex = -1;
            AssignLayerSelectedIndex = -1;
            // The setup message goes out before _imported_dic changes; ChangePreviewPropertiesGrid
            // follows from _set_preview_objects once the new dictionary is set.
            _set_preview_environment();
            _set_preview_objects();

            _dxf_layer_view?.Refresh();
            md.CurrentStep = 1;
        }
    }

    private Dictionary<string, LayerAssignItem> _get_stack_layer_assign()
    {
        var result = new Dictionary<string, LayerAssignItem>();
        // Keyed by DXF layer name. If a name sat in two PCB layers, the later one in _PcbLayers
        // wins.
        foreach (var item in _PcbLayers)
        {
            foreach (var assign_layer in item.AssignLayers)
            {
                result[assign_layer.ViewName] = item;
            }
        }
        return result;
    }

    private void _reset_dxf_layer()
    {
        dxfLayerItems.Clear();
        // The reader's static layer table must already hold the new file, so this runs only after
        // a successful Read.
        foreach (var item in QualenixDxfReader._layers.Values)
        {
            dxfLayerItems.Add(item.Name);
        }
        // Each DXF layer also becomes a CustomLayer, with its name and color, in the first
        // physical layer of the new stack that GetLayerStack returns.
        foreach (var item in QualenixDxfReader._layers.Values)
        {
            ((ConductivePhysicalLayer)_layer_stack.PhysicalLayers[0]).Layers.Add(new CustomLayer { Name = item.Name, Color = item.Color });
        }
    }

    private void _set_stack_layer_assign(Dictionary<string, LayerAssignItem> stack_assign)
    {
        foreach (var item in stack_assign)
        {
            var dxf_layer_name = item.Key;
            var layer_assign_item = item.Value;
            // An assignment survives a reload only when the new file has a layer with the same
            // name; the others are dropped.
            if (dxfLayerItems.Contains(dxf_layer_name) == false)
            {
                continue;
            }

            _add_layer_assign(new List<string> { dxf_layer_name }, layer_assign_item);
        }
    }

    private void _add_layer_assign(List<string> add_dxf_layers, LayerAssignItem target_assign_layer)
    {
        // Each name is moved, not copied: it is added to the target and its first occurrence is
        // removed from the DXF list.
        foreach (var item in add_dxf_layers)
        {
            target_assign_layer.AddAssignLayer(new LayerNameKey(item));
            dxfLayerItems.Remove(item);
        }
    }

    private void _remove_layer_assign(IEnumerable<LayerAssignItem> remove_assign_layers)
    {
        foreach (var fsLayer in remove_assign_layers)
        {
            foreach (var item in fsLayer.AssignLayers)
            {
                // Returned names are appended at the end, so the DXF list's order can differ from
                // the file's layer order after several moves.
                dxfLayerItems.Add(item.ViewName);
            }
            fsLayer.ClearAssignLayer();
        }
    }

    protected override void _set_preview_objects()
    {
        // Cleared first, so a missing key leaves null instead of the previous file's dictionary.
        _imported_dic = null;
        if (QualenixDxfReader.PcbDictionary == null)
        {
        }
        else if (isModelLayoutFlag)
        {
            if (QualenixDxfReader.PcbDictionary.ContainsKey(DxfFileFilter))
            {
                _imported_dic = QualenixDxfReader.PcbDictionary[DxfFileFilter];
            }
        }
        else if (QualenixDxfReader.PcbDictionary.ContainsKey(DxfDialogTitle))
        {
            _imported_dic = QualenixDxfReader.PcbDictionary[DxfDialogTitle];
        }
        _messenger?.Send(new MessageBase(this, "ChangePreviewPropertiesGrid"));
    }

    /// <summary>
    /// With filtering on and a preview loaded, a name is shown only if it has at least one object.
    /// With filtering off or no preview, every name is shown.
    /// </summary>
    private bool _dxf_layer_filter(object arg)
    {
        if (IsLayerFilter == false)
        {
            return true;
        }

        if (_imported_dic == null)
        {
            return true;
        }
        // A preview with no layer objects at all hides every name.
        if (_imported_dic.LayerObjects.IsEmpty())
        {
            return false;
        }

        var layer_name = arg as string;
        if (layer_name == null)
        {
            return false;
        }
        // The first LayerObjects entry that knows the name decides. Later entries are not checked,
        // even if the first one lists the name with no objects.
        foreach (var lobjs in _imported_dic.LayerObjects)
        {
            var dic = lobjs.Value;
            if (dic.ContainsKey(layer_name))
            {
                return dic[layer_name].Any();
            }
        }
        return false;
    }

    /// <summary>
    /// Electrical physical layers come first, then the stack's OtherLayer. Each shared layer
    /// becomes one assignable row.
    /// </summary>
    private void _setup_layer(LayerStack layer_stack)
    {
        _PcbLayers.Clear();
        foreach (var physic in layer_stack.ElectricalPhysicalLayers)
        {
            foreach (var item in physic.SharedLayers)
            {
                _PcbLayers.Add(new LayerAssignItem(physic, item));
            }
        }
        foreach (var item in layer_stack.OtherLayer.SharedLayers)
        {
            _PcbLayers.Add(new LayerAssignItem(layer_stack.OtherLayer, item));
        }
    }

    private bool _is_assign_layer()
    {
        bool result = false;
        // Returns true as soon as one PCB layer holds any DXF layer.
        foreach (var item in _PcbLayers)
        {
            if (item.AssignLayers.Any())
            {
                result = true;
                break;
            }
        }
        return result;
    }

    private void _set_preview_environment()
    {
        _messenger?.Send(new MessageBase(this, "SetupPreviewPropertiesGrid"));
    }

    private bool _check_exec()
    {
        // True only when the core is set, the path is not null and the line thickness is above -1.
        bool core_null = _core != null;
        bool file_path_null = FilePathText != null;
        bool thickness_null = LineThicknessValue > -1;
        if (core_null && file_path_null && thickness_null)
        {
            return true;
        }
        return false;
    }

    private void _update_objects_layer()
    {
        // Only objects on assigned DXF layers end up in the result. Objects on unassigned layers
        // are left out of the import.
        _converted_objects = new List<AbstractData>();
        foreach (var item in _PcbLayers)
        {
            foreach (var assign_layer in item.AssignLayers)
            {
                if (_imported_dic == null)
                {
                    continue;
                }
                // Each object is looked up again by ID so that the change is made on the instance
                // stored in _imported_dic.
                var imported_objects = _imported_dic.GetLayerObjects(1, assign_layer.ViewName);
                foreach (var obj in imported_objects)
                {
                    var target_obj = _imported_dic[obj.ID] as AbstractLayerData;
                    if (target_obj != null)
                    {
                        // Layer-aware objects get the PCB layer number and name without raising
                        // property change notifications.
                        target_obj.SetLayer_withoutPropertyChanged(item.LayerNo);
                        target_obj.SetLayerType_withoutPropertyChanged(item.LayerName);
                        _converted_objects.Add(target_obj);
                    }
                    else
                    {
                        // Other objects take the same values through their shared layer
                        // properties.
                        _imported_dic[obj.ID].SharedLayer = item.LayerNo;
                        _imported_dic[obj.ID].SharedLayerType = item.LayerName;
                        _converted_objects.Add(_imported_dic[obj.ID]);
                    }
                }
            }
        }
        // Scaling comes before correction, so the snap tolerance applies to the final coordinates.
        _scaling_all(scaleValue);
        if (IsCorrectError)
        {
            Correct(_converted_objects, Tolerance, SignificantDigits);
        }
    }

    private void _scaling_all(double rate)
    {
        // A rate of 1 changes nothing, and a rate of zero or below is ignored. For example, 0.5
        // scales every object, while 0 leaves them all as read.
        if (rate <= 0 || rate == 1)
        {
            return;
        }
        // The loop runs over a copy of the list.
        _converted_objects.ToList().ForEach(o => Scaling(o, rate));
    }
    internal static void Scaling(AbstractData obj, double rate)
    {
        // Only lines, arcs, circles, polygons and text are scaled. Any other type triggers a debug
        // break and is returned unchanged.
        if (obj.ItemType.EqualsAny(PCBItemType.Line, PCBItemType.Arc, PCBItemType.Circle, PCBItemType.Polygon, PCBItemType.Text) == false)
        {
            Renrano.Utility.Debug.Setting.Break();

            return;
        }

        // PointX,PointY
        var obj_center_point = obj.CenterPoint();
        if (obj_center_point.IsEmpty == false)
        {
            obj.SharedPointX = To(obj.SharedPointX, rate);
            obj.SharedPointY = To(obj.SharedPointY, rate);
        }
        // StartPoint
        var obj_start_point = obj.GetStartPoint();
        if (obj_start_point.IsEmpty == false)
        {
            obj.SharedStartPointX = To(obj.SharedStartPointX, rate);
            obj.SharedStartPointY = To(obj.SharedStartPointY, rate);
        }
        // EndPoint
        var obj_end_point = obj.GetEndPoint();
        if (obj_end_point.IsEmpty == false)
        {
            obj.SharedEndPointX = To(obj.SharedEndPointX, rate);
            obj.SharedEndPointY = To(obj.SharedEndPointY, rate);
        }

        // PointXs, PointYs
        if (obj.SharedPointXs != null)
        {
            // The X and Y lists are walked with one index, so the Y list must be at least as long
            // as the X list.
            for (int i = 0; i < obj.SharedPointXs.Count; i++)
            {
                obj.SharedPointXs[i] = To(obj.SharedPointXs[i], rate);
                obj.SharedPointYs[i] = To(obj.SharedPointYs[i], rate);
            }
        }
        // Radius
        if (obj.SharedRadius != 0)
        {
            obj.SharedRadius = To(obj.SharedRadius, rate);
        }
        // Width
        if (obj.SharedWidth != 0)
        {
            obj.SharedWidth = To(obj.SharedWidth, rate);
        }
        // Height
        if (obj.SharedHeight != 0)
        {
            obj.SharedHeight = To(obj.SharedHeight, rate);
        }
        // TextSizeX
        if (obj.SharedTextSizeX != 0)
        {
            obj.SharedTextSizeX = To(obj.SharedTextSizeX, rate);
        }
        // TextSizeY
        if (obj.SharedTextSizeY != 0)
        {
            obj.SharedTextSizeY = To(obj.SharedTextSizeY, rate);
        }

        // SharedInnerObjects
        if (obj.SharedInnerObjects != null)
        {
            // Inner objects, such as the cutouts added by _update_vectors_to_area, are scaled with
            // the same rate by recursion.
            foreach (var inner in obj.SharedInnerObjects.Objects)
            {
                Scaling(inner, rate);
            }
        }

        // LineData.PathVertexes
        if (obj.SharedPathVertexes != null)
        {
            // Line vertices carry only a point. Arc vertices also carry start and end points and a
            // radius, and those are scaled too. Zero vertex coordinates are left as they are.
            foreach (var item in obj.SharedPathVertexes)
            {
                if (item is LinePathVertex)
                { // PointX,PointY
                    if (item.SharedPointX != 0)
                    {
                        item.SharedPointX = To(item.SharedPointX, rate);
                    }
                    if (item.SharedPointY != 0)
                    {
                        item.SharedPointY = To(item.SharedPointY, rate);
                    }
                }
                if (item is ArcPathVertex)
                { // PointX,PointY
                    if (item.SharedPointX != 0)
                    {
                        item.SharedPointX = To(item.SharedPointX, rate);
                    }
                    if (item.SharedPointY != 0)
                    {
                        item.SharedPointY = To(item.SharedPointY, rate);
                    }
                    // StartPoint
                    var obj_start = item.GetStartPoint();
                    if (obj_start.IsEmpty == false)
                    {
                        item.SharedStartPointX = To(item.SharedStartPointX, rate);
                        item.SharedStartPointY = To(item.SharedStartPointY, rate);
                    }
                    // EndPoint
                    var obj_end = item.GetEndPoint();
                    if (obj_end.IsEmpty == false)
                    {
                        item.SharedEndPointX = To(item.SharedEndPointX, rate);
                        item.SharedEndPointY = To(item.SharedEndPointY, rate);
                    }
                    // Radius
                    if (item.SharedRadius != 0)
                    {
                        item.SharedRadius = To(item.SharedRadius, rate);
                    }
                }
            }
        }
    }

    #region correct
    /// <summary>
    /// Snaps line and arc endpoints so that ends lying within the tolerance of each other become
    /// the same point.
    /// </summary>
    internal static void Correct(IEnumerable<AbstractData> objects, long tolerance, int digits)
    {
        var used_points = new UsedPointClass(tolerance);
        // Order matters: the first object that records a point makes it the anchor, and later
        // endpoints near it are moved onto it. For example, if one line ends at (0, 0) and a later
        // line starts within the tolerance of it, the later start becomes exactly (0, 0).
        foreach (var item in objects.Where(o => o is Line || o is Arc)) // only line, arc
        {
            // All four coordinates are rounded to the given digits before any matching.
            item.SharedStartPointX = item.SharedStartPointX.Round(digits);
            item.SharedStartPointY = item.SharedStartPointY.Round(digits);
            item.SharedEndPointX = item.SharedEndPointX.Round(digits);
            item.SharedEndPointY = item.SharedEndPointY.Round(digits);

            // fix start point
            var start = item.GetStartPoint();
            // A hit means an existing point lies within the tolerance; its coordinates replace
            // this point's.
            var start_result = used_points.GetMostNearPointWithinEPS(start);
            if (start_result.HasValue)
            {
                if (item.SharedStartPointX != start_result.Value.X || item.SharedStartPointY != start_result.Value.Y)
                {
                    item.SharedStartPointX = start_result.Value.X;
                    item.SharedStartPointY = start_result.Value.Y;
                }
            }
            else
            {
                // No point nearby, so this start becomes an anchor for later endpoints. An end
                // point can also snap to its own object's start.
                used_points.Add(start);
            }

            // fix end point
            var end = item.GetEndPoint();
            var end_result = used_points.GetMostNearPointWithinEPS(end);
            if (end_result.HasValue)
            {
                if (item.SharedEndPointX != end_result.Value.X || item.SharedEndPointY != end_result.Value.Y)
                {
                    item.SharedEndPointX = end_result.Value.X;
                    item.SharedEndPointY = end_result.Value.Y;
                }
            }
            else
            {
                used_points.Add(end);
            }
        }
    }

    #endregion

    // convert timing
    private IEnumerable<AbstractData> _update_polygon_to_area()
    {
        var result_obj = new List<AbstractData>();

        // Objects are grouped by layer number, then by layer type, so that each keepout group
        // becomes its own set of areas.
        var dic = _create_layer_dictionary();
        foreach (var dp in dic)
        {
            var layer = dp.Key;
            foreach (var lt in dp.Value)
            {
                string layer_type = lt.Key;
                var objs = lt.Value;

                // Route, drill and component keepout and height-limit groups become restricted
                // areas. In every other group, polygons are converted one by one.
                if (_is_keepout_layer(layer_type))
                {
                    var vectors_list = new List<Vectors>();
                    // If a keepout group has any polygon, only the polygons feed the areas and the
                    // other objects pass through. Otherwise all objects pass through, and closed
                    // shapes formed by them feed the areas.
                    if (objs.Any(obj => obj.ItemType == PCBItemType.Polygon))
                    {
                        result_obj.AddRange(objs.Where(obj => obj.ItemType != PCBItemType.Polygon));
                        vectors_list.AddRange(_update_polygon_to_vectors(objs));
                    }
                    else
                    {
                        result_obj.AddRange(objs);
                        vectors_list.AddRange(_update_closed_line_to_vectors(objs));
                    }
                    // The vectors are combined into sets of outlines and cutouts, and each set
                    // becomes one area object on this layer.
                    var vectors_sets = _update_vectors(vectors_list);
                    foreach (var item in vectors_sets)
                    {
                        result_obj.Add(_update_vectors_to_area(item, layer, layer_type));
                    }
                }
                else
                {
                    // Polygons may be replaced by _update_polygon; everything else is kept as is.
                    foreach (var item in objs)
                    {
                        var polygon = item as Polygon;
                        if (polygon != null)
                        {
                            result_obj.Add(_update_polygon(polygon));
                        }
                        else
                        {
                            result_obj.Add(item);
                        }
                    }
                }
            }
        }

        return result_obj;
    }

    private Dictionary<int, Dictionary<string, IList<AbstractData>>> _create_layer_dictionary()
    {
        // Groups keep first-seen order, and the objects keep their order within each group.
        var result = new Dictionary<int, Dictionary<string, IList<AbstractData>>>();
        foreach (var item in _converted_objects)
        {
            var layer = item.SharedLayer;
            var lt = item.SharedLayerType;
            if (result.ContainsKey(layer) == false)
            {
                result[layer] = new Dictionary<string, IList<AbstractData>>();
            }
            if (result[layer].ContainsKey(lt) == false)
            {
                result[layer][lt] = new List<AbstractData>();
            }
            result[layer][lt].Add(item);
        }
        return result;
    }

    private bool _is_keepout_layer(string layer_type)
    {
        // True only for the four keepout and height-limit types, which _update_vectors_to_area
        // maps to area classes.
        if (
            layer_type == PCB_LayerType.RouteKeepOutLayerType ||
            layer_type == PCB_LayerType.DrillKeepOutLayerType ||
            layer_type == PCB_LayerType.ComponentKeepOutLayerType ||
            layer_type == PCB_LayerType.HeightLimitLayerType
            )
        {
            return true;
        }
        return false;
    }

    private List<Vectors> _update_polygon_to_vectors(IEnumerable<AbstractData> object_list)
    {
        var result = new List<Vectors>();
        // Each polygon gives its outline through GetClearanceVectors.
        foreach (var polygon in object_list.Where(obj => obj.ItemType == PCBItemType.Polygon).Select(obj => obj as Polygon))
        {
            result.Add(polygon.GetClearanceVectors());
        }
        return result;
    }

    private List<Vectors> _update_closed_line_to_vectors(IEnumerable<AbstractData> object_list)
    {
        var result = new List<Vectors>();

        // The command derives outlines from the given shapes. Only closed outlines are kept, since
        // an open chain cannot bound an area.
        var get_command = new GetReplaceVoidInfoFromSelectedShapeCommand();
        var list = get_command.ExecuteFromArgShape(object_list);
        foreach (var item in list)
        {
            if (item.IsClosing() == false)
            {
                continue;
            }
            result.Add(item);
        }

        return result;
    }

    private List<VectorsSet> _update_vectors(List<Vectors> vectors_list)
    {
        // Uses the high-precision routine to combine the outlines into sets, each with outlines
        // and cutouts.
        return Vectors.CreateVectorsSetsHighPrecision(vectors_list);
    }

    private AbstractData _update_vectors_to_area(VectorsSet vectors_set, int layer_number, string layer_type)
    {
        AbstractVoid void_data = null;

        // The area class follows the layer type: route, drill or component restricted area, or
        // height-limit area.
        void_data = layer_type == PCB_LayerType.RouteKeepOutLayerType ?
                    new RouteRestrictedArea() :
                    layer_type == PCB_LayerType.DrillKeepOutLayerType ?
                    new DrillRestrictedArea() as AbstractVoid :
                    layer_type == PCB_LayerType.ComponentKeepOutLayerType ?
                    new ComponentRestrictedArea() as AbstractVoid :
                    layer_type == PCB_LayerType.HeightLimitLayerType ?
                    new HeightLimitArea() as AbstractVoid :
                    new Polygon() as AbstractVoid;
        // Only a polygon is given the layer type explicitly; the area classes get just the layer
        // number.
        if (void_data is Polygon)
        {
            void_data.SharedLayerType = layer_type;
        }
        void_data.SharedLayer = layer_number;

        // create outline
        var outlines = vectors_set.Outlines.ToPathVertex(true);
        if (outlines.IsEmpty() == false)
        {
            void_data.PathVertexes.AddRange(outlines);
        }

        // create cutout
        foreach (var cutout in vectors_set.Cutouts)
        {
            var cutouts = cutout.ToPathVertex(true);
            if (outlines.IsEmpty() == false)
            {
                var void_obj = new Cutout();
                void_obj.PathVertexes.AddRange(cutouts);
                void_data.SharedInnerObjects.Add(void_obj);
            }
        }
        return void_data;
    }

    private AbstractData _update_polygon(Polygon polygon)
    {
        // Dynamic copper, design rule and assembly polygons are replaced; any other polygon is
        // returned unchanged.
        var result = polygon;

        AbstractVoid void_data = null;
        string layer_type = polygon.LayerType;
        switch (layer_type)
        {
            // The copper is flagged static before the pour command runs on it.
            case PCB_LayerType.DynamicCopperLayerType:
                void_data = new DynamicCopper { SharedIsStatic = true };
                break;
            case PCB_LayerType.DesignRuleAreaLayerType:
                void_data = new DesignRuleArea();
                break;
            case PCB_LayerType.AssemblyLayerType:
                // Assembly polygons become assembly areas only when footprints are being edited;
                // otherwise they stay polygons.
                if (_core.EditType == EditType.FootPrint)
                {
                    void_data = new AssemblyArea(polygon);
                }
                else
                {
                    return result;
                }
                break;
            default:
                return result;
        }

        // Vertices are cloned, so the new area does not share vertex objects with the polygon it
        // replaces.
        foreach (var pathvertex in polygon.PathVertexes)
        {
            void_data.PathVertexes.Add(pathvertex.Clone());
        }
        void_data.SharedLayer = polygon.SharedLayer;

        // PourProperty
        var copper = void_data as DynamicCopper;
        // Only dynamic copper goes through the pour command, using the current core.
        if (copper != null)
        {
            var request_command = PourToCopperCommand.Instance;
            request_command.Excecute(this._core, copper, false, false);
        }

        return void_data;
    }

    // others
    private void _do_import_setting()
    {
        try
        {
            // A null result ends quietly with no message. Errors while reading or applying the
            // file are caught and shown.
            var setting = new ModelImporter<ImportPcbDxfDwgSetting>(FileDialog.CreateOpenImportSettingPcbDxfDwgFileDialog).Import();
            if (setting == null)
            {
                return;
            }
            _update_view_model(setting);
            UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.ImportSetting_have_been_imported), MessageDialog_CaptionType.Information);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _do_export_setting()
    {
        try
        {
            var setting = _output_setting();
            var exporter = new ModelExporter<ImportPcbDxfDwgSetting>(FileDialog.CreateSaveImportSettingPcbDxfDwgFileDialog);
            // A false result ends quietly, with no success message.
            if (exporter.Export(setting) == false)
            {
                return;
            }
            UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.ExportSetting_have_been_exported), MessageDialog_CaptionType.Information);
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _update_view_model(ImportPcbDxfDwgSetting setting)
    {
        Unit = setting.Unit;
        IsSpecifyLineThickness = setting.IsSpecifyLineThickness;
        LineThickness = setting.LineThickness;
        IsModelLayout = setting.IsModelLayout;
        IsOriginPlacement = setting.IsOriginPlacement;
        Scale = setting.Scale;

        IsLayerFilter = setting.IsLayerFilter;
        // Digits are set before Tolerance, so the setting's tolerance is not replaced by the floor
        // for those digits.
        SignificantDigits = setting.SignificantDigits;
        Tolerance = setting.Tolerance;
        IsCorrectError = setting.IsCorrectError;

        IsPolygonToAreaObjects = setting.IsPolygonToAreaObjects;

        // Every assignment is cleared first; then each PCB layer takes the names that the setting
        // gives it.
        _remove_layer_assign(PcbLayers);
        foreach (var item in PcbLayers)
        {
            // The matching row is found by layer number and name. Names missing from the current
            // DXF list are skipped, so a setting only assigns layers that the loaded file has.
            var imported_layer = setting.PcbLayers.FirstOrDefault(pcb_layer => item.Match(pcb_layer.LayerNo, pcb_layer.LayerName));
            if (imported_layer != null)
            {
                var add_layers = imported_layer.AssignLayers.Where(assign_layer => dxfLayerItems.Contains(assign_layer.ViewName)).Select(assign_layer => assign_layer.ViewName).ToList();
                _add_layer_assign(add_layers, item);
            }
        }
        _dxf_layer_view?.Refresh();
    }

    private ImportPcbDxfDwgSetting _output_setting()
    {
        // The current PcbLayers, with their assignments, are passed along with every option that
        // _update_view_model reads back.
        return new ImportPcbDxfDwgSetting(
            Unit,
            IsSpecifyLineThickness,
            LineThickness,
            IsModelLayout,
            IsOriginPlacement,
            Scale,
            IsLayerFilter,
            PcbLayers,
            SignificantDigits,
            Tolerance,
            IsCorrectError,
            IsPolygonToAreaObjects);
    }
}
