/*
 * Hosts a WPF dialog for editing a footprint. The constructor builds an EditFootPrintViewModel
 * from the footprint and the current PCB environment, binds it as DataContext and wires control
 * events. Command-binding handlers then edit the pin and attribute lists, switch the active
 * footprint in the library tree, copy and paste rows as CSV through a local clipboard, and swap
 * view models for undo and redo. Redraws are queued on the dispatcher at background priority with
 * a counter, so a burst of view model changes becomes one refresh of the 2D preview and the 3D
 * viewer. OK validates the serialized footprint before setting DialogResult, and GetSymbol returns
 * that same serialization to the caller.
 */
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using AbstractData = Renrano.Data.PCB.AbstractData;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;
using FootPrintHasAttribute = Renrano.UI.Dialog.PartsObjects.FootPrintHasAttribute;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasAttribute = Renrano.UI.Dialog.PartsObjects.LibraryHasAttribute;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using IntExtensions = Renrano.Utility.Extension.Int_;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditFootPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditFootPrintDialog : RenranoWindow, IEditFootPrintDialog, IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// Accepted CSV header names for the pin number column, parsed from a comma-separated
        /// localized message. Copying writes the first entry, and pasting looks for any of them.
        /// The sibling arrays below follow the same rule for their own columns.
        /// </summary>
        private static readonly string[] _copypestedata_pins_head_numbers;
        private static readonly string[] _copypestedata_pins_head_name;
        private static readonly string[] _copypestedata_pins_head_visible;
        private static readonly string[] _copypestedata_pins_head_electrical_type;
        private static readonly string[] _copypestedata_pins_head_swap;
        private static readonly string[] _copypestedata_attributes_head_visible;
        private static readonly string[] _copypestedata_attributes_head_name;
        private static readonly string[] _copypestedata_attributes_head_value;

        /// <summary>
        /// Attached int property that tags a control with a column index. Its default is -1, which
        /// GetColumnIndexKey also returns for a null element.
        /// </summary>
        public static readonly DependencyProperty ColumnIndexKeyProperty;

        /// <summary>
        /// Runs once before the type is first used, so all dialog instances share these header
        /// lists and the attached property registration.
        /// </summary>
        static EditFootPrintDialog()
        {
            _copypestedata_pins_head_numbers = Renrano_.Message(LM.String._copypestedata_pins_head_numbers).ToStringOrEmpty().Split(',');
            _copypestedata_pins_head_name = Renrano_.Message(LM.String._copypestedata_pins_head_name).ToStringOrEmpty().Split(',');
            _copypestedata_pins_head_visible = Renrano_.Message(LM.String._copypestedata_pins_head_visible).ToStringOrEmpty().Split(',');
            _copypestedata_pins_head_electrical_type = Renrano_.Message(LM.String._copypestedata_pins_head_electrical_type).ToStringOrEmpty().Split(',');
            _copypestedata_pins_head_swap = Renrano_.Message(LM.String._copypestedata_pins_head_swap).ToStringOrEmpty().Split(',');
            _copypestedata_attributes_head_visible = Renrano_.Message(LM.String._copypestedata_attributes_head_visible).ToStringOrEmpty().Split(',');
            _copypestedata_attributes_head_name = Renrano_.Message(LM.String._copypestedata_attributes_head_name).ToStringOrEmpty().Split(',');
            _copypestedata_attributes_head_value = Renrano_.Message(LM.String._copypestedata_attributes_head_value).ToStringOrEmpty().Split(',');
            // Registered as an attached property so it can be set in XAML on any element, not only
            // on this window; the metadata default of -1 means no column.
            ColumnIndexKeyProperty = DependencyProperty.RegisterAttached(
              "ColumnIndexKey",
              typeof(int),
              typeof(EditSymbolDialog),
              new FrameworkPropertyMetadata(
                -1));
        }

        /// <summary>
        /// Main window interface, source of the current PCB data core, the commands and the limit
        /// observer used below.
        /// </summary>
        private IRenranoWindow _renrano;

        /// <summary>
        /// 編集対象のフットプリント
        /// </summary>
        internal IOFootPrint FootPrintData;

        internal EditFootPrintViewModel ViewModel;

        /// <summary>
        /// Sort helper for the pin list, created and hooked up in _add_eventlisner.
        /// </summary>
        private GridViewSortHelper _gridViewSortHelper;

        /// <summary>
        /// Pin numbers whose pads get pick handles in the 2D preview; _re_preview empties it and
        /// refills it from the selected pin before each redraw.
        /// </summary>
        private HashSet<string> _target_pin_numbers;

        /// <summary>
        /// Set for the length of _vm_propertychanged through CreateSection_Change.
        /// </summary>
        private StateCondition<bool> _vm_changing = new StateCondition<bool>();

        /// <summary>
        /// Re-entrancy guard: while the tree selection handler runs, further SelectedItemChanged
        /// events return at once.
        /// </summary>
        private StateCondition<bool> _tree_item_changing = new StateCondition<bool>();

        /// <summary>
        /// Tree item recorded at the last call of _is_tree_item_selection_changed, used to detect a
        /// new selection by reference.
        /// </summary>
        private TreeViewItemModel _last_tree_item;

        /// <summary>
        /// Sequence number for queued _re_condition calls; only the callback carrying the latest
        /// value does any work.
        /// </summary>
        private long _redraw_condition_time;

        /// <summary>
        /// プレビューの時刻
        /// </summary>
        private long _redraw_preview_time = 0;

        /// <summary>
        /// フットプリント編集ダイアログコンストラクタ
        /// </summary>
        /// <param name="renrano">メインウインドウ</param>
        /// <param name="symbol">編集対象フットプリント</param>
        public EditFootPrintDialog(IRenranoWindow renrano, IOFootPrint symbol)
        {
            // Must run first, because the named controls such as ctlPCBPreview and
            // ctlPhysicalLayer are created here and used by the following lines.
            InitializeComponent();

            this._renrano = renrano;
            this.FootPrintData = symbol;

            // Makes the preview control the owning data core of the edited footprint.
            FootPrintData.FootPrint.BelongDataCore = ctlPCBPreview;

            var env = this._renrano.CurrentPCBDataCore.Environment;
            // The view model is built from the footprint plus the display-attribute and library
            // settings of the current PCB environment; undo and redo later replace it wholesale.
            ViewModel = EditFootPrintViewModel.Deserialize(symbol, env.DisplayAttributeSetting, env.PCBLibrarySetting);

            // Hands the view model a callback it can invoke to offer the footprint library
            // settings; see _open_pcb_library_setting.
            ViewModel.OpenPcbLibrarySetting = _open_pcb_library_setting;

            ViewModel.Unit = this._renrano.CurrentPCBDataCore.Environment.Unit;

            this._target_pin_numbers = new HashSet<string>();

            // Order matters: _set_values configures controls from the environment,
            // _add_eventlisner assigns DataContext and subscribes PropertyChanged, and
            // _re_condition queues the first enable and visibility pass on the dispatcher.
            this._set_values();
            this._add_eventlisner();
            this._re_condition();
        }

        void IDisposable.Dispose()
        {
        }

        /// <summary>
        /// Routes the interface's DialogResult to the WPF window property, so setting it closes a
        /// dialog shown modally.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        /// <summary>
        /// ツリービューをダブルクリックしたら編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _treeitem_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Detaches the layer stack from the physical layer control once the window has closed.
            ctlPhysicalLayer.LayerStack = null;
        }

        /// <summary>
        /// ビューモデルのプロパティ変更イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _vm_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // Marks the handler as running for the length of the using block.
            using (_vm_changing.CreateSection_Change(true))
            {
                // Property names whose change affects the drawn footprint; a change to any of them
                // schedules a preview redraw.
                var preview_properties = new[]
                {
                    StringTable.GetString(79935),
                    StringTable.GetString(79923),
                    StringTable.GetString(79943),
                    StringTable.GetString(79967),
                    StringTable.GetString(79959),
                    StringTable.GetString(79983),
                    StringTable.GetString(79975),
                    StringTable.GetString(79969),
                    StringTable.GetString(79995),
                    StringTable.GetString(80011),
                    StringTable.GetString(80030),
                    StringTable.GetString(79989),
                    StringTable.GetString(80021),
                    StringTable.GetString(80039),
                };

                if (preview_properties.Contains(e.PropertyName))
                {
                    // Changes raised by attribute rows skip this step. For any other sender, the
                    // symbol attributes are rebuilt only when the tree selection has actually
                    // moved, and that check also records the new selection.
                    if (!(sender is FootPrintHasAttribute))
                        if (_is_tree_item_selection_changed())
                            ViewModel?.RefreshSymbolAttributes();

                    // Queued rather than drawn now, so several property changes in one burst
                    // produce one redraw.
                    _re_preview();
                }
                else if (e.PropertyName == StringTable.GetString(80050))
                {
                    // This other property only triggers the CCM2 library preview path.
                    _ccm_2_preview();
                }
            }
        }
        /// <summary>
        /// Applies the PCB environment to the controls and leaves them untouched when there is no
        /// current data core. With no library head path there is no library tree to browse, so the
        /// tree, the CCM2 detail and the bottom-footprint checkbox are hidden and the footprint
        /// type panel is shown.
        /// </summary>
        private void _set_values()
        {
            if (this._renrano.CurrentPCBDataCore == null)
                return;

            ctlPhysicalLayer.LayerStack = this._renrano.CurrentPCBDataCore.Environment.LayerSetting;

            // Limits the layer list to layers that apply to footprints.
            ctlPhysicalLayer.DoFilter(PCBItemType.FootPrint);

            if (string.IsNullOrEmpty(ViewModel.LibHeadPath))
            {
                ctlTree.Visibility = Visibility.Collapsed;
                ctlTypePanel.Visibility = Visibility.Visible;

                ctlCcm2Detail.Visibility = Visibility.Collapsed;

                ctlUseBottomFpCheckBox.Visibility = Visibility.Collapsed;
            }
        }
        private void _re_condition()
        {
            // Each call bumps the counter and queues the overload with the new value. For example,
            // three calls in a row queue times 1, 2 and 3, and only the callback holding 3 gets
            // past the check in _re_condition(long).
            Dispatcher.BeginInvoke(new Action<long>(_re_condition), DispatcherPriority.Background, ++_redraw_condition_time);
        }
        private void _re_preview()
        {
            // Same debounce as _re_condition: only the last queued preview request draws.
            Dispatcher.BeginInvoke(new Action<long>(_re_preview), DispatcherPriority.Background, ++_redraw_preview_time);
        }
        private void _ccm_2_preview()
        {
            // Not counted, so every queued call runs _ccm_2_footprint_preview.
            Dispatcher.BeginInvoke(new Action(_ccm_2_footprint_preview), DispatcherPriority.Background);
        }
        /// <summary>
        /// Returns true once for each new tree selection and stores it, so a second call with the
        /// same selection returns false; items are compared by reference.
        /// </summary>
        private bool _is_tree_item_selection_changed()
        {
            var tree_item = _get_selected_tree_item();
            if (_last_tree_item != tree_item)
            {
                _last_tree_item = tree_item;
                return true;
            }
            return false;
        }
        //ビューを再描画する
        private void _re_condition(long time)
        {
            // A newer _re_condition call has been queued since this one, so this callback does
            // nothing.
            if (_redraw_condition_time != time)
                return;

            var col = ViewModel.PinVisible;
            var num = ViewModel.PinName;
            // The chained assignment disables the pin number and pin name columns and stores false
            // in off, which is applied to the pin visibility column at the end.
            var off = (ViewModel.PinNumber.IsEnabled = num.IsEnabled = false);
            {
                var pin_no = ViewModel.PinConnect;
                var elec = ViewModel.PinElec;
                var swap = ViewModel.PinSwap;

                // The connection, electrical type and swap columns are set visible on each pass,
                // and the add and delete pin buttons are enabled before the footprint check below.
                pin_no.Visibility = elec.Visibility = swap.Visibility = Visibility.Visible;

                ViewModel.AddPin.IsEnabled = true;
                ViewModel.DelPin.IsEnabled = true;

                // While a footprint is being edited, pin editing is switched off and only the
                // attribute list stays enabled.
                if (FootPrintData is not null)
                {
                    ViewModel.PinNumber.IsEnabled = ViewModel.AddPin.IsEnabled = ViewModel.DelPin.IsEnabled = ViewModel.PinsIsEnabled = false;
                    ViewModel.AttributesIsEnabled = true;

                    // auth is nullable: only an explicit false counts as missing authority. Null
                    // and true both leave the add and delete attribute buttons enabled.
                    var auth = Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditLibraryInSheet);
                    bool noauth = auth.GetValueOrDefault() == false && auth.HasValue;
                    ViewModel.AddAttribute.IsEnabled = !noauth;
                    ViewModel.DelAttribute.IsEnabled = !noauth;
                }
                else
                    try
                    {
                        // Without a footprint, every pin row becomes editable; an exception while
                        // iterating only reaches the debug break hook.
                        foreach (var pin in ViewModel.Pins)
                            pin.IsEditable = true;
                    }
                    catch
                    { Renrano.Utility.Debug.Setting.Break(); }
            }

            col.IsEnabled = off;
        }
        //ビューを再描画する
        private void _re_preview(long time)
        {
            // A newer _re_preview call has been queued since this one, so this callback does
            // nothing.
            if (_redraw_preview_time != time)
                return;

            // Two model exception types are swallowed silently; any other exception reaches the
            // debug break hook, and the preview stays as it was.
            try
            {
                // Without a selected tree item there is nothing to preview, and the previous
                // drawing stays.
                TreeViewItemModel tvi = _get_selected_tree_item();
                if (tvi is null)
                    return;

                ViewModel.UpdateLatestEnable();

                // Only the currently selected pin's number ends up in the highlight set; with no
                // selected pin, no pad is highlighted.
                _target_pin_numbers.Clear();
                if (ViewModel.SelectedPin != null && ViewModel.SelectedPin is FootPrintHasPin c)
                {
                    _target_pin_numbers.Add(c.PinNumber);
                }

                var selected_item = tvi;

                // A group node previews its active footprint. If no member is active,
                // selected_item becomes null and no branch below draws anything.
                if (tvi is LibraryHasFootprintGroup fg)
                    selected_item = fg.Items.OfType<LibraryHasFootPrint>()
                        .FirstOrDefault(footPrint => footPrint.ActiveFootPrint);
                else if (tvi is PartsObjects.FootPrint)
                {
                    // The edited footprint node itself is drawn from the view model serialized
                    // with true, in both 3D and 2D, with an empty path so that the placed icon is
                    // shown.
                    var io = ViewModel.Serialize(true);
                    if (io is null)
                        return;

                    _preview_3d_object(io);

                    _preview_object(io.FootPrint, string.Empty);
                    return;
                }

                if (selected_item is IPreviewableLibraryHasFootprint ippo)
                {
                    // A footprint already placed in the design is drawn from the view model
                    // serialized with false, not loaded from the library.
                    if (ippo.GetIsPlacedFootPrint())
                    {
                        var io = ViewModel.Serialize(false);
                        if (io is null)
                            return;

                        _preview_3d_object(io);

                        _preview_object(io.FootPrint, string.Empty);
                        return;
                    }

                    // Otherwise the footprint is loaded for preview. When nothing can be loaded,
                    // the 3D viewer is cleared and the 2D preview shows its not-found state.
                    var df = ippo.GetPreviewObject();
                    if (df == null)
                    {
                        _preview_not_found();
                        ctlFootprint3dViewer.Clear();
                        return;
                    }

                    string path = ippo.GetPreviewFootPrintPath();

                    if (selected_item is LibraryHasFootPrint footPrint)
                    {
                        var env = footPrint.IOFootPrint.Environment;
                        // For a library footprint, the view model's attributes are first topped up
                        // from the footprint's attribute texts and then reset to the loaded
                        // object, before that object's attribute texts are converted for display.
                        _reset_symbol_attributes_from_footprint(footPrint.IOFootPrint.FootPrint);
                        ViewModel.ResetAttributesToFootprint(df);
                        df.SetInnerAttributes(env);//フットプリント属性を扱いやすいように置き換える
                        _preview_3d_object(footPrint.IOFootPrint);
                    }
                    else if (selected_item is LibraryHasIPCFootPrint)
                    {
                        // IPC footprints have no 3D model here, so the 3D viewer is cleared.
                        ctlFootprint3dViewer.Clear();
                    }

                    // Reversed entries are mirrored about their own centre point before drawing.
                    if (ippo.IsReverse())
                        df.Mirror(df.CenterPoint(), false, false);

                    _preview_object(df, path);
                }
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            { }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }
        }

        /// <summary>
        /// Copies the footprint's shared inner objects into a fresh PCBObjects container and loads
        /// them into the 3D viewer, together with the footprint's 3D bodies, name, angle, position
        /// and side.
        /// </summary>
        private void _preview_3d_object(IOFootPrint io_footprint)
        {
            var objects = new PCBObjects(null)
            {
                Environments = io_footprint.Environment
            };
            // Clones are added while the container's data dictionary has an ID defragmentation
            // section open; ParentData is cleared so that each clone hangs only off the new
            // container.
            using (objects.DataDictionary.CreateSection_IDDefrag())
            {
                foreach (var src in io_footprint.FootPrint.SharedInnerObjects.Objects)
                {
                    var dst = src.Clone(false);
                    dst.ParentData = null;
                    objects.Objects.Add(dst);
                }
            }

            // Internal design units are converted to degrees and millimetres for the 3D viewer.
            var angle = UnitConverterD.Du2Degree(io_footprint.FootPrint.Angle);
            var x = UnitConverterD.Du2Mm(io_footprint.FootPrint.PointX);
            var y = UnitConverterD.Du2Mm(io_footprint.FootPrint.PointY);
            // Layer 1 is shown as the front side, and any other layer value as the back.
            var isFront = io_footprint.FootPrint.Layer == 1;

            // Body3Ds may be null, in which case null is passed on to the viewer.
            var bodies = io_footprint.FootPrint.Body3Ds?.ToArray();

            ctlFootprint3dViewer.Load(objects, io_footprint.Environment, bodies, io_footprint.Name, angle, x, y, isFront);
        }

        /// <summary>
        /// Builds attribute infos from the footprint's attribute texts under the QID derived from
        /// its path. It then builds infos for the view model attributes already held under that
        /// QID, and lets the view model add the ones that are missing.
        /// </summary>
        private void _reset_symbol_attributes_from_footprint(Renrano.Data.PCB.FootPrint footprint)
        {
            var attribute_texts = footprint.SharedInnerObjects.AttributeTexts;
            var qid = Exception_.PathToQID(footprint.Path);
            var attribute_infos = new AttributeInfoFunctions().CreateAttributeInfoList(attribute_texts, qid);
            var current_infos = ViewModel.GetAttributesFromQID((string)qid)
                .Select(attribute => ViewModel.CreateAttributeInfo(attribute))
                .ToArray();

            ViewModel.AddMissingAttributesFromAttributeTexts(qid, attribute_infos, current_infos);
        }

        /// <summary>
        /// Draws a CCM2 library footprint only when the selected tree item is a LibraryHasFootPrint
        /// that is not the active one and the view model uses CCM2. Every other case returns
        /// without touching the preview.
        /// </summary>
        private void _ccm_2_footprint_preview()
        {
            try
            {
                var tvi = _get_selected_tree_item();
                if (tvi is null)
                    return;

                if (!(tvi is LibraryHasFootPrint footPrint))
                    return;

                if (footPrint.ActiveFootPrint)
                    return;

                if (!ViewModel.IsUseCCM2)
                    return;

                // The footprint is fetched with GetFootPrint(true) inside the view model's
                // selected-latest section.
                using (ViewModel.CreateSectionSelectedLatest())
                {
                    var df = footPrint.GetFootPrint(true);
                    if (df != null)
                        _preview_object(df, footPrint.IOFootPrint.Path);
                }
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            { }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }
        }

        private TreeViewItemModel _get_selected_tree_item()
        {
            return ViewModel.GetSelectedTreeItem();
        }

        /// <summary>
        /// Resets the 2D preview, fills it with the given objects, gives the pads of highlighted
        /// pins pick handles, sets the icon and fits the view. Everything is cleared first, so a
        /// null objs leaves an empty, fitted preview.
        /// </summary>
        private void _preview_object(IEnumerable<AbstractData> objs, string path)
        {
            ctlPCBPreview.Visibility = Visibility.Visible;
            // Clears a not-found state left behind by _preview_not_found.
            ctlPCBPreview.isNotFound = null;
            ctlPCBPreview.DataManager.Objects.Clear();
            ctlPCBPreview.DataManager.Clear();
            ctlPCBPreview.TempDataManager.Clear(true);
            ctlPCBPreview.Environment = _renrano.CurrentPCBDataCore.Environment;

            if (objs != null)
                ctlPCBPreview.DataManager.Objects.AddRange(objs);

            // Pads are matched by SharedPinNo. For example, with pin "3" selected, every pad stack
            // whose SharedPinNo is "3" gets a pick handle and the rest stay plain.
            if (_target_pin_numbers.Any())
                foreach (var pad in ctlPCBPreview.DataManager.Objects.AllPadStackIDs
                    .Select(id => ctlPCBPreview.DataManager.Objects[id] as PadStack)
                    .Where(pad => pad != null && _target_pin_numbers.Contains(pad.SharedPinNo)))
                    ctlPCBPreview.TempDataManager.AddHandle(pad, ItemHandleType.Pick);


            // An empty path means the object did not come from a library file, so the placed icon
            // is shown; otherwise the icon follows the spatial kind read from that file's header.
            if (path.IsEmpty())
                ctlPCBPreview.SetPreviewIcon(PreviewIconType.placed);
            else
            {
                var h = Parts.Header.Create(path, null);
                ctlPCBPreview.SetPreviewIcon(Exception_.ToPreviewIconType(h.Spatial));
            }
            ctlPCBPreview.Fit();
        }

        /// <summary>
        /// Wraps a single object in an array, or passes null when the object is null.
        /// </summary>
        private void _preview_object(AbstractData obj, string path)
            => _preview_object(obj != null ? new[] { obj } : null, path);

        /// <summary>
        /// Switches the preview to its not-found state and refreshes it, without clearing the
        /// objects it already holds.
        /// </summary>
        private void _preview_not_found()
        {
            ctlPCBPreview.Visibility = Visibility.Visible;
            ctlPCBPreview.isNotFound = true;
            ctlPCBPreview.SetPreviewIcon(PreviewIconType.none);
            ctlPCBPreview.Refresh();
        }

        /// <summary>
        /// Clicking either list gives it keyboard focus, which _current_copy_peste_mode later reads
        /// to decide which list a copy, paste or delete applies to.
        /// </summary>
        private void _add_eventlisner()
        {
            ctlAttribute.MouseDown += (a, b) =>
            {
                ctlAttribute.Focus();
            };
            ctlPin.MouseDown += (a, b) =>
            {
                ctlPin.Focus();
            };

            ctlFootPrintType.SelectedFootPrintTypeChanged += _ctlfootprinttype_selectedfootprinttypechanged;

            ctlTree.SelectedItemChanged += _ctltree_selecteditemchanged;

            ctlAttribute.RegistryCalcAction();
            ctlPin.RegistryCalcAction();

            // The pin columns sort on several keys at once.
            _gridViewSortHelper = new GridViewSortHelper(ctlPin) { IsMultiKey = true };
            _gridViewSortHelper.AutoRegistHandler();

            // DataContext is set before PropertyChanged is subscribed. The CanExecute handlers all
            // return early until DataContext holds the view model.
            DataContext = ViewModel;

            ViewModel.PropertyChanged += this._vm_propertychanged;

            // Focus and the first preview wait until the window has loaded.
            this.Loaded += _editsymboldialog_loaded;
        }

        private void _ctltree_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Selection events raised while this handler is still running are ignored.
            if (_tree_item_changing.State)
                return;

            using (_tree_item_changing.CreateSection_Change(true))
            {
                ViewModel?.RefreshSymbolAttributes();
                _re_preview();
            }

        }

        /// <summary>
        /// 部品タイプが変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ctlfootprinttype_selectedfootprinttypechanged(object sender, RoutedPropertyChangedEventArgs<FootPrintType> e)
        {
            // Switching to Jumper is allowed only with exactly two pins, one of them numbered "1";
            // otherwise a warning is shown and the selector goes back to the old type. For
            // example, pins "1" and "2" pass, pins "2" and "3" are rejected, and three pins are
            // rejected with a different message.
            var obj = e.NewValue;
            if (obj == FootPrintType.Jumper)
            {
                if (ViewModel.Pins.Count == 2)
                {
                    if (!ViewModel.Pins.Where(pin => pin.PinNumber == "1").Any())
                    {
                        MessageDialog.Show(LM.GetResource(LM.Message._IDs_S_U_NO_SHORT_PING_NO), MessageDialog_CaptionType.Warning);
                        ctlFootPrintType.SelectedFootPrintType = e.OldValue;
                    }
                }
                else
                {
                    MessageDialog.Show(LM.GetResource(LM.Message._Device_AddPins_1), MessageDialog_CaptionType.Warning);
                    ctlFootPrintType.SelectedFootPrintType = e.OldValue;
                }
            }
        }

        private void _attributecontrol_gotfocus(object sender, RoutedEventArgs e)
        {
            // Remembers which column the focused attribute control belongs to, or -1 when it
            // carries no key.
            _column_index_key = GetColumnIndexKey(sender as DependencyObject);
        }
        private void _attributecontrol_click(object sender, RoutedEventArgs e)
        {
            _column_index_key = GetColumnIndexKey(sender as DependencyObject);
        }

        public static void SetColumnIndexKey(DependencyObject element, int value)
            => element.SetValue(ColumnIndexKeyProperty, value);
        /// <summary>
        /// as int? turns a missing or non-int value into null, and ?? maps that case and a null
        /// element to -1.
        /// </summary>
        public static int GetColumnIndexKey(DependencyObject element)
            => element?.GetValue(ColumnIndexKeyProperty) as int? ?? -1;
        private int _column_index_key = -1;


        /// <summary>
        /// フットプリントを入手する
        /// </summary>
        /// <returns>入力された情報</returns>
        public IOFootPrint GetSymbol()
        {
            // Reads whichever view model is current, so after undo or redo the result reflects the
            // model that was swapped in.
            return ViewModel.Serialize(false);
        }

        private void _open_pcb_library_setting()
        {
            // Does nothing when bottom footprints are already enabled. Otherwise it asks the user
            // and, only on Yes, runs the settings command for the Footprint page on the current
            // PCB data core.
            var dc = this._renrano.CurrentPCBDataCore;
            if (dc.Environment.PCBLibrarySetting.EnableBottomFootprint)
                return;

            var btn = Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.The__Use_reverse_side_vertical_decided_), Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, MessageBoxButton.YesNo);
            if (btn != MessageBoxResult.Yes)
                return;

            dc.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.Footprint.ToString());
        }

        /// <summary>
        /// ダイアログが開かれたら実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _editsymboldialog_loaded(object sender, RoutedEventArgs e)
        {
            // Focuses the reference box with the caret after its last character, then queues the
            // first preview; a failure here only reaches the debug break hook.
            try
            {
                //参照フォーカスあてて
                ctlReference.Focus();

                //カーソルを制名の末尾に
                ctlReference.Select(ctlReference.Text.CountOrZero(), 0);

                _re_preview();
            }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// ツリー及び属性のリストで指定された項目を探し、フォーカスを当てます。
        /// </summary>
        /// <remarks>
        /// リストを更新したタイミングで使用してください。
        /// </remarks>
        /// <param name="model">フォーカスを当てる項目。</param>
        /// <returns>フォーカスが当たった場合は <c>true</c> 。フォーカスが当たらなかった場合は <c>false</c>。</returns>
        private bool _focus(EntityBase model)
        {
            // Searches the tree or the attribute list for the item container whose DataContext is
            // the model and focuses it. Pins and other model types are not searched and give
            // false.
            if (model is null)
                return false;

            if (model is TreeViewItemModel)
            {
                foreach (TreeViewItem item in ctlTree.GetDescendantsByType<TreeViewItem>())
                {
                    if (item.DataContext == model)
                    {
                        item.Focus();
                        return true;
                    }
                }
            }
            else if (model is FootPrintHasAttribute)
            {
                foreach (ListViewItem item in ctlAttribute.GetDescendantsByType<ListViewItem>())
                {
                    if (item.DataContext == model)
                    {
                        item.Focus();
                        return true;
                    }
                }
            }

            return false;
        }

        private void _commandbinding_canedit(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute is only ever set to true here. Without a library head path, edit is
            // allowed unless the tree is marked not found. With a path, the selected item decides:
            // it must be the edited footprint or a library or IPC footprint that is found, and
            // never one inside an unused group.
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            if (string.IsNullOrEmpty(vm.LibHeadPath))
            {
                if (!vm.Tree.IsNotFound)
                    e.CanExecute = true;
                return;
            }

            if (ctlTree.SelectedItem is PartsObjects.FootPrint footPrint && !footPrint.IsNotFound)
                e.CanExecute = true;

            if (ctlTree.SelectedItem is LibraryHasFootPrint libraryFootPrint)
            {
                if (libraryFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse ?? false)
                    return;
                if (!libraryFootPrint.IsNotFound)
                    e.CanExecute = true;
            }

            if (ctlTree.SelectedItem is LibraryHasIPCFootPrint ipcFootPrint)
            {
                if (ipcFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse ?? false)
                    return;
                if (!ipcFootPrint.IsNotFound)
                    e.CanExecute = true;
            }
        }

        private void _commandbinding_doedit(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            PartsObjects.FootPrint footPrint;
            LibraryHasFootPrint libraryFootPrint;
            LibraryHasIPCFootPrint ipcFootPrint;

            // Without a library head path there is no selectable tree, so the target is the first
            // child of the first child of the first root item.
            if (string.IsNullOrEmpty(vm.LibHeadPath))
            {
                var root = vm.TreeItems.FirstOrDefault();
                if (root == null)
                    return;

                var item = root.Items.FirstOrDefault()?.Items.FirstOrDefault();
                footPrint = item as PartsObjects.FootPrint;
                libraryFootPrint = item as LibraryHasFootPrint;
                ipcFootPrint = item as LibraryHasIPCFootPrint;
            }
            else
            {
                footPrint = ctlTree.SelectedItem as PartsObjects.FootPrint;
                libraryFootPrint = ctlTree.SelectedItem as LibraryHasFootPrint;
                ipcFootPrint = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
            }

            // Each branch opens the file named by that item type's own path property.
            if (footPrint != null)
                _do_edit(footPrint.LibraryPath);
            if (libraryFootPrint != null)
                _do_edit(libraryFootPrint.FootPrintPath);
            if (ipcFootPrint != null)
                _do_edit(ipcFootPrint.FootPrintPath);

            // After the file is opened, the dialog runs its own Cancel command, which passes
            // through the unsaved-edit confirmation in _commandbinding_docancel.
            Commands.Cancel.Execute(null, this);
        }

        private void _do_edit(string file_path)
        {
            // The file is read while the current project is set as the edit project, only for the
            // length of the using block.
            using (Parts.SetEditProjectIO(Parts.CurrentProjectIO))
            {
                _renrano.Commands.ReadFile.Exucecute(file_path, string.Empty, true);
            }
        }

        private void _commandbinding_canactivatedfootprint(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return;

            // current_count is the number of pad stacks in the edited footprint. selected_count is
            // the number of pad stacks in the library footprint, or the pin count of the IPC
            // component. If either is unknown, the command stays disabled.
            int? current_count = FootPrintData?.FootPrint.SharedInnerObjects.PadStackIDs.Count();
            int? selected_count = null;

            if (ctlTree.SelectedItem is LibraryHasFootPrint libraryFootPrint)
            {
                if (libraryFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse ?? false)
                    return;
                if (libraryFootPrint.ActiveFootPrint)
                    return;

                var df = libraryFootPrint.GetFootPrint();
                selected_count = df?.SharedInnerObjects.PadStackIDs.Count();
            }

            if (ctlTree.SelectedItem is LibraryHasIPCFootPrint ipcFootPrint)
            {
                if (ipcFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse ?? false)
                    return;
                if (ipcFootPrint.ActiveFootPrint)
                    return;

                selected_count = ipcFootPrint.DataManager?.Data.Component.Pins.PinCount;
            }

            if (!current_count.HasValue || !selected_count.HasValue)
                return;

            // The difference is the number of pads that activating would add. For example, 8
            // current pads against 10 selected passes 2 to the limit check, and 12 against 10
            // passes -2. The command is enabled only when the limit check reports no limit.
            if (!_renrano.LimitObserver.IsLimit(_renrano.CurrentPCBDataCore, selected_count.Value - current_count.Value, true))
                e.CanExecute = true;
        }

        private void _commandbinding_doactivatedfootprint(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            if (ctlTree.SelectedItem is LibraryHasFootPrint libraryFootPrint)
            {
                // Clears the active flag on every footprint in the group, then marks the selected
                // one and stores its path as the tree's active path. This leaves one active entry
                // per group.
                _reset_active_footprint(libraryFootPrint.GetParent<LibraryHasFootprintGroup>(false));
                libraryFootPrint.ActiveFootPrint = true;
                vm.Tree.ActivePath = libraryFootPrint.FootPrintPath;
            }

            if (ctlTree.SelectedItem is LibraryHasIPCFootPrint ipcFootPrint)
            {
                _reset_active_footprint(ipcFootPrint.GetParent<LibraryHasFootprintGroup>(false));
                ipcFootPrint.ActiveFootPrint = true;
                vm.Tree.ActivePath = ipcFootPrint.FootPrintPath;
            }
        }

        private void _reset_active_footprint(LibraryHasFootprintGroup footprint_group)
        {
            // Both footprint kinds in the group are reset, plain library entries and IPC entries.
            foreach (var footPrint in footprint_group.Items.OfType<LibraryHasFootPrint>())
                footPrint.ActiveFootPrint = false;

            foreach (var footPrint in footprint_group.Items.OfType<LibraryHasIPCFootPrint>())
                footPrint.ActiveFootPrint = false;
        }

        private void _commandbinding_canreselect(object sender, CanExecuteRoutedEventArgs e)
        {
        }
        private void _commandbinding_doreselect(object sender, ExecutedRoutedEventArgs e)
        {
        }
        private void _commandbinding_canpan(object sender, CanExecuteRoutedEventArgs e)
        {
        }
        private void _commandbinding_dopan(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void _can_any(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enables its command unconditionally.
            e.CanExecute = true;
        }

        private void _do_add_attribute(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;
            if (e.Parameter == null)
                return;

            string parameter = e.Parameter.ToString();

            // Free-text branch: asks for a new attribute name and adds it unless an attribute with
            // the same view name already exists; a duplicate makes the command return without
            // adding anything.
            if (parameter == StringTable.GetString(80566))
            {
                using (var dialog = new InputDialog(Renrano_.Message(LM.Message.Input_new_attribute_name), Renrano_.Message(LM.String.Attribute_Name), Renrano.Utility.Dialog.InputDialog.CanDoOkType.All))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    var name = dialog.Text;
                    if (vm.GetAttributesFromQID(null).Any(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(name)))
                        return;

                    // The add is grouped inside CreateSection_Breathes, like the other list edits
                    // in this dialog.
                    using (vm.CreateSection_Breathes())
                    {
                        vm.Attributes.Add(new FootPrintHasAttribute(name));
                    }
                    _re_preview();
                }
            }
            else if (parameter == StringTable.GetString(80562))
            {
                // Library branch: the user picks attributes in a library selection dialog where
                // the special input attributes cannot be confirmed.
                var option = new SelectLibraryAttributeDialog.Option(false, false, false, true, null, string.Empty, false, true, false);
                using (var dialog = new SelectLibraryAttributeDialog(option))
                {
                    foreach (string name in LibraryAttributeSetting.SpecialInputAttributeNames)
                        dialog.ViewModel.CanNotOkAttributes.Add(name);

                    if (!dialog.ShowDialog().GetValueOrDefault())
                        return;

                    using (vm.CreateSection_Breathes())
                    {
                        var selected = ListViewItemModel.GetSelectedObjects<PartsObjects.Attribute>(dialog.ViewModel.Attributes);
                        foreach (var attribute in selected)
                        {
                            // Merge rule for each picked attribute. If no attribute with that view
                            // name exists, the picked one is added with its value. An empty picked
                            // value leaves the existing one alone. An empty current value is
                            // overwritten. A different non-empty value is overwritten only after
                            // the user answers Yes. For example, existing "10k" and picked "10k"
                            // changes nothing and asks nothing.
                            var existing = vm.GetAttributesFromQID(null)
                                .Where(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(attribute.Name))
                                .FirstOrDefault();

                            if (existing == null)
                            {
                                vm.Attributes.Add(new FootPrintHasAttribute(attribute.Name) { Value = attribute.Value });
                            }
                            else if (!string.IsNullOrEmpty(attribute.Value))
                            {
                                bool overwrite = false;
                                if (string.IsNullOrEmpty(existing.Value))
                                {
                                    overwrite = true;
                                }
                                else
                                {
                                    string old_value = existing.Value;
                                    string new_value = attribute.Value;
                                    string view_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                    if (old_value != new_value
                                        && MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.Overwrite_attribute_value), view_name, old_value, new_value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                        overwrite = true;
                                }

                                if (overwrite)
                                    existing.Value = attribute.Value;
                            }
                        }

                        _re_preview();

                        // When that option is set, all attributes are sorted with
                        // CompareAttributeNames, using the picked names and the original order,
                        // and then written back into the list.
                        if (dialog.ViewModel.SortSelectedAttributes)
                        {
                            var selected_names = new List<string>();
                            foreach (var attribute in selected)
                                selected_names.Add(attribute.Name);

                            var sorted = new List<FootPrintHasAttribute>();
                            var all_names = new List<string>();
                            foreach (var attribute in vm.GetAllAttributes())
                            {
                                sorted.Add(attribute);
                                all_names.Add(attribute.Name);
                            }

                            sorted.Sort((x, y) => EditLibraryViewModelPanel.CompareAttributeNames(selected_names, all_names, x.Name, y.Name));

                            vm.Attributes.Clear();
                            foreach (var attribute in sorted)
                                vm.Attributes.Add(attribute);
                        }
                    }
                }
            }
        }

        private void _can_del_attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only when at least one attribute row is selected.
            if (!(DataContext is EditFootPrintViewModel))
                return;

            if (ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count)
                e.CanExecute = true;
        }

        private void _do_del_attribute(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter == null)
                return;
            // Only one parameter value is handled; any other leaves the list untouched.
            if (e.Parameter.ToString() != StringTable.GetString(80591))
                return;

            // This check runs before anything is removed: a single system or UCR/CCM attribute in
            // the selection stops the whole deletion and is named in the warning.
            foreach (var attribute in ctlAttribute.SelectedItems.OfType<FootPrintHasAttribute>())
            {
                if (attribute.IsSystemAttribute || attribute.IsUcrOrCcmAttribute)
                {
                    var name = StringTable.GetString(80585) + DefinitionedAttribute.ToViewName(attribute.Name) + StringTable.GetString(80583);
                    MessageDialog.Show(Renrano_.Message(LM.Message.Cannot_delete_attribute) + StringTable.GetString(80581) + name, MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                    return;
                }
            }

            using (ViewModel.CreateSection_Breathes())
            {
                if (ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count)
                {
                    // index ends as the smallest position seen as rows are removed, and stepping
                    // back one moves focus to the row above. For example, deleting rows 2 and 3 of
                    // five focuses row 1. Deleting row 0 gives -1, which fails the range check, so
                    // the selection is cleared and the list itself takes focus.
                    int index = int.MaxValue;
                    foreach (var attribute in ctlAttribute.SelectedItems.OfType<FootPrintHasAttribute>().ToArray())
                    {
                        if (ViewModel.Attributes.IndexOf(attribute) < index)
                            index = ViewModel.Attributes.IndexOf(attribute);
                        ViewModel.Attributes.Remove(attribute);
                    }

                    index--;
                    if (IntExtensions.ValidateRange(index, 0, ViewModel.Attributes.Count()))
                    {
                        _focus(ViewModel.Attributes[index]);
                    }
                    else
                    {
                        ViewModel.SelectedAttribute = null;
                        ctlAttribute.Focus();
                    }
                }
                else if (0 < ViewModel.Attributes.Count)
                {
                    // With no selection, the last attribute is removed; an empty list stays as it
                    // is.
                    ViewModel.Attributes.RemoveAt(ViewModel.Attributes.Count - 1);
                }

                _re_preview();
            }
        }

        private void _do_add_pin(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSection_Breathes())
            {
                // A selected pin is duplicated: the copy takes all of its fields and is inserted
                // at the selected pin's index, just above it. The early return still leaves the
                // Breathes section through the using block.
                var selected = ViewModel.SelectedPin as FootPrintHasPin;
                int index = ViewModel.Pins.IndexOf(selected);
                var pin = new FootPrintHasPin { IsEditable = true };

                if (selected != null && 0 <= index)
                {
                    pin.PinNumber = selected.PinNumber;
                    pin.PinConnect = selected.PinConnect;
                    pin.PinElec = selected.PinElec;
                    pin.PinSwap = selected.PinSwap;
                    pin.PinVisible = selected.PinVisible;
                    ViewModel.Pins.Insert(index, pin);
                    return;
                }

                // With no selection, the new pin is appended and numbered one past the count. For
                // example, with three pins it becomes "4", whether or not that number is already
                // in use.
                pin.PinNumber = (ViewModel.Pins.Count + 1).ToString();
                ViewModel.Pins.Add(pin);
            }
        }

        private void _do_del_pin(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSection_Breathes())
            {
                if (ctlPin.SelectedItems != null && 0 < ctlPin.SelectedItems.Count)
                {
                    int index = int.MaxValue;
                    // Follows the same removal and focus rule as attribute deletion, but focus
                    // goes to a pin ListViewItem container by position. The range check counts the
                    // containers found.
                    foreach (var pin in ctlPin.SelectedItems.OfType<FootPrintHasPin>().ToArray())
                    {
                        if (ViewModel.Pins.IndexOf(pin) < index)
                            index = ViewModel.Pins.IndexOf(pin);
                        ViewModel.Pins.Remove(pin);
                    }

                    index--;
                    var items = ctlPin.GetDescendantsByType<ListViewItem>().ToArray();
                    if (IntExtensions.ValidateRange(index, 0, items.Length))
                    {
                        items[index].Focus();
                        return;
                    }

                    ViewModel.SelectedPin = null;
                    ctlPin.Focus();
                    return;
                }

                // With nothing selected, the last pin is removed.
                if (0 < ViewModel.Pins.Count)
                    ViewModel.Pins.RemoveAt(ViewModel.Pins.Count - 1);
            }
        }

        private void _commandbinding_canselectall(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return;

            // Select-all is enabled when the list picked from the current focus has items; with no
            // such list it stays disabled.
            var mode = _current_copy_peste_mode(e.Parameter);
            var list = _get_list_view(mode);
            if (list != null)
                e.CanExecute = list.HasItems;
        }

        private void _commandbinding_doselectall(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return;

            var mode = _current_copy_peste_mode(e.Parameter);
            _get_list_view(mode)?.SelectAll();
        }

        private void _can_copy(object sender, CanExecuteRoutedEventArgs e)
        {
            // A read-only footprint disables copy altogether. One parameter value enables it
            // unconditionally; otherwise the focused list must have selected rows.
            if (DataContext is EditFootPrintViewModel vm && vm.AuthReadOnlyFootPrint)
                return;

            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(80576))
            {
                e.CanExecute = true;
                return;
            }

            var mode = _current_copy_peste_mode(e.Parameter);
            if (_can_copy(mode))
                e.CanExecute = true;
        }

        private void _do_copy(object sender, ExecutedRoutedEventArgs e)
        {
            // For this parameter the pin selection is dropped first. With nothing selected,
            // _get_list_view_selected_items yields every row, so the whole list is copied.
            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(80604))
                ctlPin.UnselectAll();

            var mode = _current_copy_peste_mode(e.Parameter);
            _copy(mode);
        }

        private void _can_paste(object sender, CanExecuteRoutedEventArgs e)
        {
            var mode = _current_copy_peste_mode(e.Parameter);
            if (_can_paste(mode))
                e.CanExecute = true;
        }

        private void _do_paste(object sender, ExecutedRoutedEventArgs e)
        {
            // For this parameter the pin selection is dropped first, so pasted values go to every
            // row in view order.
            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(80600))
                ctlPin.UnselectAll();

            var mode = _current_copy_peste_mode(e.Parameter);
            _paste(mode);
        }

        private void _can_delete(object sender, CanExecuteRoutedEventArgs e)
        {
            var mode = _current_copy_peste_mode(e.Parameter);

            // Pins: any selection enables delete. Attributes: delete is enabled when at least one
            // selected attribute is outside the listed names, so a selection made only of those
            // names keeps it disabled.
            if (mode == StringTable.GetString(80596))
            {
                if (ctlPin.SelectedItems != null && 0 < ctlPin.SelectedItems.Count)
                    e.CanExecute = true;
                return;
            }

            if (mode == StringTable.GetString(80592))
            {
                if (ctlAttribute.SelectedItems == null || ctlAttribute.SelectedItems.Count <= 0)
                    return;

                foreach (var attribute in ctlAttribute.SelectedItems.OfType<FootPrintHasAttribute>())
                {
                    if (!attribute.Name.EqualsAny(new object[]
                    {
                        DefinitionedAttribute.Digi_Key_Part_Number.ToString(),
                        DefinitionedAttribute.Chip1Stop_Part_Number.ToString(),
                        DefinitionedAttribute.RS_Components_Part_Number.ToString(),
                        DefinitionedAttribute.Mouser_Part_Number.ToString(),
                        DefinitionedAttribute.CoreStaff_Part_Number.ToString(),
                        DefinitionedAttribute.ElectricalPartType.ToString(),
                        DefinitionedAttribute.MountType.ToString(),
                        DefinitionedAttribute.PCBFootprint.ToString(),
                    }))
                        e.CanExecute = true;
                }
            }
        }

        private void _do_delete(object sender, ExecutedRoutedEventArgs e)
        {
            var mode = _current_copy_peste_mode(e.Parameter);

            // Routes to the pin or the attribute delete handler; the attribute handler then checks
            // its own parameter value.
            if (mode == StringTable.GetString(80614))
            {
                _do_del_pin(sender, e);
                return;
            }

            if (mode == StringTable.GetString(80610))
                _do_del_attribute(sender, e);
        }

        private void _can_pastedetail(object sender, CanExecuteRoutedEventArgs e)
        {
            // Here the parameter itself is the paste mode instead of one derived from focus, so a
            // single named column can be pasted.
            var mode = e.Parameter.ToStringOrEmpty();
            if (_can_paste(mode))
                e.CanExecute = true;
        }

        private void _do_pastedetail(object sender, ExecutedRoutedEventArgs e)
        {
            var mode = e.Parameter.ToStringOrEmpty();
            _paste(mode);
        }

        private void _commandbinding_canup(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            var selected = ctlAttribute.SelectedItems;
            if (selected == null || selected.Count == 0)
                return;

            // Order follows the default collection view, which is what the list shows. Up is
            // disabled when the first shown row is among the selected ones.
            var view = CollectionViewSource.GetDefaultView(vm.Attributes);
            if (view == null)
                return;

            var first = view.OfType<FootPrintHasAttribute>().FirstOrDefault();
            if (first != null && !selected.Contains(first))
                e.CanExecute = true;
        }

        private void _commandbinding_doup(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            // Moves each selected attribute up one place, one attribute per pass. The inner loop
            // finds the topmost remaining target, drops it from the set, moves it above its upper
            // neighbour and starts again. For example, [A,B,C] with B and C selected becomes
            // [B,A,C] and then [B,C,A]. A target already at index 0 is dropped without moving.
            var targets = new HashSet<FootPrintHasAttribute>(ctlAttribute.SelectedItems.OfType<FootPrintHasAttribute>());
            while (0 < targets.Count)
            {
                foreach (var attribute in vm.Attributes)
                {
                    if (!targets.Contains(attribute))
                        continue;

                    targets.Remove(attribute);
                    int index = vm.Attributes.IndexOf(attribute);
                    if (index <= 0)
                        break;
                    // The attribute takes the place of the row above it.
                    var prev = vm.Attributes.At(index - 1);
                    int from = vm.Attributes.IndexOf(attribute);
                    int to = vm.Attributes.IndexOf(prev);
                    vm.Attributes.RemoveAt(from);
                    vm.Attributes.Insert(to, attribute);
                    break;
                }
            }
        }

        private void _commandbinding_candown(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            var selected = ctlAttribute.SelectedItems;
            if (selected == null || selected.Count == 0)
                return;

            var view = CollectionViewSource.GetDefaultView(vm.Attributes);
            if (view == null)
                return;

            // Down is disabled when the last shown row is among the selected ones.
            var last = view.OfType<FootPrintHasAttribute>().LastOrDefault();
            if (last != null && !selected.Contains(last))
                e.CanExecute = true;
        }

        private void _commandbinding_dodown(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            // Mirrors the move up, scanning from the bottom, and reinserts each target one place
            // lower. For example, [A,B,C] with A selected: next is C at 2, removing A gives [B,C],
            // and inserting at 1 gives [B,A,C]. When next is not in the list, IndexOf gives -1, to
            // becomes Count, and the row goes to the end.
            var targets = new HashSet<FootPrintHasAttribute>(ctlAttribute.SelectedItems.OfType<FootPrintHasAttribute>());
            while (0 < targets.Count)
            {
                foreach (var attribute in vm.Attributes.Reverse())
                {
                    if (!targets.Contains(attribute))
                        continue;

                    targets.Remove(attribute);
                    int index = vm.Attributes.IndexOf(attribute);
                    var next = vm.Attributes.At(index + 2);
                    int from = vm.Attributes.IndexOf(attribute);
                    int to = vm.Attributes.IndexOf(next);
                    if (to == -1)
                        to = vm.Attributes.Count;
                    vm.Attributes.RemoveAt(from);
                    vm.Attributes.Insert(to - 1, attribute);
                    break;
                }
            }
        }

        private void _commandbinding_canucrdetail(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return;

            // Always enabled once the view model is bound; the executed handler makes its own
            // checks.
            e.CanExecute = true;
        }

        private void _commandbinding_doucrdetail(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel vm))
                return;

            // Works only with CCM enabled globally. The detail dialog opens for the value of the
            // CCM_ID attribute, and nothing happens when that attribute is absent.
            if (!GlobalFlag.Instance.UseCCM)
                return;

            var ccm_id = vm.GetAttribute(DefinitionedAttribute.CCM_ID.ToString(), null);
            if (ccm_id != null)
                ProductDetailCcm2Dialog.ShowDialog(ccm_id.Value);
        }

        private void _commandbinding_canselectccmcategory(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return;

            // Explicitly disabled whenever the view model is bound.
            e.CanExecute = false;
        }

        private void _commandbinding_doselectccmcategory(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void _commandbinding_can_open_display_setting(object sender, CanExecuteRoutedEventArgs e)
        {
            // Needs both the main window and a current PCB data core.
            if (_renrano == null)
                return;
            if (_renrano.CurrentPCBDataCore == null)
                return;

            e.CanExecute = true;
        }

        private void _commandbinding_do_open_display_setting(object sender, ExecutedRoutedEventArgs e)
        {
            if (_renrano == null)
                return;
            if (_renrano.CurrentPCBDataCore == null)
                return;

            _renrano.CurrentPCBDataCore.CommandManager.Commands.Setting.Exucecute(StringTable.GetString(80632));

            // After the settings command returns, the attributes are cleared and re-added in the
            // same order, which raises collection changes and regenerates the list's rows.
            var attributes = ViewModel.Attributes.ToArray();
            ViewModel.Attributes.Clear();
            ViewModel.Attributes.AddRange(attributes);
        }

        /// <summary>
        /// Decides from keyboard focus which list an edit command applies to, returning one of
        /// three mode strings or null. A focused element inside a popup is mapped through the
        /// popup's placement target, so a context menu opened on the tree or on a list counts as
        /// that control. Otherwise the focused element's DataContext type, the two list controls
        /// themselves, and buttons bound to certain commands decide.
        /// </summary>
        private string _current_copy_peste_mode(object parameter)
        {
            if (!(DataContext is EditFootPrintViewModel))
                return null;

            if (Application.Current == null)
                return null;

            var window = WpfUtility.GetVisualParent<System.Windows.Window>(this) ?? Application.Current.MainWindow;
            if (window == null)
                return null;

            // Falls back to the window's logical focus when keyboard focus is not on a
            // FrameworkElement.
            var focused = Keyboard.FocusedElement as FrameworkElement
                ?? FocusManager.GetFocusedElement(window) as FrameworkElement;
            if (focused == null)
                return null;

            var popup = WpfUtility.GetParent<Popup>(focused);
            if (popup != null)
            {
                if ((WpfUtility.GetVisualParent<TreeView>(popup.PlacementTarget as FrameworkElement) ?? popup.PlacementTarget as TreeView) != null)
                    return StringTable.GetString(80128);

                var list = WpfUtility.GetVisualParent<ListView>(popup.PlacementTarget as FrameworkElement) ?? popup.PlacementTarget as ListView;
                if (list != null)
                    focused = list;
            }

            if (focused.DataContext is TreeViewItemModel)
                return StringTable.GetString(80128);
            if (focused.DataContext is FootPrintHasPin)
                return StringTable.GetString(80157);
            if (focused.DataContext is FootPrintHasAttribute)
                return StringTable.GetString(80153);
            if (focused == ctlAttribute)
                return StringTable.GetString(80153);
            if (focused == ctlPin)
                return StringTable.GetString(80157);

            if (focused is Button button)
            {
                if (button.Command == Commands.Add)
                    return StringTable.GetString(80128);
                if (button.Command == Commands.Del)
                    return StringTable.GetString(80128);
                if (button.Command == Commands.Copy || button.Command == Commands.Paste)
                    return StringTable.GetString(80157);
            }

            return null;
        }

        /// <summary>
        /// Maps a mode string to the pin or attribute list, first directly and then through the
        /// focus-derived mode; any other value gives null.
        /// </summary>
        private ListView _get_list_view(string sw)
        {
            if (sw == StringTable.GetString(80175))
                return ctlPin;
            if (sw == StringTable.GetString(80171))
                return ctlAttribute;

            var mode = _current_copy_peste_mode(sw);
            if (mode == StringTable.GetString(80175))
                return ctlPin;
            if (mode == StringTable.GetString(80171))
                return ctlAttribute;

            return null;
        }

        /// <summary>
        /// Yields the rows a copy or paste acts on, in the order of the list's default view: every
        /// row when none is selected, otherwise only the selected ones. For example, rows shown as
        /// C, A, B with A and C selected yield C and then A, whatever order they were selected in.
        /// </summary>
        private IEnumerable<object> _get_list_view_selected_items(string sw)
        {
            var list = _get_list_view(sw);
            if (list == null)
                yield break;

            var view = CollectionViewSource.GetDefaultView(list.ItemsSource);
            if (view == null)
                yield break;

            if (list.SelectedItems.Count == 0)
            {
                foreach (var item in view)
                    yield return item;
            }
            else
            {
                foreach (var item in view)
                    if (list.SelectedItems.Contains(item))
                        yield return item;
            }
        }

        /// <summary>
        /// Copy needs a non-empty selection in the list named by the mode.
        /// </summary>
        private bool _can_copy(string current_mode)
        {
            if (current_mode == StringTable.GetString(80161))
                return ctlPin.SelectedItems != null && 0 < ctlPin.SelectedItems.Count;

            if (current_mode == StringTable.GetString(80189))
                return ctlAttribute.SelectedItems != null && 0 < ctlAttribute.SelectedItems.Count;

            return false;
        }

        private void _copy(string current_mode)
        {
            try
            {
                // The clipboard carries both typed entities and a CSV text form; Tag records the
                // mode the rows were copied in.
                var clipboard = new PartsObjects.LocalClipboard
                {
                    ClipType = StringTable.GetString(80179),
                    Tag = current_mode
                };

                // Pin copy writes a number column and a swap column, one row per pin, only while
                // the pin tab is selected; otherwise no rows or entities are added.
                if (current_mode == StringTable.GetString(80204))
                {
                    var csv = new CSVBuilder(StringTable.GetString(80222), StringTable.GetString(80220), StringTable.GetString(80219));
                    if (ctlPinTab.IsSelected)
                    {
                        csv.WriteLine(new[] { _copypestedata_pins_head_numbers.First(), _copypestedata_pins_head_swap.First() });
                        foreach (var pin in _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>())
                        {
                            clipboard.AnyEntities.Add(new LibraryHasPin { PinNumber = pin.PinNumber, PinSwap = pin.PinSwap });
                            csv.WriteLine(new[] { pin.PinNumber, pin.PinSwap });
                        }
                    }
                    clipboard.Text = csv.ToCSV();
                }
                else if (current_mode == StringTable.GetString(80200))
                {
                    var csv = new CSVBuilder(StringTable.GetString(80222), StringTable.GetString(80220), StringTable.GetString(80219));
                    // Attribute copy writes visible, name and value columns under the first header
                    // name of each, and mirrors each row as a LibraryHasAttribute entity.
                    csv.WriteLine(new[] { _copypestedata_attributes_head_visible.First(), _copypestedata_attributes_head_name.First(), _copypestedata_attributes_head_value.First() });
                    foreach (var attribute in _get_list_view_selected_items(current_mode).OfType<FootPrintHasAttribute>())
                    {
                        clipboard.AnyEntities.Add(new LibraryHasAttribute { InputType = attribute.InputType, Name = attribute.Name, Value = attribute.Value, Visible = attribute.Visible });
                        csv.WriteLine(new[] { attribute.Visible.ToStringOrEmpty(), attribute.Name, attribute.Value });
                    }
                    clipboard.Text = csv.ToCSV();
                }

                // Saved in every case; a mode that matches neither branch saves a clipboard with
                // only its type and tag.
                clipboard.Save();
            }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }
        }

        private bool _can_paste(string current_mode)
        {
            try
            {
                // Reads and parses the clipboard text. Paste is possible when the column the mode
                // needs is present under any of its accepted header names. For attributes, the
                // name column plus at least one of visible or value is required. Empty text or a
                // parse failure gives false.
                var text = PartsObjects.LocalClipboard.LoadText();
                var csv = new CSVBuilder(StringTable.GetString(80212), StringTable.GetString(80210), StringTable.GetString(80209));
                csv.Import(text);

                if (string.IsNullOrEmpty(text))
                    return false;

                if (current_mode == StringTable.GetString(80234))
                    return csv.GetUsedHeader(_copypestedata_pins_head_swap) != null;

                if (current_mode == StringTable.GetString(80230))
                {
                    var name = csv.GetUsedHeader(_copypestedata_attributes_head_name);
                    var visible = csv.GetUsedHeader(_copypestedata_attributes_head_visible);
                    var value = csv.GetUsedHeader(_copypestedata_attributes_head_value);
                    return name != null && (visible != null || value != null);
                }

                if (current_mode == StringTable.GetString(80249))
                    return csv.GetUsedHeader(_copypestedata_pins_head_numbers) != null;

                if (current_mode == StringTable.GetString(80266))
                    return csv.GetUsedHeader(_copypestedata_pins_head_name) != null;

                if (current_mode == StringTable.GetString(80285))
                    return csv.GetUsedHeader(_copypestedata_pins_head_visible) != null;

                if (current_mode == StringTable.GetString(80299))
                    return csv.GetUsedHeader(_copypestedata_pins_head_electrical_type) != null;

                if (current_mode == StringTable.GetString(80306))
                    return csv.GetUsedHeader(_copypestedata_pins_head_swap) != null;
            }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }

            return false;
        }

        private void _paste(string current_mode)
        {
            try
            {
                // All pasted changes happen inside one Breathes section, and empty clipboard text
                // ends the paste with no changes.
                using (ViewModel.CreateSection_Breathes())
                {
                    var text = PartsObjects.LocalClipboard.LoadText();
                    if (text.IsEmpty())
                        return;

                    var csv = new CSVBuilder(StringTable.GetString(80323), StringTable.GetString(80321), StringTable.GetString(80348));
                    csv.Import(text);

                    if (current_mode == StringTable.GetString(80345))
                    {
                        // Swap values are paired with the target pins row by row, in view order,
                        // and only while the pin tab is selected.
                        var header = csv.GetUsedHeader(_copypestedata_pins_head_swap);
                        if (CollectionViewSource.GetDefaultView(ViewModel.Pins) == null)
                            return;

                        var pins = _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>();
                        if (!ctlPinTab.IsSelected)
                            return;

                        foreach (var pair in IEnumerable_.Zip(pins, csv.GetRows(header, false)))
                            pair.Type1.PinSwap = pair.Type2;
                    }
                    else if (current_mode == StringTable.GetString(80341))
                    {
                        // Attribute paste is refused with a warning for a UCR or CCM component
                        // when such attributes are not editable.
                        if (!Parts.EditableUcrOrCcmAttribute && ViewModel.IsUcrOrCcmComponent)
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.Cannot_edit_ucr_or_ccm_attribute), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                            return;
                        }

                        var name_header = csv.GetUsedHeader(_copypestedata_attributes_head_name);
                        var value_header = csv.GetUsedHeader(_copypestedata_attributes_head_value);
                        var visible_header = csv.GetUsedHeader(_copypestedata_attributes_head_visible);

                        IEnumerable<string> names = csv.GetRows(name_header, false);
                        // A missing value or visible column becomes an endless sequence of nulls,
                        // so every name row still gets a partner.
                        IEnumerable<string> values = value_header != null ? csv.GetRows(value_header, false) : IEnumerable_.Cycle(new string[1]);
                        IEnumerable<string> visibles = visible_header != null ? csv.GetRows(visible_header, false) : IEnumerable_.Cycle(new string[1]);

                        foreach (var row in IEnumerable_.Zip(names, values, visibles))
                        {
                            // Rows with an empty name are skipped. A name that matches an existing
                            // attribute exactly or by view name updates it, and a null value or
                            // visible cell keeps the old setting. Unmatched names are touched in
                            // the attribute text config and added as new attributes with an empty
                            // QID.
                            if (string.IsNullOrEmpty(row.Type1))
                                continue;

                            bool found = false;
                            foreach (var attribute in ViewModel.Attributes)
                            {
                                if (attribute.Name == row.Type1 || DefinitionedAttribute.ToViewName(attribute.Name) == DefinitionedAttribute.ToViewName(row.Type1))
                                {
                                    found = true;
                                    if (row.Type2 != null)
                                        attribute.Value = row.Type2;
                                    if (row.Type3 != null)
                                        attribute.Visible = row.Type3.ToBool3();
                                    break;
                                }
                            }

                            if (!found)
                            {
                                AbstractConfig.AttributeText.TouchAttribute(row.Type1);
                                ViewModel.Attributes.Add(new FootPrintHasAttribute(row.Type1)
                                {
                                    Value = row.Type2,
                                    Visible = row.Type3.ToBool3(),
                                    QID = string.Empty
                                });
                            }
                        }
                    }
                    else if (current_mode == StringTable.GetString(80356))
                    {
                        // The pin number, visibility, electrical type and swap modes each paste
                        // one column onto the target pins in row order; visibility and electrical
                        // type cells are converted to their enum types.
                        var pins = _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>();
                        var header = csv.GetUsedHeader(_copypestedata_pins_head_numbers);
                        foreach (var pair in IEnumerable_.Zip(pins, csv.GetRows(header, false)))
                            pair.Type1.PinNumber = pair.Type2;
                    }
                    else if (current_mode == StringTable.GetString(80377))
                    {
                        var pins = _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>();
                        var header = csv.GetUsedHeader(_copypestedata_pins_head_visible);
                        foreach (var pair in IEnumerable_.Zip(pins, csv.GetRows(header, false)))
                            pair.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>(pair.Type2);
                    }
                    else if (current_mode == StringTable.GetString(79879))
                    {
                        var pins = _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>();
                        var header = csv.GetUsedHeader(_copypestedata_pins_head_electrical_type);
                        foreach (var pair in IEnumerable_.Zip(pins, csv.GetRows(header, false)))
                            pair.Type1.PinElecType = ParameterConverter.Convert<ElectricType>(pair.Type2);
                    }
                    else if (current_mode == StringTable.GetString(79918))
                    {
                        var pins = _get_list_view_selected_items(current_mode).OfType<FootPrintHasPin>();
                        var header = csv.GetUsedHeader(_copypestedata_pins_head_swap);
                        foreach (var pair in IEnumerable_.Zip(pins, csv.GetRows(header, false)))
                            pair.Type1.PinSwap = pair.Type2;
                    }
                }
            }
            catch
            { Renrano.Utility.Debug.Setting.Break(); }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_canok(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is always enabled; validation happens when it runs.
            e.CanExecute = true;
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_dook(object sender, ExecutedRoutedEventArgs e)
        {
            // The footprint serialized from the current edits is checked for assignment. On
            // failure the error is shown and the dialog stays open; otherwise setting DialogResult
            // closes it.
            var validation = new ValidationFootprintAssignCommand().CheckAssign(null, this.GetSymbol().FootPrint);
            if (!validation.Result)
            {
                validation.ShowErrorMessage(null);
                return;
            }

            DialogResult = true;
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_cancancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_docancel(object sender, ExecutedRoutedEventArgs e)
        {
            // A non-null Prev means an earlier state exists, so the user must confirm with OK
            // before the dialog closes; with no earlier state it closes at once.
            if (ViewModel.Prev != null)//既に何か編集している場合
            { if (MessageDialog.Show(LM.GetResource(LM.Message._ReadWrite), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)//キャンセルボタン
                    return;
            }

            Close();
        }

        /// <summary>
        /// ダイアログを閉じる
        /// </summary>
        /// <returns>ダイアログを開き続ける場合はfalse、閉じる場合はtrue</returns>
        public override bool DoOk()
        {
            // Closing goes through the OK command, which sets DialogResult only after validation;
            // returning false keeps the caller from closing the window itself.
            Commands.OK.Execute(null, this);

            return false;
        }

        /// <summary>
        /// ダイアログを閉じる
        /// </summary>
        /// <returns>ダイアログを開き続ける場合はfalse、閉じる場合はtrue</returns>
        public override bool DoCancel()
        {
            // Closing goes through the Cancel command and its confirmation; returning false keeps
            // the caller from closing the window itself.
            Commands.Cancel.Execute(null, this);

            return false;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_canredo(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled when the view model links to a next state.
            e.CanExecute = ViewModel.Next != null;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_canundo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ViewModel.Prev != null;
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_doundo(object sender, ExecutedRoutedEventArgs e)
        {
            // Undo replaces the whole view model with its Prev and moves the handler from the old
            // model to the new one. The -= before += keeps exactly one subscription even if the
            // new model already had it. Assigning DataContext rebinds every control to the
            // restored state.
            if (ViewModel.Prev is EditFootPrintViewModel prev)
            {
                ViewModel.PropertyChanged -= _vm_propertychanged;
                ViewModel = prev;
            }
            else
                return;

            ViewModel.PropertyChanged -= _vm_propertychanged;
            ViewModel.PropertyChanged += _vm_propertychanged;

            DataContext = ViewModel;
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_doredo(object sender, ExecutedRoutedEventArgs e)
        {
            // Redo does the same with Next: the handler moves to the new model and the controls
            // are rebound.
            if (ViewModel.Next is EditFootPrintViewModel next)
            {
                ViewModel.PropertyChanged -= _vm_propertychanged;
                ViewModel = next;
            }
            else
                return;

            ViewModel.PropertyChanged -= _vm_propertychanged;
            ViewModel.PropertyChanged += _vm_propertychanged;

            DataContext = ViewModel;
        }

        private void _2d_3d_checked(object sender, RoutedEventArgs e)
        {
            // Checked can fire while the XAML is still loading, before the panels exist, so with
            // no panel there is nothing to switch yet.
            if (ctlFootprint3dViewerPanel is null)
                return;

            // The 2D and 3D panels are shown one at a time, following whichever radio button is
            // checked.
            if (_2d_radio_button.IsChecked == true)
            {
                ctlFootprint3dViewerPanel.Visibility = Visibility.Collapsed;
                ctlPCBPreviewPanel.Visibility = Visibility.Visible;
            }

            if (_3d_radio_button.IsChecked == true)
            {
                ctlFootprint3dViewerPanel.Visibility = Visibility.Visible;
                ctlPCBPreviewPanel.Visibility = Visibility.Collapsed;
            }
        }
    }
}
