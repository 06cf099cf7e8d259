/*
 * A WPF panel for editing IPC export settings. It wraps the section and layer entries of an
 * IPCSetting in bindable wrappers, lets the user pick a functional mode and a level, and writes
 * the edited state back. Initialize must run first: it passes the layer stack to
 * ctlIPCExportLayer, keeps the IPCSetting as Setting and calls ReadConfig, which sets backing
 * fields directly so that no preset runs while loading. After that, a change to FunctionalMode or
 * FunctionalLevel goes through UpdateConfig. It either applies a fixed table of IsEnable flags or,
 * in user-defined mode, restores the flags saved in UserDefLastSettings. DoFix writes the state
 * back into Setting through SetConfig, which empties the target lists and lets Set refill them
 * from the wrappers; SaveFile and ReadFile do a similar round trip through an XML file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.IO;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using WpfColor = System.Windows.Media.Color;
using DrawingColor = System.Drawing.Color;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// IPCSettingControl.xaml の相互作用ロジック
    /// </summary>
    public partial class IPCSettingControl : Grid, INotifyPropertyChanged
    {
        /// <summary>
        ///  項目が変更された時の発生イベントハンドラ。
        ///  INotifyPropertyChangedインターフェースからの継承。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The IPCSetting handed to Initialize. DoFix writes the panel state back into this same
        /// object, so Initialize must have run before DoFix, or SetConfig receives null and throws
        /// on its first assignment.
        /// </summary>
        public IPCSetting Setting { get; private set; }

        public RoutedCommand WriteCommand { get; set; }

        public RoutedCommand ReadCommand { get; set; }

        public IPCSettingControl()
        {
            // Must run before AddEventlisner, because the generated InitializeComponent assigns
            // named elements such as ctlIPCExportLayer, which would otherwise still be null when
            // the handler is attached.
            InitializeComponent();

            // Both collections are created once, here. ReadConfig and Read only add to these
            // instances and never replace them, so bindings made through the DataContext keep
            // seeing the same objects.
            ExportIPCFunctionalSectionSettings = new ObservableCollection<BindWrapper<ExportIPCFunctionalSectionSetting>>();
            ExportIPCFunctionalLayerSettings = new ObservableCollection<BindWrapper<ExportIPCFunctionalLayerSetting>>();
            // Stays empty until a user-defined snapshot is taken, in Initialize or in
            // UpdateConfig. UpdateConfig treats an index past its end as "no saved value".
            UserDefLastSettings = new List<bool>();

            AddEventlisner();
            // Bindings in the markup resolve against this control's own properties, such as
            // IsListEnable, IsCompressZip and the two wrapper collections.
            this.DataContext = this;
        }

        /// <summary>
        /// Loads a setting into the panel. It must be called once before the panel is used and
        /// before DoFix. The unit argument is not read in this method.
        /// </summary>
        public void Initialize(string unit, LayerStack layer, IPCSetting setting)
        {
            // Runs before ReadConfig, which hands the saved export layer settings to this same
            // control through its Read method.
            ctlIPCExportLayer.Initalize(layer);

            Setting = setting;
            // ReadConfig assigns functionalmode and functionallevel through their fields, not
            // their setters, so UpdateConfig does not run and the loaded IsEnable flags are not
            // overwritten by a preset table.
            ReadConfig(Setting);

            if (FunctionalMode == IPCFunctionalModeType.USERDEF)
            {
                // Goes through the setter. If the loaded level is not already 1, the setter calls
                // UpdateConfig with the current mode; while that mode maps to BitType.USERDEF,
                // UpdateConfig first saves every section and layer flag and then writes the same
                // values back, so the loaded choices survive.
                FunctionalLevel = 1;
                // User-defined mode disables the level selector and enables the list for editing;
                // the else branch does the reverse for every preset mode.
                ctlFunctionalLevel.IsEnabled = false;
                IsListEnable = true;
                // This snapshot records only section flags, in collection order. Any later
                // UpdateConfig call made while the mode is still user-defined replaces it with
                // sections followed by layers before reading it.
                UserDefLastSettings.Clear();
                foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                {
                    // The wrapper indexer result is cast, so a value under "IsEnable" that is not
                    // a bool throws here.
                    UserDefLastSettings.Add((bool)_sectionsetting["IsEnable"]);
                }
                
            }
            else
            {
                ctlFunctionalLevel.IsEnabled = true;
                IsListEnable = false;
            }
        }

        /// <summary>
        /// Wraps one section setting and subscribes ret_PropertyChanged, so any change reported by
        /// the wrapper is re-raised on this control as a "Layer" change.
        /// </summary>
        private BindWrapper<ExportIPCFunctionalSectionSetting> CreateWrapper(ExportIPCFunctionalSectionSetting t)
        {
            var wrapper = new BindWrapper<ExportIPCFunctionalSectionSetting>(t);
            wrapper.PropertyChanged += ret_PropertyChanged;
            return wrapper;
        }

        /// <summary>
        /// Same as the section overload, for layer settings; these changes also surface as "Layer".
        /// </summary>
        private BindWrapper<ExportIPCFunctionalLayerSetting> CreateWrapper(ExportIPCFunctionalLayerSetting t)
        {
            var wrapper = new BindWrapper<ExportIPCFunctionalLayerSetting>(t);
            wrapper.PropertyChanged += ret_PropertyChanged;
            return wrapper;
        }


        /// <summary>
        /// Makes each target list hold exactly the objects wrapped in the matching collection.
        /// Objects already in a list keep their place, new ones are appended, and the rest are
        /// removed. Example: a target of [A, B, C] with wrappers for [B, D] becomes [A, B, C, D]
        /// after the first loop and [B, D] after the second. After SetConfig has emptied the
        /// targets, the result is simply the wrapped objects in wrapper order.
        /// </summary>
        public void Set(IList<ExportIPCFunctionalSectionSetting> sectionsetting, IList<ExportIPCFunctionalLayerSetting> layersetting)
        {
            // 小項目の設定を保存します。
            var newsec = new List<ExportIPCFunctionalSectionSetting>();
            foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
            {
                // DoFix is called on each wrapper before its WrappedObj is taken, so whatever the
                // wrapper does on DoFix happens before the object is stored.
                _sectionsetting.DoFix();

                // Uses the list's own Contains equality, so an object already present is not added
                // a second time.
                if (!sectionsetting.Contains(_sectionsetting.WrappedObj))
                {
                    // Present or not, the object is also recorded in newsec, which becomes the
                    // keep list for the removal pass below.
                    sectionsetting.Add(_sectionsetting.WrappedObj);
                }
                newsec.Add(_sectionsetting.WrappedObj);
            }

            // Iterates over a copy made by ToArray, so the Remove calls change the list without
            // changing the sequence being enumerated.
            foreach (var _sectionsetting in sectionsetting.ToArray())
            {
                if (!newsec.Contains(_sectionsetting))
                {
                    sectionsetting.Remove(_sectionsetting);
                }
            }


            // レイヤー項目の設定を保存します。
            var newlay = new List<ExportIPCFunctionalLayerSetting>();
            foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
            {
                // Same keep-or-add pass as for sections, applied to the layer wrappers and
                // layersetting.
                _layersetting.DoFix();

                if (!layersetting.Contains(_layersetting.WrappedObj))
                {
                    layersetting.Add(_layersetting.WrappedObj);
                }
                newlay.Add(_layersetting.WrappedObj);
            }

            // Removes layer settings that no wrapper holds, using the copy for the same reason as
            // above.
            foreach (var _layersetting in layersetting.ToArray())
            {
                if (!newlay.Contains(_layersetting))
                {
                    layersetting.Remove(_layersetting);
                }
            }
        }
        /// <summary>
        /// Adds wrappers for the given lists to the existing collections without clearing them
        /// first, the same way ReadConfig does. Each wrapper gets both ret_PropertyChanged and
        /// w_PropertyChanged, so one change raises both "Layer" and "Function" on this control.
        /// </summary>
        public void Read(IList<ExportIPCFunctionalSectionSetting> sectionsetting, IList<ExportIPCFunctionalLayerSetting> layersetting)
        {
            foreach (var _sectionsetting in sectionsetting)
            {
                var wrapper = CreateWrapper(_sectionsetting);
                wrapper.PropertyChanged += w_PropertyChanged;
                ExportIPCFunctionalSectionSettings.Add(wrapper);
            }

            foreach (var _layersetting in layersetting)
            {
                var wrapper = CreateWrapper(_layersetting);
                wrapper.PropertyChanged += w_PropertyChanged;
                ExportIPCFunctionalLayerSettings.Add(wrapper);
            }
        }
        /// <summary>
        /// ctlIPCExportLayer_PropertyChangedをイベントリスナーに登録します。  
        /// </summary> 
        private void AddEventlisner()
        {
            // Connects the embedded layer control to this panel, so its change notifications reach
            // this control's listeners.
            ctlIPCExportLayer.PropertyChanged += new PropertyChangedEventHandler(ctlTreeView_PropertyChanged);
        }
        /// <summary>
        /// ctlTreeViewのPropertyChangedイベントの実装。
        /// </summary>
        private void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the inner control's event with the same property name, so listeners of
            // this panel see the embedded control's property names unchanged.
            OnPropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// One wrapper per section entry, filled by ReadConfig or Read; UpdateConfig and
        /// ColumnHeader_Click change IsEnable through these wrappers.
        /// </summary>
        public ObservableCollection<BindWrapper<ExportIPCFunctionalSectionSetting>> ExportIPCFunctionalSectionSettings { get; private set; }

        public ObservableCollection<BindWrapper<ExportIPCFunctionalLayerSetting>> ExportIPCFunctionalLayerSettings { get; private set; }

        /// <summary>
        /// Saved IsEnable flags for user-defined mode. The first entries follow the order of
        /// ExportIPCFunctionalSectionSettings, and when UpdateConfig takes the snapshot the layer
        /// flags follow in the order of ExportIPCFunctionalLayerSettings.
        /// </summary>
        private List<bool> UserDefLastSettings { get; set; }

        //選択した項目をTreeViewで反映
        private static int selectedIndex = 0;
        /// <summary>
        /// The backing field is static, so every instance of this control reads and writes the same
        /// value. This property neither changes a list's selection nor raises PropertyChanged.
        /// </summary>
        public int SelectedIndex 
        { 
            get { return selectedIndex; } 
            set { selectedIndex = value; }
        }

        /// <summary>
        /// Subscribed by CreateWrapper to every wrapper, so any wrapper change, section or layer,
        /// is reported as "Layer".
        /// </summary>
        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Layer");
        }
        /// <summary>
        /// Subscribed only by ReadConfig and Read, in addition to the CreateWrapper handler;
        /// reports a wrapper change as "Function".
        /// </summary>
        private void w_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Function");
        }

        private void IPCSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first row of each list, but only when that list has items, so an empty
            // list is left without a selection.
            int count = ctlIPCFunctionalSectionList.Items.Count;
            if (count > 0)
            {
                ctlIPCFunctionalSectionList.SelectedIndex = 0;
            }
            if (ctlIPCFunctionalLayerList.Items.Count > 0)
            {
                ctlIPCFunctionalLayerList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Select-all toggle for the column headers. If any item that can be enabled is currently
        /// off, all such items are turned on; if all are already on, all are turned off. Example:
        /// enablable items at [true, false, true] set flag to true and all become true; a second
        /// click finds none off, flag stays false and all become false. Items whose CanEnable is
        /// false are neither counted nor changed.
        /// </summary>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Starts at false, meaning "clear all". It becomes true as soon as one enablable item
            // is found switched off.
            bool flag = false;

            // A click from the section header targets the section list. Any other sender falls to
            // the else branch and targets the layer list.
            if (sender == this.ColumnHeaderGridSection)
            {

                foreach (var item in ExportIPCFunctionalSectionSettings)
                {
                    // Entries that cannot be enabled are skipped, so they do not force the toggle
                    // toward "enable all".
                    if (!item.WrappedObj.CanEnable)
                        continue;

                    if ((bool)item["IsEnable"])
                    {
                        continue;
                    }
                    else
                    {
                        flag = true;
                    }
                }

                // Applies the chosen state to every enablable section item. This second pass runs
                // only after the scan has finished, so flag reflects the whole list.
                foreach (var item in ExportIPCFunctionalSectionSettings)
                {
                    if (item.WrappedObj.CanEnable)
                        item["IsEnable"] = flag;
                }
            }
            else
            {
                // Same rule for layer items: one enablable item that is off makes flag true.
                foreach (var item in ExportIPCFunctionalLayerSettings)
                {
                    if (item.WrappedObj.CanEnable)
                        if (!(bool)item["IsEnable"])
                        {
                            flag = true;
                        }
                }

                // Applies the layer result the same way, again leaving non-enablable items
                // untouched.
                foreach (var item in ExportIPCFunctionalLayerSettings)
                {
                    if (item.WrappedObj.CanEnable)
                        item["IsEnable"] = flag;
                }
            }

        }

        /// <summary>
        /// Applies the enable flags for a mode. The FunctionalMode setter calls it before storing
        /// the new value, so FunctionalMode here still returns the old mode. The FunctionalLevel
        /// setter calls it after storing the level, with the current mode, so the level switches
        /// below read the new level. Preset tables match items by comparing WrappedObj.Name with
        /// IPCFunctionType descriptions and ignore CanEnable; an item whose name matches none of
        /// the listed types keeps its flag.
        /// </summary>
        private void UpdateConfig(IPCFunctionalModeType newmode)
        {
            // Resets to the preset-mode layout first; only the user-defined case turns the level
            // selector off and the list on again.
            ctlFunctionalLevel.IsEnabled = true;
            IsListEnable = false;

            // ユーザー定義から切り替える時は現在の設定を保存します。
            if (FunctionalMode.ToBitType().Equals(IPCFunctionalModeType.BitType.USERDEF))
            {
                // Runs when the mode being left, or kept, maps to user-defined. This relies on the
                // setter calling UpdateConfig before it assigns functionalmode; swapping those two
                // steps would skip this snapshot. Section flags are stored first, then layer
                // flags.
                UserDefLastSettings.Clear();
                foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                {
                    UserDefLastSettings.Add((bool)_sectionsetting["IsEnable"]);
                }
                foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                {
                    UserDefLastSettings.Add((bool)_layersetting["IsEnable"]);
                }
            }

            // Chooses by the bit type of the new mode. A bit type that none of the cases handles
            // changes no flags but keeps the preset-mode layout set above.
            switch (newmode.ToBitType())
            {
                case IPCFunctionalModeType.BitType.USERDEF:
                    {
                        // User-defined mode hands control to the user: the level is locked and the
                        // list is editable.
                        ctlFunctionalLevel.IsEnabled = false;
                        IsListEnable = true;
                        foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                        {
                            // Section at index i takes snapshot entry i when the snapshot is long
                            // enough. Otherwise it is turned on only if CanEnable allows it. A
                            // restored value is written even for entries whose CanEnable is false.
                            if (UserDefLastSettings.Count > ExportIPCFunctionalSectionSettings.IndexOf(_sectionsetting))
                            {
                                _sectionsetting["IsEnable"] = UserDefLastSettings[ExportIPCFunctionalSectionSettings.IndexOf(_sectionsetting)];
                            }
                            else
                            {
                                if (_sectionsetting.WrappedObj.CanEnable)
                                    _sectionsetting["IsEnable"] = true;
                            }
                        }

                        foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                        {
                            // Layer at index j reads entry S + j, where S is the number of
                            // sections. Example: with 6 sections and a 12-entry snapshot, layer 2
                            // reads entry 8. With a 6-entry snapshot, every layer takes the else
                            // branch and is turned on when CanEnable allows it.
                            if (UserDefLastSettings.Count > ExportIPCFunctionalSectionSettings.Count + ExportIPCFunctionalLayerSettings.IndexOf(_layersetting))
                            {
                                _layersetting["IsEnable"] = UserDefLastSettings[ExportIPCFunctionalSectionSettings.Count + ExportIPCFunctionalLayerSettings.IndexOf(_layersetting)];
                            }
                            else
                            {
                                if (_layersetting.WrappedObj.CanEnable)
                                    _layersetting["IsEnable"] = true;
                            }
                        }
                    }
                    break;
                // Design presets. A level outside 1 to 3 matches no case, so no flag changes.
                case IPCFunctionalModeType.BitType.DESIGN:
                    {
                        switch (FunctionalLevel)
                        {
                            // Design level 1: sections BOM, CompPack, CompDesc and NetList on,
                            // Stackup and LandPatterns off; of the layers only Doc is on.
                            case 1:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    // Layer half of design level 1: SPMS, Drill, OutCopperLayers,
                                    // InnerLayers and MiscImgLayers are turned off, Doc on.
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                    }
                                }
                                break;
                            // Design level 2: all six named sections on; layers Doc and
                            // MiscImgLayers on, SPMS, Drill, OutCopperLayers and InnerLayers off.
                            case 2:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                            // Design level 3: sections Stackup and BOM off, the other four on; all
                            // six named layers on.
                            case 3:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Fabrication presets, again keyed on FunctionalLevel 1 to 3; any other level
                // leaves the flags as they are.
                case IPCFunctionalModeType.BitType.FABRICATION:
                    {
                        switch (FunctionalLevel)
                        {
                            // Fabrication level 1: of the sections only BOM is on; layers SPMS,
                            // Drill, Doc, OutCopperLayers and InnerLayers on, MiscImgLayers off.
                            case 1:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                    }
                                }
                                break;
                            // Fabrication level 2: sections BOM and NetList on, the other four
                            // off; all six named layers on.
                            case 2:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                            // Fabrication level 3: sections BOM, CompPack, LandPatterns and
                            // NetList on, Stackup and CompDesc off; all six named layers on.
                            case 3:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Assembly presets. Levels 2 and 3 share a single table.
                case IPCFunctionalModeType.BitType.ASSEMBLY:
                    {
                        switch (FunctionalLevel)
                        {
                            // Assembly level 1: sections BOM, CompPack and CompDesc on, Stackup,
                            // LandPatterns and NetList off; layers SPMS, Drill, Doc and
                            // OutCopperLayers on, InnerLayers and MiscImgLayers off.
                            case 1:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                    }
                                }
                                break;
                            // Both level 2 and level 3 land here: every named section except
                            // Stackup is on, and all six named layers are on.
                            case 2:
                            case 3:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // Test presets for levels 1 to 3.
                case IPCFunctionalModeType.BitType.TEST:
                    {
                        switch (FunctionalLevel)
                        {
                            // Test level 1: of the sections only NetList is on; layers SPMS,
                            // Drill, Doc and OutCopperLayers on, InnerLayers and MiscImgLayers
                            // off.
                            case 1:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                    }
                                }
                                break;
                            // Test level 2: sections BOM, CompPack, LandPatterns and CompDesc on,
                            // Stackup and NetList off; all named layers on except InnerLayers.
                            case 2:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = false;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                            // Test level 3: every named section except Stackup on, all six named
                            // layers on; this matches the assembly table for levels 2 and 3.
                            case 3:
                                {
                                    foreach (var _sectionsetting in ExportIPCFunctionalSectionSettings)
                                    {
                                        if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.Stackup.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = false;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.BOM.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompPack.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.LandPatterns.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.CompDesc.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                        else if (_sectionsetting.WrappedObj.Name.Equals(IPCFunctionType.NetList.ToDescription()))
                                        {
                                            _sectionsetting["IsEnable"] = true;
                                        }
                                    }
                                    foreach (var _layersetting in ExportIPCFunctionalLayerSettings)
                                    {
                                        if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.SPMS.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Drill.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.Doc.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.OutCopperLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.InnerLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                        else if (_layersetting.WrappedObj.Name.Equals(IPCFunctionType.MiscImgLayers.ToDescription()))
                                        {
                                            _layersetting["IsEnable"] = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// 圧縮する/しないのモード
        /// </summary>
        private bool isCompressZip;
        /// <summary>
        /// Raises "IsCompressZip" only when the value actually changes; ReadConfig bypasses this
        /// setter by writing the field.
        /// </summary>
        public bool IsCompressZip
        {
            get { return isCompressZip; }
            set { if (value == isCompressZip) { return; } isCompressZip = value; OnPropertyChanged("IsCompressZip"); }
        }

        /// <summary>
        /// Holds the same name string that the setter passes to OnPropertyChanged.
        /// </summary>
        public const string IsCompressZipProperty = "IsCompressZip";

        /// <summary>
        ///  IPC
        /// </summary>
        /// <summary>
        /// 機能モード
        /// </summary>
        private IPCFunctionalModeType functionalmode;
        /// <summary>
        /// Setting an equal value returns early, so UpdateConfig runs only on a real mode change.
        /// This setter raises no PropertyChanged.
        /// </summary>
        public IPCFunctionalModeType FunctionalMode
        {
            get { return functionalmode; }
            set
            {
                if (value == functionalmode)
                {
                    return; 
                }
                // UpdateConfig must run before the field is assigned, so that inside it
                // FunctionalMode still reports the mode being left and the user-defined snapshot
                // is taken at the right moment.
                UpdateConfig(value);
                functionalmode = value;
            }
        }

        public const string FunctionalModeProperty = "FunctionalMode";

        /// <summary>
        /// 機能レベル 
        /// </summary>
        private int functionallevel;
        /// <summary>
        /// The field is assigned before UpdateConfig so the level switches read the new level. The
        /// mode passed is the stored field, so for a user-defined mode this saves and then restores
        /// the current flags.
        /// </summary>
        public int FunctionalLevel
        {
            get { return functionallevel; }
            set { if (value == functionallevel) { return; } functionallevel = value; UpdateConfig(functionalmode); }
        }
        public const string FunctionalLevelProperty = "FunctionalLevel";

        /// <summary>
        /// IPC－Netlistの許可
        /// </summary>
        private bool isListEnable;
        /// <summary>
        /// Raises "IsListEnable" only on change. UpdateConfig and Initialize set it to true for
        /// user-defined mode and false otherwise.
        /// </summary>
        public bool IsListEnable
        {
            get { return isListEnable; }
            set { if (value == isListEnable) { return; } isListEnable = value; OnPropertyChanged("IsListEnable"); ; }
        }
        public const string IsListEnableProperty = "IsListEnable";
        /// <summary>
        /// Builds a new IPCSetting from the scalar state only. The mode is stored as its
        /// description string and converted back by ReadConfig through ToIPCFunctionalMode. Every
        /// list on the result is cleared, so it carries no layer, section or layer-function entries
        /// whatever the IPCSetting constructor puts there.
        /// </summary>
        internal IPCSetting GetConfig()
        {
            IPCSetting introconfig = new IPCSetting();

            // Cleared so that SetConfig's AddRange copies nothing from this object; the real
            // entries are filled in later by the Set calls.
            introconfig.ExportLayerSettings.Clear();
            //親機能
            introconfig.FunctionalMode = this.functionalmode.ToDescription();

            // IPC
            introconfig.FunctionalLevel = this.functionallevel;
            introconfig.ExportFunctionalSectionSettings.Clear();
            introconfig.ExportFunctionalLayerSettings.Clear();

            // Read from the field, which matches the property because the setter only stores
            // values.
            introconfig.IsCompressZip = this.isCompressZip;

            return introconfig;
        }

        /// <summary>
        /// Loads a setting without triggering presets: mode and level go straight into their
        /// fields. Wrappers are added to the existing collections without clearing them, so calling
        /// this again keeps the earlier wrappers and adds new ones for the new lists.
        /// </summary>
        internal void ReadConfig(IPCSetting config)
        {
            // The export layer list goes to the embedded control, which owns that part of the
            // state.
            ctlIPCExportLayer.Read(config.ExportLayerSettings);

            // Converts the description string written by GetConfig back into the mode value.
            this.functionalmode = config.FunctionalMode.ToIPCFunctionalMode();
            // IPC
            this.functionallevel = config.FunctionalLevel;

            foreach (var _sectionsetting in config.ExportFunctionalSectionSettings)
            {
                // Each section entry gets the "Layer" relay through CreateWrapper and the
                // "Function" relay on the next line.
                var wrapper = CreateWrapper(_sectionsetting);
                wrapper.PropertyChanged += w_PropertyChanged;
                ExportIPCFunctionalSectionSettings.Add(wrapper);
            }

            foreach (var _layersetting in config.ExportFunctionalLayerSettings)
            {
                // Layer entries get the same two subscriptions as section entries.
                var wrapper = CreateWrapper(_layersetting);
                wrapper.PropertyChanged += w_PropertyChanged;
                ExportIPCFunctionalLayerSettings.Add(wrapper);
            }

            // Assigned through the field, so no IsCompressZip notification is raised while
            // loading.
            this.isCompressZip = config.IsCompressZip;
        }

        /// <summary>
        /// Writes the panel state into config in place. The scalar values come from GetConfig. Each
        /// list is emptied, because GetConfig's lists are empty, and then refilled by the embedded
        /// layer control's Set and by this control's Set, in that order. Because the lists start
        /// empty, Set's Contains checks never match, and each list ends up holding the wrapped
        /// objects in collection order.
        /// </summary>
        internal void SetConfig(IPCSetting config)
        {
            IPCSetting nowconfig = GetConfig();

            config.IsCompressZip = nowconfig.IsCompressZip;

            config.FunctionalMode = nowconfig.FunctionalMode;
            config.FunctionalLevel = nowconfig.FunctionalLevel;

            // After Clear, AddRange copies the empty list GetConfig built, so ExportLayerSettings
            // is empty until ctlIPCExportLayer.Set fills it.
            config.ExportLayerSettings.Clear();
            config.ExportLayerSettings.AddRange(nowconfig.ExportLayerSettings);

            config.ExportFunctionalSectionSettings.Clear();
            config.ExportFunctionalSectionSettings.AddRange(nowconfig.ExportFunctionalSectionSettings);

            config.ExportFunctionalLayerSettings.Clear();
            config.ExportFunctionalLayerSettings.AddRange(nowconfig.ExportFunctionalLayerSettings);

            // Must come after the clearing above, since filling first and clearing afterwards
            // would leave config without entries.
            ctlIPCExportLayer.Set(config.ExportLayerSettings);
            // Fills the section and layer-function lists from the wrappers, calling DoFix on each
            // wrapper first.
            Set(config.ExportFunctionalSectionSettings, config.ExportFunctionalLayerSettings);

        }

        #region SettingPanelInterface メンバー

        public bool SaveFile(string filePath)
        {
            // The state written to the file is what GetConfig returns: mode description, level and
            // compression flag, with the lists it cleared.
            var config = GetConfig();
            var serializer = new XmlSerializer<IPCSetting>(filePath) { State = config };
            // Returns whatever the serializer reports for the write; this method adds no handling
            // of its own.
            return serializer.DoSerialize();
        }

        public bool ReadFile(string filePath)
        {
            // Nothing is changed when deserialization fails; the method just returns false.
            var serializer = new XmlSerializer<IPCSetting>(filePath);
            if (serializer.DoDeserialize())
            {
                // Goes through ReadConfig, so presets do not run and new wrappers are added to the
                // current collections.
                ReadConfig(serializer.State);
                // Raised after the load so listeners can pick up values that ReadConfig set
                // through fields without notifying.
                OnPropertyChanged("Read");
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SaveDefault()
        {
            return true;
        }

        public bool ReadDefault()
        {
            return true;
        }

        public bool DoFix()
        {
            // Always returns true once SetConfig finishes; it relies on Initialize having set
            // Setting.
            SetConfig(Setting);
            return true;
        }

        public void Dispose()
        {
            QuickCheckBox.Dispose("IsCompressZip");
            QuickCheckBox.Dispose("txtIsListEnable");
        }

        #endregion

        /// <summary>
        /// 発生させたいアクションをイベントに登録
        /// </summary>
        /// <param name="info"></param>
        protected virtual void OnPropertyChanged(string info)
        {
            // Raises the event only when at least one handler is attached; with none, the call
            // does nothing.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
