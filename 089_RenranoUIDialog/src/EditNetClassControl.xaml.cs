/*
 * Edits which nets belong to which net class. There is a list of classes, a list of the nets in
 * the selected class, and a list of all nets. Update loads the nets and the view model's classes,
 * can put a default class first, picks a class, and _set_target_net_class fills both net lists.
 * Each net-list entry is a NotifyPair: Type2 marks a net no class holds, and Type3 marks a net
 * passed in as selected. The add, delete and move commands change NetSetting and
 * _view_model.Classes together, and net adds and removals write into the target class's NetNames.
 * The filter boxes put a SearchEngine filter on each list's default collection view.
 */
#region

using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using static System.LM;
using Math = Renrano.Utility.Math;

#endregion

namespace Renrano.UI.Dialog;

public partial class EditNetClassControl : INotifyPropertyChanged
{
    #region Constructor

    public EditNetClassControl()
    {
        InitializeComponent();

        // The collections must exist before the bindings and handlers below can use them. At first
        // they are empty until Update fills them.
        NetSetting = new ObservableCollection<NetClass>();
        ContainsNetNames = new ObservableCollection<NotifyPair<string, bool, bool>>();
        DefaultNetNames = new ObservableCollection<NotifyPair<string, bool, bool>>();

        _add_eventlisner();

        // Each sort helper is attached to its GridView list so that column sorting works on that
        // list.
        _contains_net_name_list_sort_helper = new GridViewSortHelper(ctlContainsNetNameList);
        _contains_net_name_list_sort_helper.AutoRegistHandler();
        _default_net_name_list_sort_helper = new GridViewSortHelper(ctlDefaultNetNameList);
        _default_net_name_list_sort_helper.AutoRegistHandler();

        // Both boxes start as "", which equals the stored previous filter texts, so no filter is
        // applied until the text changes.
        ctlContainsNetFilter.Text = "";
        ctlDefaultNetFilter.Text = "";

        // XAML bindings resolve against this control, for example ContainsNetNames,
        // DefaultNetNames and the commands.
        DataContext = this;
    }

    #endregion

    #region Commands

    /// <summary>
    /// Creates the routed commands, binds them to their handlers and can-execute checks, and wires
    /// the mouse, selection and key events of the lists and filter boxes.
    /// </summary>
    private void _add_eventlisner()
    {
        AddNetNameCommand = new RoutedCommand("Add net name", typeof(EditNetClassControl));
        DeleteNetNameCommand = new RoutedUICommand(GetResource(Menus.Delete), "Delete net name",
            typeof(EditNetClassControl));

        AddParameterCommand = new RoutedUICommand(GetResource(Menus.New), "Add parameter",
            typeof(EditNetClassControl));
        DeleteParameterCommand = new RoutedUICommand(GetResource(Menus.Delete), "Delete parameter",
            typeof(EditNetClassControl));
        RenameParameterCommand = new RoutedUICommand(GetResource(Menus.Rename), "Rename parameter",
            typeof(EditNetClassControl));
        MoveUpParameterCommand = new RoutedUICommand(GetResource(Menus.MoveUp), "Move up parameter",
            typeof(EditNetClassControl));
        MoveDownParameterCommand = new RoutedUICommand(GetResource(Menus.MoveDown), "Move down parameter",
            typeof(EditNetClassControl));

        CommandBindings.Add(new CommandBinding(AddNetNameCommand, (a, b) => { _do_add_net_name(); }, _on_can_execute_add_net_name));
        CommandBindings.Add(new CommandBinding(DeleteNetNameCommand, (a, b) => { _do_delete_net_name(); }, _on_can_execute_delete_net_name));

        // No can-execute handler here, so adding a class is always allowed.
        CommandBindings.Add(new CommandBinding(AddParameterCommand, (a, b) => { _do_add_parameter(); }));
        CommandBindings.Add(new CommandBinding(DeleteParameterCommand, (a, b) => { _do_delete_parameter(); }, _on_can_execute_delete_parameter));
        CommandBindings.Add(new CommandBinding(RenameParameterCommand, (a, b) => { _do_rename_parameter(); }));
        CommandBindings.Add(new CommandBinding(MoveUpParameterCommand, (a, b) => { _do_moveup_parameter(); }, _on_can_execute_moveup_parameter));
        CommandBindings.Add(new CommandBinding(MoveDownParameterCommand, (a, b) => { _do_movedown_parameter(); }, _on_can_execute_movedown_parameter));

        // A double-click moves the selected nets between lists: in the class list it removes them,
        // and in the all-nets list it adds them to the class.
        ctlContainsNetNameList.MouseDoubleClick += (a, b) => { _do_delete_net_name(); };
        ctlDefaultNetNameList.MouseDoubleClick += (a, b) => { _do_add_net_name(); };

        ctlNetClassList.SelectionChanged += _ctl_net_class_list_selection_changed;
        ctlNetClassList.KeyDown += _ctl_net_class_list_key_down;

        ctlContainsNetFilter.KeyDown += _ctl_contains_net_filter_key_down;
        ctlContainsNetFilter.LostFocus += _ctl_contains_net_filter_lost_focus;
        ctlDefaultNetFilter.KeyDown += _ctl_default_net_filter_key_down;
        ctlDefaultNetFilter.LostFocus += _ctl_default_net_filter_lost_focus;
    }

    /// <summary>
    /// A filter is applied when the box loses focus or on Enter, not on every keystroke.
    /// </summary>
    private void _ctl_default_net_filter_lost_focus(object sender, RoutedEventArgs e)
    {
        _do_default_net_filter();
    }

    private void _ctl_default_net_filter_key_down(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
            _do_default_net_filter();
    }

    private void _ctl_contains_net_filter_lost_focus(object sender, RoutedEventArgs e)
    {
        _do_contains_net_filter();
    }

    private void _ctl_contains_net_filter_key_down(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
            _do_contains_net_filter();
    }

    #endregion

    #region Event

    /// <summary>
    /// F2 starts in-place editing of the selected class name, and Delete goes through
    /// DeleteParameterCommand.
    /// </summary>
    private void _ctl_net_class_list_key_down(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            case Key.F2:
                _do_rename_parameter();
                break;
            case Key.Delete:
                DeleteParameterCommand.Execute(null, this);
                break;
        }
    }

    /// <summary>
    /// Only the class's net list is rebuilt here. DefaultNetNames keeps its entries until the next
    /// Update.
    /// </summary>
    private void _ctl_net_class_list_selection_changed(object sender, SelectionChangedEventArgs e)
    {
        _set_target_net_class_contains_net_list(ctlNetClassList.SelectedItem as NetClass);
    }

    #endregion

    #region Properties

    public ObservableCollection<NetClass> NetSetting { get; private set; }

    public ObservableCollection<NotifyPair<string, bool, bool>> ContainsNetNames
    {
        get => _contains_net_names;
        set
        {
            if (value == _contains_net_names)
                return;

            _contains_net_names = value;
            OnPropertyChanged(nameof(ContainsNetNames));
        }
    }

    /// <summary>
    /// Property-name string for ContainsNetNames, usable by code that matches PropertyChanged
    /// names.
    /// </summary>
    public const string ContainsNetNamesProperty = nameof(EditNetClassControl.ContainsNetNames);

    public ObservableCollection<NotifyPair<string, bool, bool>> DefaultNetNames
    {
        get => _default_net_names;
        set
        {
            if (value == _default_net_names)
                return;

            _default_net_names = value;
            OnPropertyChanged(nameof(DefaultNetNames));
        }
    }

    public const string DefaultNetNamesProperty = nameof(EditNetClassControl.DefaultNetNames);

    #endregion

    #region Commands

    public RoutedCommand AddNetNameCommand { get; set; }
    public RoutedCommand DeleteNetNameCommand { get; set; }

    public RoutedUICommand AddParameterCommand { get; set; }
    public RoutedUICommand DeleteParameterCommand { get; set; }
    public RoutedUICommand RenameParameterCommand { get; set; }
    public RoutedUICommand MoveUpParameterCommand { get; set; }
    public RoutedUICommand MoveDownParameterCommand { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Adds the nets selected in the all-nets list to the target class. A net already in the class
    /// list is skipped. A net held by another class (Type2 false) is moved only after a Yes to the
    /// confirmation, and is removed from every class in the view model first. A net no class holds
    /// is added directly.
    /// </summary>
    private void _do_add_net_name()
    {
        if (!(ctlNetClassList.SelectedItem is NetClass selected_class) || selected_class.Name == "(Empty)")
            return;

        var index = ctlDefaultNetNameList.SelectedIndex;

        // SelectedItems is copied first so the loop runs over a fixed set while the lists and
        // selections change.
        var default_nets = new List<NotifyPair<string, bool, bool>>();
        foreach (NotifyPair<string, bool, bool> net in ctlDefaultNetNameList.SelectedItems)
            default_nets.Add(net);

        foreach (var net in default_nets)
        {
            if (ContainsNetNames.Any(pair => pair.Type1 == net.Type1))
                continue;

            // Type2 false here means another class already holds this net.
            if (!net.Type2)
                using (NoUpdate_ViewModel.CreateSection_Change(true))
                {
                    if (MessageDialog.Show(
                            Renrano_.Message(Message.NetClass_said_it_is_the_name_of_an_existing_net__Do_you_want_to_move_to_this_net_class_)
                                .F(net.Type1), MessageDialog_CaptionType.Question,
                            MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        foreach (var cls in _view_model.Classes)
                            cls.NetNames.Remove(net.Type1);

                        net.Type2 = false;
                        _add_contains_net_name(net.Type1);
                    }
                }
            else
            {
                net.Type2 = false;
                _add_contains_net_name(net.Type1);
            }
        }

        // Restores a selection in the all-nets list from the old index and the current item count.
        ctlDefaultNetNameList.SelectedIndex = Math.Instance.GetSelectedIndex(index, ctlDefaultNetNameList.Items.Count);

        OnPropertyChanged(nameof(ContainsNetNames));
    }

    /// <summary>
    /// Adds one name both to the list shown for the class and to _target_net_class.NetNames, which
    /// requires a target class to be set. If the name was passed to Update as selected, the new row
    /// is also selected.
    /// </summary>
    private void _add_contains_net_name(string net_name)
    {
        var exist = _contains_net_name_list.Contains(net_name);

        var added_pair = new NotifyPair<string, bool, bool>(net_name, false, exist);
        ContainsNetNames.Add(added_pair);
        _target_net_class.NetNames.Add(net_name);

        if (exist)
            ctlContainsNetNameList.SelectedItems.Add(added_pair);
    }

    /// <summary>
    /// The command is enabled only when there is a target class, a selected net, and the selected
    /// class is not ProjectRule._Empty.
    /// </summary>
    private void _on_can_execute_add_net_name(object sender, CanExecuteRoutedEventArgs args)
    {
        args.CanExecute = _target_net_class != null
                          && ctlDefaultNetNameList.SelectedItem != null
                          && (ctlNetClassList.SelectedItem as NetClass).Name != ProjectRule._Empty;
    }

    /// <summary>
    /// Removes the selected nets from the target class. Each one gets its all-nets entry set back
    /// to Type2 true, meaning no class holds it. Empty names are flagged but not removed.
    /// </summary>
    private void _do_delete_net_name()
    {
        if (!(ctlNetClassList.SelectedItem is NetClass selected_class) || selected_class.Name == "(Other)")
            return;

        var index = ctlContainsNetNameList.SelectedIndex;

        // This copies the selection because removing from ContainsNetNames changes the list's
        // SelectedItems during the loop.
        var deleting_list = new List<NotifyPair<string, bool, bool>>();
        foreach (NotifyPair<string, bool, bool> net in ctlContainsNetNameList.SelectedItems)
            deleting_list.Add(net);

        foreach (var net in deleting_list)
        {
            foreach (var pair in DefaultNetNames)
                if (pair.Type1 == net.Type1)
                {
                    pair.Type2 = true;
                    break;
                }

            if (net.Type1.IsEmpty())
                continue;

            // First expects a row with this name. The name came from the selected rows of this
            // same list, so that row is there.
            var delete_target = ContainsNetNames.First(pair => pair.Type1 == net.Type1);
            ContainsNetNames.Remove(delete_target);
            _target_net_class.NetNames.Remove(net.Type1);
        }

        ctlContainsNetNameList.SelectedIndex = Math.Instance.GetSelectedIndex(index, ctlContainsNetNameList.Items.Count);

        OnPropertyChanged(nameof(ContainsNetNames));
    }

    private void _on_can_execute_delete_net_name(object sender, CanExecuteRoutedEventArgs args)
    {
        args.CanExecute = _target_net_class != null
                          && ctlContainsNetNameList.SelectedItem != null
                          && (ctlNetClassList.SelectedItem as NetClass).Name != "(Other)";
    }

    /// <summary>
    /// Creates a class with a name made unique against the current class names, starting from "Net
    /// Class". It adds the class to both collections and selects it as the last row.
    /// </summary>
    private void _do_add_parameter()
    {
        var cls = new NetClass
        {
            Name = _get_uniqe_parameter_name("Net Class")
        };

        NetSetting.Add(cls);
        _view_model.Classes.Add(cls);
        ctlNetClassList.SelectedIndex = ctlNetClassList.Items.Count - 1;
        OnPropertyChanged(nameof(NetSetting));
        ctlNetClassList.Focus();

        // Renaming is queued at Input priority so the list can create the new row's container
        // before _do_rename_parameter looks it up.
        Dispatcher.BeginInvoke((Action)(() => { _do_rename_parameter(); }), System.Windows.Threading.DispatcherPriority.Input);
    }

    /// <summary>
    /// Deletes the selected classes except the one at index 0 of NetSetting, which is never
    /// removed. Nets of a deleted class are set back to Type2 true in the all-nets list.
    /// </summary>
    private void _do_delete_parameter()
    {
        if (ctlNetClassList.SelectedItems == null)
            return;
        if (ctlNetClassList.SelectedItems.Count == 0)
            return;

        var index = ctlNetClassList.SelectedIndex;

        // ToArray takes a snapshot, because removing from NetSetting changes the list's
        // SelectedItems.
        foreach (var cls in ctlNetClassList.SelectedItems.OfType<NetClass>().ToArray())
            if (NetSetting.IndexOf(cls) > 0)
            {
                foreach (var net in cls.NetNames)
                    foreach (var pair in DefaultNetNames)
                        if (pair.Type1 == net)
                        {
                            pair.Type2 = true;
                            break;
                        }

                NetSetting.Remove(cls);
                _view_model.Classes.Remove(cls);
            }

        // Runs the view model's default-setting step after the removals.
        _view_model.SetNullToDefaultSetting();

        ctlNetClassList.SelectedIndex = Math.Instance.GetSelectedIndex(index, ctlNetClassList.Items.Count);

        OnPropertyChanged(nameof(NetSetting));
    }

    /// <summary>
    /// CanExecute stays false, its default, when nothing is selected or when any selected class is
    /// ProjectRule._Empty.
    /// </summary>
    private void _on_can_execute_delete_parameter(object sender, CanExecuteRoutedEventArgs args)
    {
        if (ctlNetClassList.SelectedItems == null)
            return;
        if (ctlNetClassList.SelectedItems.Count == 0)
            return;

        foreach (var cls in ctlNetClassList.SelectedItems.OfType<NetClass>().ToArray())
            if (cls.Name == ProjectRule._Empty)
                return;

        args.CanExecute = true;
    }

    /// <summary>
    /// Finds the EditableTextBlock inside the selected row's container and switches it to edit mode
    /// if it is editable. It does nothing when no row is selected or no such block is found.
    /// </summary>
    private void _do_rename_parameter()
    {
        var selected_item = ctlNetClassList.SelectedItem;
        if (selected_item == null)
            return;

        var editable_text_block = ctlNetClassList.ItemContainerGenerator.ContainerFromItem(selected_item)
            .As<ListViewItemEx>()
            .GetDescendantByType<EditableTextBlock>();

        if (editable_text_block != null)
            if (editable_text_block.IsEditable)
                editable_text_block.IsInEditMode = true;
    }

    /// <summary>
    /// Approves a new class name. The ProjectRule._Empty class can't be renamed, and a name already
    /// used by another class (exact, case-sensitive Equals) is refused. On success it tells the
    /// view model the old and new names before returning true.
    /// </summary>
    private bool _can_rename(object sender, string name)
    {
        var renaming = sender as EditableTextBlock;
        var target_net_class = renaming.DataContext as NetClass;

        if (renaming.GetOldText() == ProjectRule._Empty)
            return false;

        foreach (var cls in NetSetting)
            if (!ReferenceEquals(target_net_class, cls) && cls.Name.Equals(name))
                return false;

        _view_model.RenamedClass(renaming.GetOldText(), name);

        OnPropertyChanged(nameof(ContainsNetNames));
        return true;
    }

    /// <summary>
    /// Index 0 holds the first class and can't be passed, so moving up needs index 2 or more.
    /// _view_model.Classes is moved at one index lower. For example, NetSetting moves 3 to 2 while
    /// Classes moves 2 to 1.
    /// </summary>
    private void _do_moveup_parameter()
    {
        var index = ctlNetClassList.SelectedIndex;
        if (index < 2)
            return;

        NetSetting.Move(index, index - 1);
        index--;
        _view_model.Classes.Move(index, index - 1);

        OnPropertyChanged(nameof(ContainsNetNames));
    }

    /// <summary>
    /// Enabled for one selected class at index 2 or more, matching the guard in
    /// _do_moveup_parameter.
    /// </summary>
    private void _on_can_execute_moveup_parameter(object sender, CanExecuteRoutedEventArgs args)
    {
        args.CanExecute = ctlNetClassList.SelectedItems.Count == 1 &&
                          ctlNetClassList.SelectedIndex >= 2;
    }

    /// <summary>
    /// The class at index 0 and the last class can't move down. Classes is moved at one index
    /// lower: NetSetting moves 2 to 3 while Classes moves 1 to 2.
    /// </summary>
    private void _do_movedown_parameter()
    {
        var index = ctlNetClassList.SelectedIndex;
        if (index < 1)
            return;
        if (index + 1 >= NetSetting.Count)
            return;

        NetSetting.Move(index, index + 1);
        index--;
        _view_model.Classes.Move(index, index + 1);

        OnPropertyChanged(nameof(ContainsNetNames));
    }

    private void _on_can_execute_movedown_parameter(object sender, CanExecuteRoutedEventArgs args)
    {
        args.CanExecute = ctlNetClassList.SelectedItems.Count == 1 &&
                          ctlNetClassList.SelectedIndex >= 1 && ctlNetClassList.SelectedIndex < NetSetting.Count - 1;
    }

    /// <summary>
    /// Collects the existing class names so the converter can derive a name from the given base
    /// that none of them uses.
    /// </summary>
    private string _get_uniqe_parameter_name(string name)
    {
        var list = new List<string>();
        foreach (var cls in NetSetting)
            list.Add(cls.Name);
        return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, list);
    }

    /// <summary>
    /// Rebuilds both net lists for a class. net_names becomes the nets no class holds, and
    /// selected_net_names stays the full list. All-nets rows get Type2 true for unheld nets. A null
    /// target leaves both lists empty.
    /// </summary>
    private void _set_target_net_class(NetClass target_net_class)
    {
        ContainsNetNames.Clear();
        DefaultNetNames.Clear();

        var net_names = _all_nets.ToList();
        var selected_net_names = _all_nets.ToList();

        _target_net_class = target_net_class;
        if (_target_net_class != null)
        {
            // The default class lists no nets of its own. Only the all-nets list is filled, and
            // the class list is disabled.
            if (_target_net_class.Name == ProjectRule._Default)
            {
                foreach (var cls in NetSetting)
                foreach (var net in cls.NetNames)
                    net_names.Remove(net);

                foreach (var net in selected_net_names)
                {
                    var exist = _contains_net_name_list.Contains(net);

                    if (net_names.Contains(net))
                    {
                        var pair = new NotifyPair<string, bool, bool>(net, true, exist);
                        DefaultNetNames.Add(pair);
                    }
                    else
                    {
                        var pair = new NotifyPair<string, bool, bool>(net, false, exist);
                        DefaultNetNames.Add(pair);
                    }
                }

                ctlContainsNetNameList.IsEnabled = false;
            }
            else
            {
                foreach (var cls in NetSetting)
                foreach (var net in cls.NetNames)
                    net_names.Remove(net);

                // Only nets of the class that still appear in the loaded net list are shown.
                foreach (var net in _target_net_class.NetNames)
                    if (selected_net_names.Contains(net))
                    {
                        var exist = _contains_net_name_list.Contains(net);

                        var pair = new NotifyPair<string, bool, bool>(net, true, exist);
                        ContainsNetNames.Add(pair);
                    }

                foreach (var net in selected_net_names)
                {
                    var exist = _contains_net_name_list.Contains(net);

                    if (net_names.Contains(net))
                    {
                        var pair = new NotifyPair<string, bool, bool>(net, true, exist);
                        DefaultNetNames.Add(pair);
                    }
                    else
                    {
                        var pair = new NotifyPair<string, bool, bool>(net, false, exist);
                        DefaultNetNames.Add(pair);
                    }
                }

                ctlContainsNetNameList.IsEnabled = true;
            }
        }

        // Rows whose Type3 flag is set, meaning nets passed to Update as selected, are selected
        // again in both lists.
        ctlContainsNetNameList.SelectedItems.Clear();
        foreach (var pair in ContainsNetNames)
            if (pair.Type3)
                ctlContainsNetNameList.SelectedItems.Add(pair);

        ctlDefaultNetNameList.SelectedItems.Clear();
        foreach (var pair in DefaultNetNames)
            if (pair.Type3)
                ctlDefaultNetNameList.SelectedItems.Add(pair);
    }

    /// <summary>
    /// Rebuilds only the class's net list, using the nets of the class that are present in
    /// _all_nets. For a null target the list is simply left empty. For the default class it is
    /// disabled, and the selection is not touched.
    /// </summary>
    private void _set_target_net_class_contains_net_list(NetClass target_net_class)
    {
        ContainsNetNames.Clear();

        var net_names = _all_nets.ToList();

        _target_net_class = target_net_class;
        if (_target_net_class == null)
            return;

        if (_target_net_class.Name == ProjectRule._Default)
        {
            ctlContainsNetNameList.IsEnabled = false;
            return;
        }

        foreach (var net in _target_net_class.NetNames)
            if (net_names.Contains(net))
            {
                var exist = _contains_net_name_list.Contains(net);

                var pair = new NotifyPair<string, bool, bool>(net, true, exist);
                ContainsNetNames.Add(pair);
            }

        ctlContainsNetNameList.IsEnabled = true;

        ctlContainsNetNameList.SelectedItems.Clear();
        foreach (var pair in ContainsNetNames)
            if (pair.Type3)
                ctlContainsNetNameList.SelectedItems.Add(pair);
    }

    /// <summary>
    /// Same as the full Update, but with no preselected nets.
    /// </summary>
    public void Update(IEnumerable<string> net_names, NetClassRuleCommonViewModel view_model, bool add_default)
    {
        Update(net_names, view_model, add_default, new List<string>());
    }

    /// <summary>
    /// Reloads the control. It filters the net names, copies the view model's classes after an
    /// optional default class, and picks a class. The first class holding every preselected net
    /// wins. If there are none, the current index (or 0) is kept, clamped to the last class. If
    /// net_names or view_model is null, everything stays cleared.
    /// </summary>
    public void Update(IEnumerable<string> net_names, NetClassRuleCommonViewModel view_model, bool add_default,
        List<string> slected_net_names)
    {
        var selected_index = ctlNetClassList.SelectedIndex < 0 ? 0 : ctlNetClassList.SelectedIndex;

        _contains_net_name_list = slected_net_names;
        _view_model = view_model;
        _all_nets.Clear();
        NetSetting.Clear();
        if (net_names != null && view_model != null)
        {
            foreach (var net in net_names)
                if (!string.IsNullOrEmpty(net) && !net.IsDummyNetOrEmptyNet())
                    _all_nets.Add(net);

            if (add_default)
                NetSetting.Add(new NetClass
                {
                    Name = ProjectRule._Default
                });

            foreach (var cls in view_model.Classes)
                NetSetting.Add(cls);

            for (var i = 0; i < NetSetting.Count; i++)
            {
                var cls = NetSetting[i];

                // Despite its name, this becomes true when the class lacks at least one
                // preselected net, and then the class is skipped. With no preselected nets, index
                // 0 is chosen. Example: nets {A,B}, class 0 holds A only and class 1 holds both,
                // so index 1 is chosen.
                var all_exist = false;

                foreach (var net in slected_net_names)
                    if (!cls.NetNames.Contains(net))
                    {
                        all_exist = true;
                        break;
                    }

                if (all_exist)
                    continue;

                selected_index = i;
                break;
            }

            // With no classes, Count-1 gives -1, so the target becomes null and no row is
            // selected.
            if (selected_index >= NetSetting.Count)
                selected_index = NetSetting.Count - 1;

            _set_target_net_class(selected_index < 0 ? null : NetSetting[selected_index]);

            ctlNetClassList.SelectedIndex = selected_index;
        }
    }

    /// <summary>
    /// The filter is rebuilt only when the text differs from the last applied text. An empty box is
    /// turned into "*" first, and that "*" is stored as the previous text.
    /// </summary>
    private void _do_contains_net_filter()
    {
        if (ctlContainsNetFilter.Text != _prev_filter_text_contains)
        {
            if (ctlContainsNetFilter.Text.IsEmpty())
                ctlContainsNetFilter.Text = "*";

            _contains_net_filter_engine = new SearchEngine(ctlContainsNetFilter.Text, false, true, false);
            // The filter goes on the collection's default view, which the list uses, so
            // ContainsNetNames itself keeps every entry.
            var view = CollectionViewSource.GetDefaultView(ContainsNetNames);
            if (view != null)
                view.Filter = _contains_net_filter;
        }

        _prev_filter_text_contains = ctlContainsNetFilter.Text;
    }

    private void _do_default_net_filter()
    {
        if (ctlDefaultNetFilter.Text != _prev_filter_text_default)
        {
            if (ctlDefaultNetFilter.Text.IsEmpty())
                ctlDefaultNetFilter.Text = "*";

            _default_net_filter_engine = new SearchEngine(ctlDefaultNetFilter.Text, false, true, false);
            var view = CollectionViewSource.GetDefaultView(DefaultNetNames);
            if (view != null)
                view.Filter = _default_net_filter;
        }

        _prev_filter_text_default = ctlDefaultNetFilter.Text;
    }

    /// <summary>
    /// A row is kept when it is a NotifyPair with a non-null name that the current engine reports
    /// as a hit.
    /// </summary>
    private bool _contains_net_filter(object item)
    {
        if (item is NotifyPair<string, bool, bool> net && net.Type1 != null && _contains_net_filter_engine.IsHit(net.Type1))
            return true;

        return false;
    }

    private bool _default_net_filter(object item)
    {
        if (item is NotifyPair<string, bool> net && _default_net_filter_engine.IsHit(net.Type1))
            return true;

        return false;
    }

    #endregion

    #region Members

    /// <summary>
    /// Valid net names from the last Update. The net lists are built from this list.
    /// </summary>
    private List<string> _all_nets = new();
    private GridViewSortHelper _contains_net_name_list_sort_helper;
    private GridViewSortHelper _default_net_name_list_sort_helper;
    /// <summary>
    /// The class whose NetNames the class net list edits directly.
    /// </summary>
    private NetClass _target_net_class;
    private NetClassRuleCommonViewModel _view_model;
    private SearchEngine _contains_net_filter_engine, _default_net_filter_engine;
    private ObservableCollection<NotifyPair<string, bool, bool>> _contains_net_names;
    private ObservableCollection<NotifyPair<string, bool, bool>> _default_net_names;
    /// <summary>
    /// The last applied filter texts, used to skip rebuilding the filter when the text has not
    /// changed.
    /// </summary>
    private string _prev_filter_text_contains = "", _prev_filter_text_default = "";

    public StateCondition<bool> NoUpdate_ViewModel = new StateCondition<bool>(false);
    /// <summary>
    /// Net names passed to Update as selected. Rows for these get Type3 true and are kept selected.
    /// </summary>
    private List<string> _contains_net_name_list;

    #endregion

    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string info)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));

    #endregion
}
