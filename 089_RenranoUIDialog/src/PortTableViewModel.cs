/*
 * Lists, for one target port name in a project, the matching port pins on every sheet as
 * PortInformation rows in PortSource, and moves the view to the selected row. Matching follows the
 * project's bus rule setting: the Name bit type compares shared names exactly, while other types
 * compare expanded bus names. port_address_state acts as a guard: while FitAndSelect or
 * PanAndSelect run, it is held true and _update_port_address returns without rebuilding.
 * UpdatePortAddress rebuilds the rows only when the window's current sheet belongs to the same
 * project, and clears them otherwise.
 */
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Data;
using System.ComponentModel;
using Renrano.Interface.UI.Window;
using System.Windows;

internal sealed class PortTableViewModel : MementoBase
{
    //**********************************************************************
    //*
    //*Field
    //*
    //**********************************************************************
    #region Field
    public const string PortNameTextPropertyName = nameof(PortNameText);
    public const string ProjectNameTextPropertyName = nameof(ProjectNameText);
    public const string PortSourcePropertyName = nameof(PortSource);
    public const string SelectedPortPropertyName = nameof(SelectedPort);

    private string portNameText = string.Empty;
    private string projectNameText = string.Empty;
    private ObservableCollection<PortInformation> portSource = new ObservableCollection<PortInformation>();
    /// <summary>
    /// Compared by reference in its setter, since PortInformation does not override equality.
    /// </summary>
    private PortInformation? selectedPort = null;
    /// <summary>
    /// True while a jump to a port is in progress; _update_port_address returns early in that
    /// state.
    /// </summary>
    private StateCondition<bool> port_address_state;
    /// <summary>
    /// Window whose current sheet decides, in UpdatePortAddress, whether the rows are rebuilt or
    /// cleared.
    /// </summary>
    private IRenranoWindow renrano_window;
    private IProjectManager project;
    private Messenger messenger;
    /// <summary>
    /// Whether the target name is treated as a bus name when matching. In Name mode, each port's
    /// own bus-rule flag must also equal it.
    /// </summary>
    private bool port_is_bus_rule;
    #endregion
    //**********************************************************************
    //*
    //*Property
    //*
    //**********************************************************************
    #region Property
    public string PortNameText
    {
        get { return portNameText; }
        set
        {
            // Setters return early on an equal value so that no redundant change notification is
            // raised.
            if (value == portNameText)
            {
                return;
            }
            portNameText = value;

            OnPropertyChanged(PortNameTextPropertyName);
        }
    }
    public string ProjectNameText
    {
        get { return projectNameText; }
        set
        {
            if (value == projectNameText)
            {
                return;
            }
            projectNameText = value;

            OnPropertyChanged(ProjectNameTextPropertyName);
        }
    }
    public ObservableCollection<PortInformation> PortSource
    {
        get { return portSource; }
        set { Set(PortSourcePropertyName, ref portSource, value); }
    }
    public PortInformation? SelectedPort
    {
        get { return selectedPort; }
        set
        {
            if (value == selectedPort)
            {
                return;
            }
            selectedPort = value;

            OnPropertyChanged(SelectedPortPropertyName);
        }
    }
    #endregion
    //**********************************************************************
    //*
    //*Constructor
    //*
    //**********************************************************************
    #region Constructor
    internal PortTableViewModel(Messenger messenger, IProjectManager project, string port_name, bool port_is_bus_rule)
    {
        this.messenger = messenger;
        this.renrano_window = project?.ParentWindow;
        // The guard starts false so that the first fill below runs.
        this.port_address_state = new StateCondition<bool>(false, null);

        // The target must be stored before the first fill, since matching reads PortNameText,
        // project and port_is_bus_rule.
        _set_target_port(project, port_name, port_is_bus_rule);

        _update_port_address();
    }
    #endregion
    //**********************************************************************
    //*
    //*Method
    //*↑↑まとめたpublicメソッド宣言
    //*↓↓分けたpublicメソッド宣言
    //*
    //**********************************************************************
    #region Method
    internal void FitAndSelect()
    {
        // The whole jump runs inside the guard section, so an UpdatePortAddress call made
        // meanwhile leaves PortSource as it is.
        using (_create_section_not_update_port_address())
        {
            if (SelectedPort is not PortInformation info)
            {
                return;
            }

            if (this.project is not IProjectManager project)
            {
                return;
            }

            if (project.Sheet(info.SheetPath) is not IDataCore sheet)
            {
                return;
            }

            // Deselecting and then selecting the port ID inside one multi-entry section leaves
            // only this port selected on the sheet.
            using (sheet.CreateSection_SheetMultiEntryCommand())
            {
                sheet.CommandManager.Commands.CancelSelect.Exucecute();
                sheet.CommandManager.Commands.SelectObject.Exucecute(info.PortID);
            }

            // The project is told to show the sheet, then listeners receive an OnFitSelect
            // message.
            project.Send($"Show {info.SheetPath}");
            messenger.Send(new MessageBase(this, "OnFitSelect"));
        }
    }
    internal void PanAndSelect()
    {
        using (_create_section_not_update_port_address())
        {
            if (SelectedPort is not PortInformation info)
            {
                return;
            }

            if (this.project is not IProjectManager project)
            {
                return;
            }

            if (project.Sheet(info.SheetPath) is not IDataCore sheet)
            {
                return;
            }

            using (sheet.CreateSection_SheetMultiEntryCommand())
            {
                sheet.CommandManager.Commands.CancelSelect.Exucecute();
                sheet.CommandManager.Commands.SelectObject.Exucecute(info.PortID);
            }

            // Unlike FitAndSelect, the project command also carries the port ID, and the message
            // sent is OnPanSelect.
            project.Send($"Pan {info.SheetPath} {info.PortID}");
            messenger.Send(new MessageBase(this, "OnPanSelect"));
        }
    }
    /// <summary>
    /// Only stores the new target; PortSource keeps its old rows until UpdatePortAddress is called.
    /// </summary>
    internal void SetTargetPort(IProjectManager project, string port_name, bool port_is_bus_rule)
    {
        _set_target_port(project, port_name, port_is_bus_rule);
    }
    internal void UpdatePortAddress()
    {
        // Null-conditional access means a missing window, sheet or parent project leads to the
        // clear branch below.
        var project = renrano_window?.CurrentDataCore?.ParentProject;
        if (project is not null && this.project == project)
        {
            _update_port_address();
            return;
        }
        _clear_port_address();
    }
    #endregion
    //**********************************************************************
    //*
    //*Method
    //*↑↑publicメソッド宣言
    //*↓↓×privateメソッド宣言
    //*
    //**********************************************************************
    private void _set_target_port(IProjectManager project, string port_name, bool port_is_bus_rule)
    {
        PortNameText = port_name;
        ProjectNameText = project.ProjectName;
        this.project = project;
        this.port_is_bus_rule = port_is_bus_rule;
    }
    private void _update_port_address()
    {
        // Skips the rebuild while a jump section holds the guard true; a null guard counts as not
        // held.
        if (port_address_state?.State == true)
        {
            return;
        }
        var port_sources = _get_target_port_address();
        // Rows are replaced in place so that bound views keep the same collection instance.
        PortSource.Clear();
        PortSource.AddRange(port_sources);
    }
    private List<PortInformation> _get_target_port_address()
    {
        // The project's UsingBusRule setting is converted to a bus rule type and then to its bit
        // type, which picks the matching strategy below.
        var using_bus_rule_type_bit = project.ProjectEnvironment.SOLDAFEN.BusRuleSetting.UsingBusRule.ToBusRuleType().ToBitType();
        // Under the Name bit type ports are matched by exact shared name and bus flag; all other
        // types expand bus names and match on any overlap.
        switch (using_bus_rule_type_bit)
        {
            case BusRuleType.BitType.Name:
                return _get_target_port_address_name(using_bus_rule_type_bit);
            default:
                return _get_target_port_address_format(using_bus_rule_type_bit);
        }
    }
    private List<PortInformation> _get_target_port_address_name(BusRuleType.BitType using_bus_rule_type_bit)
    {
        var shared_pin_name = PortNameText;
        var project = this.project;
        var list = new List<PortInformation>();

        foreach (var path in project.SheetFullPaths)
        {
            // Sheets that cannot be loaded or have no frame are skipped, because each row needs a
            // frame reference.
            if (project.Sheet(path) is not IDataCore sheet)
            {
                continue;
            }
            if (sheet.DataManager.Objects.Frame is not Renrano.Data.Frame frame)
            {
                continue;
            }

            foreach (var id in sheet.DataManager.Objects.PortPinIDs)
            {
                if (sheet.DataManager.Objects[id] is not PortPin port)
                {
                    continue;
                }
                // Both the bus-rule flag and the exact shared name must match. A port treated as a
                // bus is therefore not matched to a plain target with the same text.
                if (port_is_bus_rule != port.GetIsBusRule(using_bus_rule_type_bit))
                {
                    continue;
                }
                if (shared_pin_name != port.SharedPinName)
                {
                    continue;
                }
                // The row records the port's center point and the frame reference computed from
                // that point.
                var point = port.CenterPoint();
                list.Add(new PortInformation(sheet.DocumentName, frame.GetFrameReference(point.X, point.Y), path, port.ID, point.X, point.Y));
            }
        }

        return list;
    }
    private List<PortInformation> _get_target_port_address_format(BusRuleType.BitType using_bus_rule_type_bit)
    {
        // A bus target is expanded into its defined names; a plain target becomes a single-name
        // set.
        var name = port_is_bus_rule
            ? PortPin.DefinedBusPortNames(PortNameText).ToArray()
            : new string[] { PortNameText };

        var project = this.project;
        var list = new List<PortInformation>();

        foreach (var path in project.SheetFullPaths)
        {
            IDataCore? sheet = project.Sheet(path);
            if (sheet is null)
            {
                continue;
            }
            Renrano.Data.Frame? frame = sheet.DataManager.Objects.Frame;
            if (frame is null)
            {
                continue;
            }

            foreach (var id in sheet.DataManager.Objects.PortPinIDs)
            {
                if (sheet.DataManager.Objects[id] is not PortPin port)
                {
                    continue;
                }
                // Each port is expanded the same way, using its own bus-rule flag for the current
                // bit type. The target's flag is not compared against it in this mode.
                var port_name = port.GetIsBusRule(using_bus_rule_type_bit)
                    ? PortPin.DefinedBusPortNames(port.SharedPinName).ToArray()
                    : new string[] { port.SharedPinName };

                // A port is kept when any target name appears in its name set; inside the lambda,
                // name is the element, not the outer array. For example, targets {A, B} and a port
                // set {B, C} share B, so the port is listed.
                if (!name.Any(name => port_name.Contains(name)))
                {
                    continue;
                }
                var point = port.CenterPoint();
                list.Add(new PortInformation(sheet.DocumentName, frame.GetFrameReference(point.X, point.Y), path, port.ID, point.X, point.Y));
            }
        }

        return list;
    }
    private void _clear_port_address()
    {
        PortSource.Clear();
    }
    private IDisposable _create_section_not_update_port_address()
    {
        // Recreates the guard if it is null so that a section can always be made.
        port_address_state ??= new StateCondition<bool>(false, null);
        // When the guard is already true, the caller is nested inside another section. An empty
        // section is returned so that the inner using block leaves the state to the outer section.
        if (port_address_state.State)
        {
            return CallbackSection.Empty;
        }
        // Otherwise the state is switched to true through a change section, which the caller
        // disposes at the end of its using block.
        return port_address_state.CreateSection_Change(true);
    }
    //**********************************************************************
    //*
    //*Method
    //*↑↑×privateメソッド宣言
    //*↓↓override/interface/他メソッド宣言
    //*
    //**********************************************************************
    #region override/interface/他メソッド宣言
    public class PortInformation : INotifyPropertyChanged
    {
        /// <summary>
        /// All values are set here only and exposed through read-only properties, so a row stays
        /// fixed after it is built.
        /// </summary>
        public PortInformation(string sheet_name, string frame_reference, string sheet_path, int port_id, long point_x, long pont_y)
        {
            this.sheet_name = sheet_name;
            this.frame_reference = frame_reference;
            this.sheet_path = sheet_path;
            portID = port_id;
            pointX = point_x;
            pointY = pont_y;
        }

        #region "ヘッダー"
        private string sheet_name = string.Empty;
        private string frame_reference = string.Empty;
        private string sheet_path = string.Empty;
        #endregion
        private int portID;
        private long pointX;
        private long pointY;

        public string SheetName => sheet_name;
        public string FrameReference => frame_reference;
        public string SheetPath => sheet_path;
        public int PortID => portID;
        public long PointX => pointX;
        public long PointY => pointY;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
}
