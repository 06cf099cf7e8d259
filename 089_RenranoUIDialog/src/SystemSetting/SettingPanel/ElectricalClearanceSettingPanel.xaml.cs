/*
 * Provides the electrical clearance page of the design rule settings dialog: class assigns,
 * class-to-class pairs with per-area columns, and a clearance matrix per layer. The constructor
 * wires the child controls to the view model, builds the matrix, and registers the routed commands
 * and change listeners. The view model's property changes decide the data flow. Some changes write
 * the matrix and the non-electric value into the selected layer's setting (_fix_to_setting), and
 * one reads them back (_read_from_setting). DoOK writes the current layer once more and then
 * replaces the rule lists in the PCB environment with the view model's lists.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class ElectricalClearanceSettingPanel : AbstractDRSettingPanel, IPanelRelatedNet
    {
        #region プロパティ

        private Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ElectricalClearanceViewModel viewModel;
        public Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.ElectricalClearanceViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            private set
            {
                viewModel = value;
            }
        }

        /// <summary>
        /// The backing field is static, so every instance of this panel reads and writes one shared
        /// index.
        /// </summary>
        private static int selectedIndex;
        public int SelectedIndex
        {
            get
            {
                return selectedIndex;
            }
            set
            {
                selectedIndex = value;
            }
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Electrical_Clearance);
            }
        }

        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }

        /// <summary>
        /// A new list is built on each call, so a caller that changes the returned list does not
        /// affect later calls or other callers.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>
            {
                StringTable.GetString(196001)
            };
            }
        }

        #endregion


        #region メニュー

        private RoutedUICommand addPairCommand;
        private RoutedUICommand deletePairCommand;
        private RoutedCommand addAreaToDifferentClassesCommand;
        private RoutedCommand removeAreaToDifferentClassesCommand;

        public RoutedUICommand AddPairCommand
        {
            get
            {
                return addPairCommand;
            }
            set
            {
                addPairCommand = value;
            }
        }

        public RoutedUICommand DeletePairCommand
        {
            get
            {
                return deletePairCommand;
            }
            set
            {
                deletePairCommand = value;
            }
        }

        public RoutedCommand AddAreaToDifferentClassesCommand
        {
            get
            {
                return addAreaToDifferentClassesCommand;
            }
            set
            {
                addAreaToDifferentClassesCommand = value;
            }
        }

        public RoutedCommand RemoveAreaToDifferentClassesCommand
        {
            get
            {
                return removeAreaToDifferentClassesCommand;
            }
            set
            {
                removeAreaToDifferentClassesCommand = value;
            }
        }

        /// <summary>
        /// Caches the column built for each area name, so RecalcColumn can reuse a column instead
        /// of rebuilding its cell template.
        /// </summary>
        private readonly Dictionary<string, GridViewColumn> areaColumns = new Dictionary<string, GridViewColumn>();


        /// <summary>
        /// The picker is offered only when at least two assigns exist, because a pair needs two
        /// class names. A pair that already exists in either order is rejected: picking (B, A) when
        /// (A, B) is stored returns with no change and no notification. A cancelled dialog skips
        /// the add but still raises the notification.
        /// </summary>
        private void _do_add_pair()
        {
            List<string> list = new List<string>();
            foreach (DRCSettingAssign item in ViewModel.Assigns)
            {
                list.Add(item.ClassName);
            }

            if (list.Count <= 1)
            {
                return;
            }

            var selectClassToClassDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectClassToClassDialog(list);
            if (selectClassToClassDialog.ShowDialog().GetValueOrDefault())
            {
                string class_ = selectClassToClassDialog.Class1;
                string class2_ = selectClassToClassDialog.Class2;
                foreach (ElectricalClearanceRuleDifferentClassAssign item2 in ViewModel.DifferentClassAssigns)
                {
                    if (class_ == item2.ClassName1 && class2_ == item2.ClassName2 || class_ == item2.ClassName2 && class2_ == item2.ClassName1)
                    {
                        return;
                    }
                }

                ElectricalClearanceRuleDifferentClassAssign electricalClearanceRuleDifferentClassAssign = new ElectricalClearanceRuleDifferentClassAssign
                {
                    ClassName1 = class_,
                    ClassName2 = class2_
                };
                ViewModel.DifferentClassAssigns.Add(electricalClearanceRuleDifferentClassAssign);
                // The new pair was appended at the end, so selecting the last row selects it.
                ctlDifferentClassAssign.SelectedIndex = ctlDifferentClassAssign.Items.Count - 1;
            }

            OnPropertyChanged(StringTable.GetString(196058));
        }


        /// <summary>
        /// Removes every selected pair, then lets the utility choose a new selection from the old
        /// index and the reduced item count.
        /// </summary>
        private void _do_delete_pair()
        {
            IList selectedItems = ctlDifferentClassAssign.SelectedItems;
            if (selectedItems == null || ctlDifferentClassAssign.SelectedItems.Count == 0)
            {
                return;
            }

            int selectedIndex = ctlDifferentClassAssign.SelectedIndex;
            // The selection is copied into an array first, because removing items from the source
            // changes SelectedItems while it is being read.
            ElectricalClearanceRuleDifferentClassAssign[] array = ctlDifferentClassAssign.SelectedItems.OfType<ElectricalClearanceRuleDifferentClassAssign>().ToArray();
            ElectricalClearanceRuleDifferentClassAssign[] array2 = array;
            foreach (ElectricalClearanceRuleDifferentClassAssign value in array2)
            {
                ViewModel.DifferentClassAssigns.Remove(value);
            }

            ctlDifferentClassAssign.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, ctlDifferentClassAssign.Items.Count);

            OnPropertyChanged(StringTable.GetString(196065));
        }


        /// <summary>
        /// The command is enabled once one class exists, but _do_add_pair separately returns early
        /// when there are fewer than two assigns.
        /// </summary>
        private void _on_can_execute_add_pair(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ViewModel.Classes.Count >= 1;
        }


        private void _on_can_execute_delete_pair(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlDifferentClassAssign.SelectedItem != null;
        }


        /// <summary>
        /// Collects the shared area names of all design rule areas and drops the empty string. It
        /// then offers only the names not yet used by the pairs. For example, areas named {A, B,
        /// ""} with A already used offer just B. Each chosen name adds one area setting with the
        /// same setting name to every existing pair.
        /// </summary>
        private void _on_add_area_to_different_classes(object sender, ExecutedRoutedEventArgs args)
        {
            HashSet<string> source = new HashSet<string>();
            foreach (int designRuleAreaID in _pcb.DataManager.Objects.DesignRuleAreaIDs)
            {
                source.Add(_pcb.DataManager.Objects[designRuleAreaID].SharedAreaName.ToStringOrEmpty());
            }

            source.Remove(string.Empty);
            HashSet<string> diffAreaNames = ViewModel.GetDiffAreaNames();
            ListDialog listDialog = new ListDialog(source.Except(diffAreaNames));
            if (listDialog.ShowDialog().GetValueOrDefault())
            {
                foreach (string selected in listDialog.Selecteds)
                {
                    foreach (ElectricalClearanceRuleDifferentClassAssign item in ViewModel.DifferentClassAssigns)
                    {
                        item.AreaSettings.AreaSetting.Add(new AreaSettingsAreaSetting
                        {
                            AreaName = selected,
                            SettingName = StringTable.GetString(195588)
                        });
                    }
                }

                // The area columns are rebuilt so that the grid shows a column for each newly
                // added name.
                RecalcColumn();
                OnPropertyChanged(StringTable.GetString(195607));
            }
        }


        /// <summary>
        /// Only names already used by the pairs are offered. For each chosen name, the first
        /// matching area setting is removed from each pair.
        /// </summary>
        private void _on_remove_area_to_different_classes(object sender, ExecutedRoutedEventArgs args)
        {
            ListDialog listDialog = new ListDialog((IEnumerable<string>)ViewModel.GetDiffAreaNames());
            if (listDialog.ShowDialog().GetValueOrDefault())
            {
                foreach (string selected in listDialog.Selecteds)
                {
                    foreach (ElectricalClearanceRuleDifferentClassAssign item in ViewModel.DifferentClassAssigns)
                    {
                        foreach (AreaSettingsAreaSetting item2 in item.AreaSettings.AreaSetting)
                        {
                            if (item2.AreaName == selected)
                            {
                                item.AreaSettings.AreaSetting.Remove(item2);
                                // The break ends the enumeration right after the removal, so the
                                // loop never continues over the changed collection and drops at
                                // most one entry per pair.
                                break;
                            }
                        }
                    }
                }

                RecalcColumn();
                OnPropertyChanged(StringTable.GetString(195630));
            }
        }

        #endregion


        #region インポートエクスポート

        /// <summary>
        /// CanExecute is set only when a view model exists; otherwise it keeps its default of
        /// false.
        /// </summary>
        private void _commandbinding_can_import(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ViewModel != null)
            {
                e.CanExecute = true;
            }
        }


        private void _commandbinding_do_import(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // A null result leaves the matrix unchanged and shows no message.
                DrcClearanceModel drcClearanceModel = new ModelImporter<DrcClearanceModel>(FileDialog.CreateOpenDrcSettingPcbClearanceFileDialog).Import();
                if (drcClearanceModel != null)
                {
                    foreach (LayerSettingClearance clearance in drcClearanceModel.Clearances)
                    {
                        // Imported cells go into the matrix only, with the last argument false.
                        // They reach the stored layer setting when _fix_to_setting runs later.
                        ctlMatrix.SetValue(clearance.ObjectType1, clearance.ObjectType2, clearance.Clearance, false);
                    }

                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successfully_completed_importing), MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception value)
            {
                ExceptionTool.Trap_ShowMessage(value);
            }
        }


        private void _commandbinding_can_export(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ViewModel != null)
            {
                e.CanExecute = true;
            }
        }


        /// <summary>
        /// The object pairs come from the first layer setting, but each value is read from the
        /// matrix, so unsaved edits are exported. Pairs whose matrix cell has no value are left
        /// out. Any exception is caught and shown as a message.
        /// </summary>
        private void _commandbinding_do_export(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                DrcClearanceModel drcClearanceModel = new DrcClearanceModel();
                var clearances = (ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting.FirstOrDefault()?.Clearance;
                foreach (ElectricalClearanceSettingLayerSettingClearance item in clearances)
                {
                    string object_ = item.Object1;
                    string object_2 = item.Object2;
                    long? value = ctlMatrix.GetValue(object_, object_2);
                    if (value.HasValue)
                    {
                        drcClearanceModel.Clearances.Add(new LayerSettingClearance(object_, object_2, value.Value));
                    }
                }

                // The success message appears only when the exporter reports true.
                if (new ModelExporter<DrcClearanceModel>(FileDialog.CreateSaveDrcSettingPcbClearanceFileDialog).Export(drcClearanceModel))
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Successfully_completed_exporting), MessageDialog_CaptionType.Information);
                }
            }
            catch (Exception value2)
            {
                ExceptionTool.Trap_ShowMessage(value2);
            }
        }

        #endregion

        /// <summary>
        /// Switches to the third tab (index 2) and selects the setting that the view model returns
        /// for the given net name.
        /// </summary>
        public void SetNetName(string net_name)
        {
            ctlTab.SelectedIndex = 2;
            ctlEditSetting.ctlSettingList.SelectedItem = ViewModel.GetSetting(net_name);
        }

        public ElectricalClearanceSettingPanel(IPCBDataCore pcb, NetClassRuleCommonViewModel view)
            : base(pcb)
        {
            InitializeComponent();
            // The same object serves as the base class's NetClassViewModel and this panel's
            // ViewModel. _initialize and _add_eventlisner both read ViewModel, so it must be set
            // before them.
            NetClassViewModel = ViewModel = view as ElectricalClearanceViewModel;
            _initialize();
            _add_eventlisner();
            // DataContext is set last, after the command properties have values. Those properties
            // raise no change notification, so bindings must read them after they are filled.
            DataContext = this;
        }

        private void _initialize()
        {
            ctlEditSetting.Initalize(ViewModel);
            ctlStratifiedSetting.Initalize(_pcb.Environment, ViewModel);

            // Rows list ten object types and columns nine; Board appears only as a row. The third
            // argument lists two type pairs, SMD with NoneLandVia and TestLand_SMD with
            // NoneLandVia, handed to the matrix as given.
            ctlMatrix.Initalize(new object[10]
            {
            PCBElectricalClearanceType.Route,
            PCBElectricalClearanceType.Via,
            PCBElectricalClearanceType.Pad,
            PCBElectricalClearanceType.SMD,
            PCBElectricalClearanceType.TestLand_Through,
            PCBElectricalClearanceType.TestLand_SMD,
            PCBElectricalClearanceType.Copper,
            PCBElectricalClearanceType.Drill,
            PCBElectricalClearanceType.NoneLandVia,
            PCBElectricalClearanceType.Board
            }.ToList(), new object[9]
            {
            PCBElectricalClearanceType.Route,
            PCBElectricalClearanceType.Via,
            PCBElectricalClearanceType.Pad,
            PCBElectricalClearanceType.SMD,
            PCBElectricalClearanceType.TestLand_Through,
            PCBElectricalClearanceType.TestLand_SMD,
            PCBElectricalClearanceType.Copper,
            PCBElectricalClearanceType.Drill,
            PCBElectricalClearanceType.NoneLandVia
            }.ToList(), new Pair<object, object>[2]
            {
            new Pair<object, object>(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.NoneLandVia),
            new Pair<object, object>(PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.NoneLandVia)
            }.ToList());
            // Builds the area columns once at start-up from the area names the pairs already use.
            RecalcColumn(ctlSameClassGridView);
        }

        private void _add_eventlisner()
        {
            // The add and delete commands have CanExecute handlers. The two area commands have
            // none, so they get no CanExecute checks from this panel.
            AddPairCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Add), StringTable.GetString(196345), typeof(ElectricalClearanceSettingPanel));
            CommandBindings.Add(new CommandBinding(AddPairCommand, delegate
            {
                _do_add_pair();
            }, _on_can_execute_add_pair));
            DeletePairCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Delete), StringTable.GetString(196337), typeof(ElectricalClearanceSettingPanel));
            CommandBindings.Add(new CommandBinding(DeletePairCommand, delegate
            {
                _do_delete_pair();
            }, _on_can_execute_delete_pair));
            AddAreaToDifferentClassesCommand = new RoutedCommand(StringTable.GetString(195844), typeof(ElectricalClearanceSettingPanel));
            CommandBindings.Add(new CommandBinding(AddAreaToDifferentClassesCommand, _on_add_area_to_different_classes));
            RemoveAreaToDifferentClassesCommand = new RoutedCommand(StringTable.GetString(195882), typeof(ElectricalClearanceSettingPanel));
            CommandBindings.Add(new CommandBinding(RemoveAreaToDifferentClassesCommand, _on_remove_area_to_different_classes));
            // All three child controls share one handler that forwards their change notifications
            // as this panel's own.
            ctlEditSetting.PropertyChanged += _ctl_edit_net_class_property_changed;
            ctlMatrix.PropertyChanged += _ctl_edit_net_class_property_changed;
            ctlStratifiedSetting.PropertyChanged += _ctl_edit_net_class_property_changed;
            ctlNoneElectric.ValueChanged += _ctl_none_electric_value_changed;
            ViewModel.PropertyChanged += _view_model_property_changed;
            ctlDifferentClassAssign.KeyDown += _ctl_different_class_assign_keydown;
        }

        private void _ctl_different_class_assign_keydown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                // The command is sent with this panel as the target, so the CommandBinding
                // registered above handles it.
                DeletePairCommand.Execute(null, this);
            }
        }

        private void _ctl_none_electric_value_changed(object sender, RoutedPropertyChangedEventArgs<decimal> e)
        {
            OnPropertyChanged(StringTable.GetString(195919));
        }

        /// <summary>
        /// Forwards a child control's property change under the same name, except for one name that
        /// is not passed on.
        /// </summary>
        private void _ctl_edit_net_class_property_changed(object sender, PropertyChangedEventArgs e)
        {
            if (!(e.PropertyName == StringTable.GetString(195913)))
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// Two property names write the controls into the setting, and one reads the setting into
        /// the controls. Two more names are swallowed, and every other name is forwarded unchanged.
        /// </summary>
        private void _view_model_property_changed(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            if (propertyName == StringTable.GetString(195924))
            {
                _fix_to_setting();
            }
            else if (propertyName == StringTable.GetString(195939))
            {
                _fix_to_setting();
            }
            else if (propertyName == StringTable.GetString(195980))
            {
                _read_from_setting();
            }
            else if (propertyName != StringTable.GetString(195999) && propertyName != StringTable.GetString(196013))
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// コントローラ（ビューモデル）の現在の値をコントロールの派生ビューモデルの値に反映する
        /// </summary>
        private void _fix_to_setting()
        {
            // Only the layer setting whose Layer equals SelecedLayerNo is updated; the break stops
            // after the first match. Matrix cells with no value leave the stored clearance as it
            // was.
            Renrano.Data.PCB.AbstractRuleSetting targetClass = ViewModel.TargetClass;
            if (targetClass != null)
            {
                int selecedLayerNo = ViewModel.SelecedLayerNo;
                foreach (Renrano.Data.PCB.ElectricalClearanceSettingLayerSetting item in (ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting)
                {
                    if (selecedLayerNo != item.Layer)
                    {
                        continue;
                    }

                    foreach (Renrano.Data.PCB.ElectricalClearanceSettingLayerSettingClearance item2 in item.Clearance)
                    {
                        long? value = ctlMatrix.GetValue(item2.Object1, item2.Object2);
                        if (value.HasValue)
                        {
                            item2.Value = value.Value;
                        }
                    }

                    // The decimal control value is cast to long, which drops any fraction: 12.7 is
                    // stored as 12.
                    item.NoneElectricObjectClearance = (long)ctlNoneElectric.Value;
                    break;
                }
            }
        }


        /// <summary>
        /// 派生ビューモデルの値をコントローラ（ビューモデル）の現在の値に反映する
        /// </summary>
        private void _read_from_setting()
        {
            // Fills the matrix and the non-electric control from the layer setting that matches
            // SelecedLayerNo. When no layer matches, the controls keep their previous values.
            if (ViewModel.TargetClass != null)
            {
                int selecedLayerNo = ViewModel.SelecedLayerNo;
                // The updates run inside the section returned by
                // CreateSection_NoneRaisePropertyChanged. The using block disposes that section at
                // the end, even when an exception is thrown.
                using (CreateSection_NoneRaisePropertyChanged())
                {
                    foreach (ElectricalClearanceSettingLayerSetting item in (ViewModel.TargetClass as ElectricalClearanceSetting).LayerSetting)
                    {
                        if (((AbstractStratifiedSetting)item).Layer != selecedLayerNo)
                        {
                            continue;
                        }

                        foreach (ElectricalClearanceSettingLayerSettingClearance item2 in item.Clearance)
                        {
                            ctlMatrix.SetValue(item2.Object1, item2.Object2, item2.Value, true);
                        }

                       ctlNoneElectric.Value = (decimal)item.NoneElectricObjectClearance;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Every cached area column is first removed from the grid. Columns are then added again in
        /// the order of the current area names, reusing cached ones and building new ones. Cache
        /// entries for names no longer in use are dropped. For example, with cached {A, B} and
        /// names {B, C}: A and B are removed, B is reused, C is built, and A leaves the cache.
        /// </summary>
        protected override void RecalcColumn(GridView grid_view)
        {
            base.RecalcColumn(grid_view);

            foreach (GridViewColumn value2 in areaColumns.Values)
            {
                ctlDifferentClassGridView.Columns.Remove(value2);
            }

            HashSet<string> diffAreaNames = ViewModel.GetDiffAreaNames();
            foreach (string item in diffAreaNames)
            {
                GridViewColumn gridViewColumn = null;
                if (areaColumns.ContainsKey(item))
                {
                    gridViewColumn = areaColumns[item];
                }
                else
                {
                    gridViewColumn = new GridViewColumn
                    {
                        Header = item,
                        Width = 130.0
                    };
                    DataTemplate dataTemplate = new DataTemplate();
                    FrameworkElementFactory frameworkElementFactory = new FrameworkElementFactory(typeof(ComboBox));
                    // The combo box takes its items from the enclosing settings panel, and its
                    // IsSelected follows the row's ListViewItem.
                    frameworkElementFactory.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(StringTable.GetString(195625))
                    {
                        RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(AbstractDRSettingPanel), 1)
                    });
                    frameworkElementFactory.SetBinding(Selector.IsSelectedProperty, new Binding(StringTable.GetString(195656))
                    {
                        RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1)
                    });
                    // The selected value is bound two-way through a path built from the area name.
                    // The binding updates on every change, so a choice is written to the pair at
                    // once.
                    frameworkElementFactory.SetBinding(Selector.SelectedValueProperty, new Binding(StringTable.GetString(195679).F(string.Concat(IEnumerable_.Formats(item, StringTable.GetString(195693)).ToArray())))
                    {
                        Mode = BindingMode.TwoWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                    });
                    frameworkElementFactory.SetValue(FrameworkElement.StyleProperty, Application.Current.TryFindResource(StringTable.GetString(195686)));
                    frameworkElementFactory.SetValue(GridViewSortHelper.SortKeyProperty, StringTable.GetString(195697));
                    dataTemplate.VisualTree = frameworkElementFactory;
                    gridViewColumn.CellTemplate = dataTemplate;
                }

                ctlDifferentClassGridView.Columns.Add(gridViewColumn);
                areaColumns[item] = gridViewColumn;
            }

            // Keys are copied into an array before removal, because the dictionary cannot change
            // while its Keys are being enumerated.
            string[] array = areaColumns.Keys.Except(diffAreaNames).ToArray();
            foreach (string key in array)
            {
                areaColumns.Remove(key);
            }
        }


        /// <summary>
        /// _fix_to_setting runs first so the latest matrix and non-electric edits reach the
        /// selected layer before the lists are copied. Each environment list is cleared and
        /// refilled, so the view model's lists replace it instead of merging with it. The result is
        /// whatever SaveDefault returns.
        /// </summary>
        public override bool DoOK()
        {
            _fix_to_setting();
            _pcb.Environment.DesignRule.ElectricClearance.Assign.Clear();
            _pcb.Environment.DesignRule.ElectricClearance.Assign.AddRange(ViewModel.Assigns);
            _pcb.Environment.DesignRule.ElectricClearance.DifferentClassAssign.Clear();
            _pcb.Environment.DesignRule.ElectricClearance.DifferentClassAssign.AddRange(ViewModel.DifferentClassAssigns);
            _pcb.Environment.DesignRule.ElectricClearance.Class.Clear();
            _pcb.Environment.DesignRule.ElectricClearance.Class.AddRange(ViewModel.Classes);
            _pcb.Environment.DesignRule.ElectricClearance.Setting.Clear();
            foreach (AbstractRuleSetting setting in ViewModel.Settings)
            {
                _pcb.Environment.DesignRule.ElectricClearance.Setting.Add(setting as ElectricalClearanceSetting);
            }

            return SaveDefault();
        }
    }
}
