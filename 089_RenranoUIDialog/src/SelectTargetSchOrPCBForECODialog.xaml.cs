/*
 * A WPF dialog that lets the user pick a schematic or PCB file from an open project as the other
 * side of an ECO operation, and reports the choice through SelectedProject and SelectedFile. There
 * are two constructors, one for a schematic data core and one for a PCB data core. Each copies the
 * caller's project-to-files map into observable collections, fills the project combo box with the
 * open projects found in that map, and preselects the caller's own project. Picking a project
 * replaces Files with that project's list and selects its first row, which refreshes the target
 * icon and path. OK and double-click both pass a limit check before calling DoOk.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;

#endregion

namespace Renrano.UI.Dialog {
  /// <summary>
  /// Interaction logic for SelectTargetSchOrPCBForECODialog.xaml
  /// </summary>
  public partial class SelectTargetSchOrPCBForECODialog : RenranoWindow, ISelectTargetSchOrPCBForECODialog, INotifyPropertyChanged {
    #region Properties


    /// <summary>
    /// Each Pair holds a project manager, its ProjectPath and its ProjectName. SelectedProject
    /// returns Type2, and Type3 becomes the project name in TargetPath.
    /// </summary>
    private ObservableCollection<Pair<IProjectManager, string, string>> _bindableKeys;

    public ObservableCollection<Pair<IProjectManager, string, string>> BindableKeys
    {
      get { return _bindableKeys; }
      private set { _bindableKeys = value; }
    }

    /// <summary>
    /// Keyed by project key. The combo box handler looks up the key built from the selected
    /// manager, and the constructors list only managers whose key is already contained here.
    /// </summary>
    private Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>> _projects;

    public Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>> Projects
    {
      get { return _projects; }
      private set { _projects = value; }
    }

    public const string FilesProperty = "Files";

    private ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> _files;

    /// <summary>
    /// The comparison is by reference, so assigning the same collection again raises no
    /// notification.
    /// </summary>
    public ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile> Files
    {
      get
      {
        return _files;
      }

      set
      {
        if (value == _files) {
          return;
        }

        _files = value;

        OnPropertyChanged(FilesProperty);
      }
    }


    /// <summary>
    /// Returns the ProjectPath (Type2) of the selected pair, or null when nothing is selected.
    /// </summary>
    public string SelectedProject
    {
      get
      {
        if (ctlCmbProject.SelectedItem == null) {
          return null;
        }

        return (ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>).Type2;
      }
    }


    /// <summary>
    /// Null when no row is selected or when the row is not an ISelectTargetSchOrPCBDialogInnerFile.
    /// </summary>
    public ISelectTargetSchOrPCBDialogInnerFile SelectedFile
    {
      get
      {
        if (ctlListView.SelectedItem == null) {
          return null;
        }

        return ctlListView.SelectedItem as ISelectTargetSchOrPCBDialogInnerFile;
      }
    }

    /// <summary>
    /// This setter and the three that follow notify only when the new value differs from the stored
    /// one.
    /// </summary>
    public const string DestIconKeyProperty = "DestIconKey";

    private string _destIconKey;

    public string DestIconKey
    {
      get { return _destIconKey; }

      set
      {
        if (value == _destIconKey) {
          return;
        }

        _destIconKey = value;

        OnPropertyChanged(DestIconKeyProperty);
      }
    }

    public const string TargetIconKeyProperty = "TargetIconKey";

    private string _targetIconKey;

    public string TargetIconKey
    {
      get { return _targetIconKey; }

      set
      {
        if (value == _targetIconKey) {
          return;
        }

        _targetIconKey = value;

        OnPropertyChanged(TargetIconKeyProperty);
      }
    }


    public const string DestPathProperty = "DestPath";

    private string _destPath;

    public string DestPath
    {
      get { return _destPath; }

      set
      {
        if (value == _destPath) {
          return;
        }

        _destPath = value;

        OnPropertyChanged(DestPathProperty);
      }
    }


    public const string TargetPathProperty = "TargetPath";

    private string _targetPath;

    public string TargetPath
    {
      get { return _targetPath; }

      set
      {
        if (value == _targetPath) {
          return;
        }

        _targetPath = value;

        OnPropertyChanged(TargetPathProperty);
      }
    }

    public const string DestStringPropertyName = "DestString";

    private string _destString;

    /// <summary>
    /// Unlike the properties above, this setter and TargetString's raise no notification. Both are
    /// set in the constructor before DataContext is assigned, so bindings read them at that point.
    /// </summary>
    public string DestString
    {
      get { return _destString; }
      set { _destString = value; }
    }

    public const string TargetStringPropertyName = "TargetString";

    private string _targetString;

    public string TargetString
    {
      get { return _targetString; }
      set { _targetString = value; }
    }

    public const string IsCcmPlacementOptionVisibleProperty = "IsCcmPlacementOptionVisible";

    /// <summary>
    /// This setter and the next two notify on every assignment, even when the value is unchanged.
    /// </summary>
    private bool _isCcmPlacementOptionVisible;

    public bool IsCcmPlacementOptionVisible
    {
      get { return _isCcmPlacementOptionVisible; }

      set
      {
        _isCcmPlacementOptionVisible = value;
        OnPropertyChanged(IsCcmPlacementOptionVisibleProperty);
      }
    }

    public const string IsApprovedLatestProperty = "IsApprovedLatest";

    private bool _isApprovedLatest;

    /// <summary>
    /// In the constructors this flag and IsLatest are set as complements of the configured default.
    /// If the placement option is not shown, both stay false.
    /// </summary>
    public bool IsApprovedLatest
    {
      get { return _isApprovedLatest; }

      set
      {
        _isApprovedLatest = value;
        OnPropertyChanged(IsApprovedLatestProperty);
      }
    }

    public const string IsLatestProperty = "IsLatest";

    private bool _isLatest;

    public bool IsLatest
    {
      get { return _isLatest; }

      set
      {
        _isLatest = value;
        OnPropertyChanged(IsLatestProperty);
      }
    }

    public const string LatestMessageProperty = "LatestMessage";

    private string _latestMessage;

    public string LatestMessage
    {
      get { return _latestMessage; }

      private set
      {
        _latestMessage = value;
        OnPropertyChanged(LatestMessageProperty);
      }
    }

    public const string ApprovedLatestMessageProperty = "ApprovedLatestMessage";

    private string _approvedLatestMessage;

    public string ApprovedLatestMessage
    {
      get { return _approvedLatestMessage; }

      private set
      {
        _approvedLatestMessage = value;
        OnPropertyChanged(ApprovedLatestMessageProperty);
      }
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the Window's own DialogResult.
    /// </summary>
    bool? IDialog.DialogResult
    {
      get { return base.DialogResult; }
      set { base.DialogResult = value; }
    }

    #endregion

    #region Constructors


    /// <summary>
    /// Non-null only when the schematic constructor was used. _check_limit treats its presence as
    /// the is_same flag for schematic files.
    /// </summary>
    private IDataCore _core;

    public SelectTargetSchOrPCBForECODialog(IDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new)
    {
      // Must run before _initialize_event, because the handlers attach to the named controls that
      // this call creates.
      InitializeComponent();

      _core = core;

      // The handlers are attached before ItemsSource and the initial selection are set, so that
      // selection reaches the combo box handler and fills Files.
      _initialize_event();

      Projects = new Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>>();

      foreach (var project in projects) {
        Projects.Add(project.Key, new ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>(project.Value));
      }

      BindableKeys = new ObservableCollection<Pair<IProjectManager, string, string>>();

      // Starts as an empty pair. The check further down treats any null field as meaning the
      // caller's project was not found among the listed ones.
      var current = new Pair<IProjectManager, string, string>();

      // Takes open projects that appear in the map. A project whose path equals the caller's is
      // always listed; others are listed only in old-and-new mode. Example: open projects A, B and
      // C are all in the map and the caller is B. Compare mode lists only B; old-and-new mode
      // lists A, B and C in ParentWindow order, with B preselected.
      foreach (var project in core.ParentWindow.Projects.Values) {
        if (Projects.ContainsKey(project.CreateProjectKey())) {
          var pair = new Pair<IProjectManager, string, string>(project, project.ProjectPath, project.ProjectName);

          if (core.ProjectPath == project.ProjectPath) {
            current = pair;
          }

          if (core.ProjectPath == project.ProjectPath) {
            BindableKeys.Add(pair);
          }
          else if (is_old_and_new) {
            BindableKeys.Add(pair);
          }
        }
      }

      ctlCmbProject.ItemsSource = BindableKeys;

      // Falls back to the first entry when the caller's project is not among the listed ones.
      if (current.Type1 != null && current.Type2 != null && current.Type3 != null) {
        ctlCmbProject.SelectedValue = current;
      }
      else {
        ctlCmbProject.SelectedIndex = 0;
      }

      // With fewer than two entries there is nothing to switch to. In compare mode this holds
      // unless several open projects share the caller's path.
      if (BindableKeys.Count < 2) {
        ctlCmbProject.IsEnabled = false;
      }

      // The destination side always describes the caller: a project icon plus the project name and
      // the schematic label.
      DestIconKey = SourceIconKeys.ProjectIcon;
      DestPath = string.Format(MessageManager.SelectTargetSchOrPCBForECODialog.DestPathFormat, _core.ProjectName,
        MessageManager.SelectTargetSchOrPCBForECODialog.DestPathFormatSchematic);

      if (is_old_and_new) {
        _set_is_old_and_new();
      }
      else {
        _set_is_compare();
      }

      //: CCM2
      if (Parts.UseCcm2IO && !is_old_and_new && PartsCcm2IO.AllowUseUnApprovedObject()) {
        // The placement option is offered only in compare mode, when CCM2 I/O is in use and
        // unapproved objects are allowed.
        IsCcmPlacementOptionVisible = true;
        IsApprovedLatest = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
        IsLatest = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
      }

      // The messages are assigned whether or not the option is visible.
      ApprovedLatestMessage = Renrano_.Message(LM.Message.SelectPartsApprovedLatestForPartsCcm2IO);
      LatestMessage = Renrano_.Message(LM.Message.SelectPartsLatestForPartsCcm2IO);

      // Assigned last so that bindings pick up every property already set above.
      DataContext = this;
    }

    /// <summary>
    /// Non-null only when the PCB constructor was used. _check_limit treats its presence as the
    /// is_same flag for PCB files.
    /// </summary>
    private IPCBDataCore _pcb;


    /// <summary>
    /// Follows the same steps as the schematic constructor. It differs in the core it stores, the
    /// PCB destination icon, a destination path built from the document name, and the message keys
    /// ending in 2.
    /// </summary>
    public SelectTargetSchOrPCBForECODialog(IPCBDataCore core, Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> projects, bool is_old_and_new) {
      InitializeComponent();

      _pcb = core;

      _initialize_event();

      Projects = new Dictionary<IProjectKey, ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>>();

      foreach (var project in projects) {
        Projects.Add(project.Key, new ObservableCollection<ISelectTargetSchOrPCBDialogInnerFile>(project.Value));
      }

      BindableKeys = new ObservableCollection<Pair<IProjectManager, string, string>>();

      var current = new Pair<IProjectManager, string, string>();

      foreach (var project in core.ParentWindow.Projects.Values) {
        if (Projects.ContainsKey(project.CreateProjectKey())) {
          var pair = new Pair<IProjectManager, string, string>(project, project.ProjectPath, project.ProjectName);

          if (core.ProjectPath == project.ProjectPath) {
            current = pair;
          }

          if (core.ProjectPath == project.ProjectPath) {
            BindableKeys.Add(pair);
          }
          else if (is_old_and_new) {
            BindableKeys.Add(pair);
          }
        }
      }

      ctlCmbProject.ItemsSource = BindableKeys;

      if (current.Type1 != null && current.Type2 != null && current.Type3 != null) {
        ctlCmbProject.SelectedValue = current;
      }
      else {
        ctlCmbProject.SelectedIndex = 0;
      }

      if (BindableKeys.Count < 2) {
        ctlCmbProject.IsEnabled = false;
      }

      DestIconKey = SourceIconKeys.PcbIcon;
      DestPath = string.Format(MessageManager.SelectTargetSchOrPCBForECODialog.DestPathFormat, _pcb.ProjectName,
        _pcb.DoucmentName);

      if (is_old_and_new) {
        _set_is_old_and_new();
      }
      else {
        _set_is_compare();
      }

      //: CCM2
      if (Parts.UseCcm2IO && !is_old_and_new && PartsCcm2IO.AllowUseUnApprovedObject()) {
        IsCcmPlacementOptionVisible = true;
        IsApprovedLatest = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
        IsLatest = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
      }

      ApprovedLatestMessage = Renrano_.Message(LM.Message.SelectPartsApprovedLatestForPartsCcm2IO2);
      LatestMessage = Renrano_.Message(LM.Message.SelectPartsLatestForPartsCcm2IO2);

      DataContext = this;
    }

#endregion

#region Methods

    /// <summary>
    /// OK and double-click share the same guard, so a blocked limit check leaves the dialog open
    /// without calling DoOk.
    /// </summary>
    private void _initialize_event() {
    ctlOk.Click += (sender, e) => {
      if (!_check_limit()) {
        return;
      }

      DoOk();
    };

    ctlCancel.Click += (sender, e) => {
      DoCancel();
    };

    ctlListView.MouseDoubleClick += (sender, e) => {
      if (!_check_limit()) {
        return;
      }

      DoOk();
    };

    ctlListView.SelectionChanged += (sender, e) => {
      // Both the file and the project are needed to build the target path. If either is missing,
      // both display values are cleared.
      var file = ctlListView.SelectedValue as ISelectTargetSchOrPCBDialogInnerFile;

      var data = ctlCmbProject.SelectedValue as Pair<IProjectManager, string, string>;

      if (file != null && data != null) {
        // Only the exact view name "Schematic" gets the schematic icon; any other name gets the
        // PCB icon.
        if (file.ViewName == "Schematic") {
          TargetIconKey = SourceIconKeys.SchematicIcon;
        }
        else {
          TargetIconKey = SourceIconKeys.PcbIcon;
        }

        TargetPath = string.Format(MessageManager.SelectTargetSchOrPCBForECODialog.TargetPathFormat, data.Type3,
          file.ViewName);
      }
      else {
        // The chained assignment sets TargetPath to the empty string and then TargetIconKey to the
        // same value.
        TargetIconKey = TargetPath = string.Empty;
      }
    };

    ctlCmbProject.SelectionChanged += (sender, e) => {
      var item = ctlCmbProject.SelectedItem;

      if (item != null) {
        var pair = ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>;

       // Swaps the whole collection rather than editing it, so each project keeps its own list
       // between switches.
       Files = Projects[pair.Type1.CreateProjectKey()];

        // Selecting the first row fires the list view handler, which refreshes TargetIconKey and
        // TargetPath for the new project.
        ctlListView.SelectedIndex = 0;
      }
    };
  }

    /// <summary>
    /// Returns true, allowing OK, when no file or no project manager is selected. For schematic
    /// files it asks the limit observer about the manager itself; for PCB files it asks about the
    /// PCB opened from the file's path. The is_same flag is true when the dialog was opened from
    /// the same kind of document as the selected file. When a limit is hit, it shows a message and
    /// returns false.
    /// </summary>
    private bool _check_limit() {
      var project = ctlCmbProject.SelectedItem as Pair<IProjectManager, string, string>;
      var manager = project?.Type1;

      if (SelectedFile != null && manager != null) {
        if (SelectedFile.FileType == SelectTargetSchOrPCBDialog_FileType.Sch) {
          bool is_same = _core != null;

          if (manager.ParentWindow.LimitObserver.IsLimit(manager, 0, is_same)) {
            manager.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.SchematicLimitMessage), false);
            return false;
          }
        }

        if (SelectedFile.FileType == SelectTargetSchOrPCBDialog_FileType.PCB) {
          bool is_same = _pcb != null;

          var pcb = manager.PCB(SelectedFile.Path);

          if (manager.ParentWindow.LimitObserver.IsLimit(pcb, 0, is_same)) {
            manager.ParentWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.SchematicLimitMessage), false);
            return false;
          }
        }
      }

      return true;
  }

    /// <summary>
    /// Labels for old-and-new mode. _set_is_compare sets the compare-mode pair; exactly one of the
    /// two runs in each constructor.
    /// </summary>
    private void _set_is_old_and_new() {
      TargetString = Renrano_.Message(LM.String.TargetStringNew);
      DestString = Renrano_.Message(LM.String.DestStringNew);
    }

    private void _set_is_compare() {
      TargetString = Renrano_.Message(LM.String.TargetString);
      DestString = Renrano_.Message(LM.String.DestString);
    }


    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised by the property setters above with their matching name constants, which must match
    /// the bound property names.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

#endregion
  }
}
