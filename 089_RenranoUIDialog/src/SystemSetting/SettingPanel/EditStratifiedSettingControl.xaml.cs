/*
 * Keeps a drop-down list of layer names for the per-layer entries of a rule object, and lets the
 * user add or delete such entries. Initalize must run first: it stores the environment and view
 * model, subscribes to the view model, and fills a table that maps layer numbers to names.
 * Subclasses give access to the entry collection. The base class rebuilds the name list from that
 * collection whenever the view model's TargetClass changes or an entry is added or removed. The
 * selected index is turned back into a layer number by looking up its name, and that number is
 * pushed into the view model.
 */
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public abstract partial class EditStratifiedSettingControl : StackPanel, System.ComponentModel.INotifyPropertyChanged
    {
        public const string BeforeSelectedLayerIndexProperty = "BeforeSelectedLayerIndex";

        public const string SelectedLayerIndexProperty = nameof(SelectedLayerIndex);

        private ObservableCollection<string> _settingLayerNames;
        private RuleBaseViewModel _viewModel;
        private RoutedCommand _addLayerSettingCommand;
        private RoutedCommand _deleteLayerSettingCommand;
        private int _selectedLayerIndex = -1;
        private PCBEnvironment _env;
        /// <summary>
        /// Maps layer number to display name. Key -1 is seeded in the constructor from a resource
        /// string, and the other keys come from Initalize. Lookups by name scan the values, so two
        /// layers with the same name resolve to whichever one the dictionary yields first.
        /// </summary>
        private Dictionary<int, string> _settingLayerLib = new Dictionary<int, string>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Assigning the current value again is ignored, so it neither refreshes
        /// ViewModel.SelecedLayerNo nor raises PropertyChanged. ViewModel must be set before a
        /// different index is assigned.
        /// </summary>
        public int SelectedLayerIndex { get => _selectedLayerIndex; set
            {
                if (value == _selectedLayerIndex) return;
                _selectedLayerIndex = value;
                ViewModel.SelecedLayerNo = GetSelectedLayerNo();
                OnPropertyChanged(SelectedLayerIndexProperty);
            }
        }

        public ObservableCollection<string> SettingLayerNames { get => _settingLayerNames; set => _settingLayerNames = value; }

        public RuleBaseViewModel ViewModel { get => _viewModel; private set => _viewModel = value; }

        public RoutedCommand AddLayerSettingCommand { get => _addLayerSettingCommand; set => _addLayerSettingCommand = value; }
        public RoutedCommand DeleteLayerSettingCommand { get => _deleteLayerSettingCommand; set => _deleteLayerSettingCommand = value; }

        public EditStratifiedSettingControl()
        {
            InitializeComponent();
            SettingLayerNames = new ObservableCollection<string>();
            _settingLayerLib[-1] = LM.GetResource(2);
            SettingLayerNames.Add(_settingLayerLib[-1]);
            _add_eventlisner();

            this.DataContext = this;
        }

        public void Initalize(PCBEnvironment env, RuleBaseViewModel view_model)
        {
            _env = env;
            ViewModel = view_model;
            view_model.PropertyChanged += viewModel_PropertyChanged;

            // Physical layers are keyed by SharedNo; a number that is already a key has its name
            // overwritten.
            foreach(var layer in env.LayerSetting.GetPhysicalLayers())
                _settingLayerLib[layer.SharedNo] = layer.SharedName;
        }

        /// <summary>
        /// Reads the displayed name at the selected index and searches the table values for it.
        /// Example: if entry 0 is the literal "すべての層" and no layer has that name, nothing matches
        /// and the result is -1, the same as for the key -1 entry. A selected index of -1 also
        /// yields -1.
        /// </summary>
        public int GetSelectedLayerNo()
        {
            if (SelectedLayerIndex < 0)
                return -1;

            var layername = SettingLayerNames[SelectedLayerIndex];
            foreach (var layerno in _settingLayerLib.Keys)
                if (_settingLayerLib[layerno] == layername)
                    return layerno;

            return -1;
        }

        public void RefreashLayerList()
        {
            List<int> allLayers = new List<int>();
            foreach (var layer in ForEach())
            {
                // Entries whose layer number has no name in the table are left out of the list,
                // though they stay in the collection.
                if (!_settingLayerLib.ContainsKey(layer.Layer))
                    continue;
                allLayers.Add(layer.Layer);
            }

            // Items are removed one by one, so the same collection instance is kept and each
            // removal is notified.
            while (SettingLayerNames.Count > 0)
                SettingLayerNames.RemoveAt(0);

            // The -1 entry shows the resource text when it is the only listed layer, and the
            // literal "すべての層" once other layers are listed. For example, with layers -1, 3 and 5
            // present, that entry reads "すべての層".
            var unselected_name = allLayers.Count == 1 ? _settingLayerLib[-1] : "すべての層";
            foreach (var layer in allLayers)
            {
                if (-1 == layer)
                    SettingLayerNames.Add(unselected_name);
                else
                    SettingLayerNames.Add(_settingLayerLib[layer]);
            }

            // If the index was already 0, the setter does nothing, so SelecedLayerNo keeps its
            // earlier value.
            SelectedLayerIndex = 0;
        }

        /// <summary>
        /// Selects the entry for the environment's current layer. It falls back to index 0 when
        /// there is no target object, when the current layer has no name in the table, or when that
        /// name is not in the list.
        /// </summary>
        public void SetSelectLayerIndexFromCurrent()
        {
            if (this.ViewModel.TargetClass is null)
            {
                SelectedLayerIndex = 0;
                return;
            }

            var find_layername = _settingLayerLib.TryGetValue(_env.CurrentLayer, out var layername);
            if (find_layername == false)
            {
                SelectedLayerIndex = 0;
                return;
            }

            var layer_index = SettingLayerNames.IndexOf(layername);
            if (layer_index < 0)
            {
                SelectedLayerIndex = 0;
                return;
            }

            SelectedLayerIndex = layer_index;
        }

        private void _add_eventlisner()
        {
            // Add gets no CanExecute handler. Delete is enabled only while an entry after the
            // first is selected in ctlSettingLayer.
            AddLayerSettingCommand = new RoutedCommand(nameof(AddLayerSettingCommand), typeof(EditStratifiedSettingControl));
            DeleteLayerSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.分割表示DEL), "DeleteLayerSetting", typeof(EditStratifiedSettingControl));
            CommandBindings.Add(new CommandBinding(AddLayerSettingCommand, (a, b) => { _do_add_layer_setting(); }));
            CommandBindings.Add(new CommandBinding(DeleteLayerSettingCommand, (a, b) => { _do_delete_layer_setting(); }, this.OnCanExecuteDeleteLayerSetting));
        }

        private void _do_add_layer_setting()
        {
            if (this.ViewModel.TargetClass is null)
                return;

            // The names already listed are handed to the dialog as layers in use.
            var inused_layers = Enumerable.ToList(SettingLayerNames);
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectLayerDialog(_env.LayerSetting, inused_layers);
            if (dialog.ShowDialog() == true)
            {
                var s_layer = dialog.SelectedLayerNo;

                foreach(var layer in ForEach())
                    if(layer.Layer == s_layer)
                        return; //既に存在する。

                // 0 means no source to copy. The literal "すべての層" is swapped for "標準" before the
                // name is searched among the table values, and a name that matches nothing also
                // leaves 0.
                int copy_layerno = 0;
                if (dialog.IsCopyLayer && !dialog.SelectedCopyLayerName.IsEmpty())
                {
                    string copy_layer_name = dialog.SelectedCopyLayerName == "すべての層" ? "標準" : dialog.SelectedCopyLayerName;
                    foreach (var item in _settingLayerLib)
                        if (item.Value == copy_layer_name)
                        {
                            copy_layerno = item.Key;
                            break;
                        }
                }
                // CreateNewSetting clones the entry whose Layer equals copy_layerno, or makes a
                // fresh one. Its Layer is then overwritten with the chosen layer. Defaults are
                // applied only when copy_layerno is 0, so a nonzero number with no matching entry
                // yields a fresh entry without defaults.
                var new_setting = CreateNewSetting(copy_layerno);
                new_setting.Layer = s_layer;
                if (copy_layerno == 0)
                    new_setting.SetDefaultSetting();

                Add(new_setting);
                // The rebuild resets the selection to 0 before the next step moves it to the last
                // item, which is where the new entry shows if the collection appends it.
                RefreashLayerList();

                //追加分に選択肢を飛ばす。
                ctlSettingLayer.SelectedIndex = ctlSettingLayer.Items.Count - 1;
            }

            // Raised whether the dialog was confirmed or cancelled, but not when the chosen layer
            // already had an entry.
            OnPropertyChanged("AddLayerSetting");
        }

        private void _do_delete_layer_setting()
        {
            if (ctlSettingLayer.SelectedIndex <= 0)
                return; //0:共通データは削除不可

            // Only the first entry with the selected layer number is removed. The break ends the
            // loop right after Remove, because ForEach enumerates the same collection being
            // changed.
            var delete_layerno = GetSelectedLayerNo();
            foreach (var layer in this.ForEach())
            {
                if (layer.Layer != delete_layerno)
                    continue;
                this.Remove(layer);
                break;
            }
            RefreashLayerList();

            ctlSettingLayer.SelectedIndex = 0;
            OnPropertyChanged("DeleteLayerSetting");
        }

        /// <summary>
        /// Rebuilds the list only when TargetClass changes to a non-null object; other property
        /// changes and a cleared target are ignored.
        /// </summary>
        private void viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(RuleBaseViewModel.TargetClass))
                return;

            if (this.ViewModel.TargetClass is null)
                return;

            RefreashLayerList();
        }
        private void OnCanExecuteDeleteLayerSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlSettingLayer.SelectedIndex > 0;
        }

        protected virtual void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// CreateNewSetting receives a layer number to copy from, or 0 for none. ForEach yields the
        /// target's entries in collection order, and that order sets the order of the name list.
        /// </summary>
        protected abstract AbstractStratifiedSetting CreateNewSetting(int layer);
        protected abstract System.Collections.Generic.IEnumerable<AbstractStratifiedSetting> ForEach();
        protected abstract void Add(AbstractStratifiedSetting setting);
        protected abstract void Remove(AbstractStratifiedSetting setting);
    }

    /// <summary>
    /// Expects TargetClass to be an ElectricalClearanceSetting, since each member casts it with as
    /// and uses the result directly.
    /// </summary>
    public class EditElectricalClearanceStratifiedSettingControl : EditStratifiedSettingControl
    {

        /// <summary>
        /// Returns a clone of the first entry whose Layer matches. For layer 0, or when nothing
        /// matches, it returns a new empty entry.
        /// </summary>
        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            if (layer != 0)
            {
                foreach (var setting in (this.ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting.OfType<ElectricalClearanceSettingLayerSetting>())
                {
                    if (setting.Layer == layer)
                        return setting.Clone() as ElectricalClearanceSettingLayerSetting;
                }
            }
            return new ElectricalClearanceSettingLayerSetting();
        }

        /// <summary>
        /// Yields lazily, so the collection is read only as the caller enumerates.
        /// </summary>
        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            foreach (var layer in (this.ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting)
                yield return layer;
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting.Add(setting as ElectricalClearanceSettingLayerSetting);
        }
        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting.Remove(setting as ElectricalClearanceSettingLayerSetting);
        }
    }

    /// <summary>
    /// Mirrors the clearance control for RouteSetting targets and RouteSettingLayerSetting entries,
    /// with the same cast requirement on TargetClass.
    /// </summary>
    public class EditRouteStratifiedSettingControl : EditStratifiedSettingControl
    {

        protected override AbstractStratifiedSetting CreateNewSetting(int layer)
        {
            if (layer != 0)
            {
                foreach (var setting in (this.ViewModel.TargetClass as RouteSetting).LayerSetting.OfType<RouteSettingLayerSetting>())
                {
                    if (setting.Layer == layer)
                        return setting.Clone() as RouteSettingLayerSetting;
                }
            }
            return new RouteSettingLayerSetting();
        }

        protected override IEnumerable<AbstractStratifiedSetting> ForEach()
        {
            foreach (var layer in (this.ViewModel.TargetClass as RouteSetting).LayerSetting)
                yield return layer;
        }

        protected override void Add(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as RouteSetting).LayerSetting.Add(setting as RouteSettingLayerSetting);
        }
        protected override void Remove(AbstractStratifiedSetting setting)
        {
            (this.ViewModel.TargetClass as RouteSetting).LayerSetting.Remove(setting as RouteSettingLayerSetting);
        }
    }



}
