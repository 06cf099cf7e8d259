/*
 * Keeps a list of named filter values. Each entry in Settings pairs a name with a BigInteger whose
 * bits ctlPanel shows and edits, and the entries selected in ctlGerberList are Settings entries.
 * The constructor binds the routed commands, fills ctlPanel with the subclass's filter items, and
 * copies the subclass's CustomFilters into Settings. When the selection moves, ctlPanel's bits are
 * written back into the entry that was selected before, and then the new entry's bits are loaded.
 * So edits reach Settings only through selection changes. DoOk clears the selection to flush the
 * last edit, then replaces CustomFilters with Settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using StringConverter = Renrano.Utility.Converter.StringConverter;

namespace Renrano.UI.Dialog
{
  /// <summary>filterを設定するためのダイアログ</summary>
  public abstract partial class EditFilterDialog : RenranoWindow, IEditFilterDialog, IDialog, IFactoryProduct
  {
    /// <summary>
    /// Working copies of the entries. CustomFilters is only overwritten from these in DoOk, so
    /// cancelling leaves it unchanged.
    /// </summary>
    private ObservableCollection<Pair<string, BigInteger>> settings;
    /// <summary>
    /// Passed to ctlPanel at construction, and decides which config class Reset loads its entries
    /// from.
    /// </summary>
    public AbstractFilterPanel_FilterInitType FilterInitType;
    private RoutedCommand okCommand = (RoutedCommand) null;
    private RoutedCommand cancelCommand = (RoutedCommand) null;
    private RoutedCommand addCommand = (RoutedCommand) null;
    private RoutedCommand deleteCommand = (RoutedCommand) null;
    private RoutedUICommand renameParameterCommand = (RoutedUICommand) null;
    private RoutedCommand copyCommand = (RoutedCommand) null;
    private RoutedCommand pasteCommand = (RoutedCommand) null;
    private RoutedCommand resetCommand = (RoutedCommand) null;
    /// <summary>
    /// The entry ctlPanel is editing right now. It is kept separately because SelectedItem has
    /// already moved by the time SelectionChanged runs, so the old entry could not be found
    /// otherwise.
    /// </summary>
    private Pair<string, BigInteger> currentSetting = (Pair<string, BigInteger>) null;

    /// <summary>
    /// The subclass's stored entries. They are read once in the constructor and replaced wholesale
    /// in DoOk.
    /// </summary>
    protected abstract ObservableCollection<PairS<string, BigInteger>> CustomFilters { get; }

    /// <summary>
    /// Supplies the individual filters that _to_filters wraps for ctlPanel. These are the options,
    /// not the named entries.
    /// </summary>
    protected abstract List<PairS<string, BigInteger>> _get_filter_items();

    protected abstract ICreatableFilterItem _get_creatable_filter_item();

    public ObservableCollection<Pair<string, BigInteger>> Settings
    {
      get => this.settings;
      private set => this.settings = value;
    }

    /// <summary>
    /// InitializeComponent must run first, because ctlPanel and ctlGerberList are used below.
    /// Settings must exist before Read adds to it. Read runs before Loaded, so usually nothing is
    /// selected yet, and the Loaded handler selects the first entry.
    /// </summary>
    public EditFilterDialog(AbstractFilterPanel_FilterInitType type)
    {
      this.InitializeComponent();
      this.OkCommand = new RoutedCommand(StringTable.GetString(80387), typeof (EditFilterDialog));
      this.CancelCommand = new RoutedCommand(StringTable.GetString(80414), typeof (EditFilterDialog));
      this.AddCommand = new RoutedCommand(StringTable.GetString(80409), typeof (EditFilterDialog));
      this.ResetCommand = new RoutedCommand(StringTable.GetString(80405), typeof (EditFilterDialog));
      // Delete, Copy and Paste reuse WPF's ApplicationCommands, so their standard key gestures
      // (Delete, Ctrl+C, Ctrl+V) reach the bindings below.
      this.DeleteCommand = ApplicationCommands.Delete;
      this.RenameParameterCommand = new RoutedUICommand(LM.GetResource(LM.Menus.RenameParameter), StringTable.GetString(80431), typeof (EditFilterDialog));
      this.CopyCommand = ApplicationCommands.Copy;
      this.PasteCommand = ApplicationCommands.Paste;
      this.CommandBindings.Add(new CommandBinding((ICommand) this.OkCommand, (ExecutedRoutedEventHandler)((a, b) => this.DoOk())));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.CancelCommand, (ExecutedRoutedEventHandler)((a, b) => this.DoCancel())));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.AddCommand, new ExecutedRoutedEventHandler(this._on_add)));
      // The CanExecute handlers disable Delete, Copy and Paste while nothing is selected.
      this.CommandBindings.Add(new CommandBinding((ICommand) this.DeleteCommand, new ExecutedRoutedEventHandler(this._on_delete), new CanExecuteRoutedEventHandler(this._on_can_execute_delete)));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.RenameParameterCommand, (ExecutedRoutedEventHandler)((a, b) => this._do_rename_parameter())));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.CopyCommand, new ExecutedRoutedEventHandler(this._on_execute_copy), new CanExecuteRoutedEventHandler(this._on_can_execute_copy)));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.PasteCommand, new ExecutedRoutedEventHandler(this._on_execute_paste), new CanExecuteRoutedEventHandler(this._on_can_execute_paste)));
      this.CommandBindings.Add(new CommandBinding((ICommand) this.ResetCommand, new ExecutedRoutedEventHandler(this._on_execute_reset)));
      this.FilterInitType = type;
      // ctlPanel is initialised before any entry is loaded, so the InputFilter calls in Read and
      // in the selection handler act on a ready panel.
      this.ctlPanel.Initalize(null, this._to_filters(), this.GetType().ToString(), this.FilterInitType, this._get_creatable_filter_item());
      this.Loaded += new RoutedEventHandler(this._gerbersettingcontrol_loaded);
      this.ctlGerberList.SelectionChanged += new SelectionChangedEventHandler(this._ctlgerberlist_selectionchanged);
      this.ctlGerberList.KeyDown += new KeyEventHandler(this._ctlgerberlist_keydown);
      this.Settings = new ObservableCollection<Pair<string, BigInteger>>();
      this.Read((IList<PairS<string, BigInteger>>) this.CustomFilters);
      this.DataContext = (object) this;
    }

    /// <summary>Okボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand OkCommand
    {
      get => this.okCommand;
      set => this.okCommand = value;
    }

    /// <summary>Cancelボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand CancelCommand
    {
      get => this.cancelCommand;
      set => this.cancelCommand = value;
    }

    /// <summary>Addボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand AddCommand
    {
      get => this.addCommand;
      set => this.addCommand = value;
    }

    /// <summary>Deleteボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand DeleteCommand
    {
      get => this.deleteCommand;
      set => this.deleteCommand = value;
    }

    /// <summary>RenameParameterボタンクリック時呼び出されるコマンド</summary>
    public RoutedUICommand RenameParameterCommand
    {
      get => this.renameParameterCommand;
      set => this.renameParameterCommand = value;
    }

    /// <summary>Copyボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand CopyCommand
    {
      get => this.copyCommand;
      set => this.copyCommand = value;
    }

    /// <summary>Pasteボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand PasteCommand
    {
      get => this.pasteCommand;
      set => this.pasteCommand = value;
    }

    /// <summary>Resetボタンクリック時呼び出されるコマンド</summary>
    public RoutedCommand ResetCommand
    {
      get => this.resetCommand;
      set => this.resetCommand = value;
    }

    /// <summary>
    /// Null when nothing is selected or when the selected item is not a Pair&lt;string,
    /// BigInteger&gt;.
    /// </summary>
    public Pair<string, BigInteger> SelectedExportSetting
    {
      get => this.ctlGerberList.SelectedItem as Pair<string, BigInteger>;
    }

    /// <summary>
    /// Appends to Settings without clearing it, keeping names exactly as given, including
    /// duplicates. Then, if an entry is already selected, it loads that entry's bits into ctlPanel.
    /// </summary>
    public void Read(IList<PairS<string, BigInteger>> setting)
    {
      foreach (PairS<string, BigInteger> pairS in (IEnumerable<PairS<string, BigInteger>>) setting)
        this.Settings.Add(new Pair<string, BigInteger>(pairS.Type1, pairS.Type2));
      if (this.SelectedExportSetting == null)
        return;
      this.ctlPanel.InputFilter(this.SelectedExportSetting.Type2);
    }

    /// <summary>
    /// Gathers every existing name, with null read as empty, and hands the list to GetUniqeName
    /// together with the requested name. This lets a new entry's name be chosen against all current
    /// names.
    /// </summary>
    private string _get_uniqe_parameter_name(string name)
    {
      List<string> stringList = new List<string>();
      foreach (Pair<string, BigInteger> setting in (Collection<Pair<string, BigInteger>>) this.Settings)
        stringList.Add(setting.Type1.ToStringOrEmpty());
      return StringConverter.Instance.GetUniqeName(name, stringList);
    }

    /// <summary>
    /// Selects the first entry once the window is shown, so ctlPanel starts with an entry's bits.
    /// An empty list leaves nothing selected.
    /// </summary>
    private void _gerbersettingcontrol_loaded(object sender, RoutedEventArgs e)
    {
      if (this.ctlGerberList.Items.Count <= 0)
        return;
      this.ctlGerberList.SelectedIndex = 0;
    }

    /// <summary>
    /// Example: A is selected and the user sets bits in ctlPanel, then clicks B. A.Type2 receives
    /// the panel's bits, currentSetting becomes B, and B's bits are loaded. If the selection
    /// becomes empty, the write-back still happens but the panel is left as it is.
    /// </summary>
    private void _ctlgerberlist_selectionchanged(object sender, SelectionChangedEventArgs e)
    {
      if (this.currentSetting != null)
        this.currentSetting.Type2 = this.ctlPanel.ExportFilter();
      this.currentSetting = this.ctlGerberList.SelectedItem as Pair<string, BigInteger>;
      if (this.SelectedExportSetting == null)
        return;
      this.ctlPanel.InputFilter(this.SelectedExportSetting.Type2);
    }

    /// <summary>
    /// The new entry starts with value 0, meaning no bits set, and gets a name made distinct from
    /// the existing ones.
    /// </summary>
    private void _on_add(object sender, ExecutedRoutedEventArgs args)
    {
      this.Settings.Add(new Pair<string, BigInteger>()
      {
        Type1 = this._get_uniqe_parameter_name(StringTable.GetString(80447)),
        Type2 = 0
      });
      // UpdateLayout makes the list generate a container for the appended entry, so the last
      // ListViewItem found below is the new one and can take focus.
      this.ctlGerberList.UpdateLayout();
      this.ctlGerberList.GetDescendantsByType<ListViewItem>().LastOrDefault<ListViewItem>()?.Focus();
    }

    /// <summary>
    /// Before removing anything, chooses which remaining item gets focus. The choice is an
    /// unselected neighbour at an edge of the selection, and the last match in list order wins.
    /// Example: items A,B,C,D with B and C selected. The pair A,B yields A, and the pair C,D yields
    /// D, so D is focused.
    /// </summary>
    private void _on_delete(object sender, ExecutedRoutedEventArgs args)
    {
      if (this.ctlGerberList.SelectedItem == null)
        return;
      // Taken as an array because removing entries from Settings changes SelectedItems while they
      // are being iterated.
      Pair<string, BigInteger>[] array = ((System.Collections.IEnumerable) this.ctlGerberList.SelectedItems).OfType<Pair<string, BigInteger>>().ToArray<Pair<string, BigInteger>>();
      ListViewItem[] listViewItems = this.ctlGerberList.GetDescendantsByType<ListViewItem>().ToArray<ListViewItem>();
      ListViewItem listViewItem1 = (ListViewItem) null;
      foreach (Pair<ListViewItem, ListViewItem> pair in ((IEnumerable<ListViewItem>) listViewItems).ZipAll<ListViewItem, ListViewItem>(((IEnumerable<ListViewItem>) listViewItems).Skip<ListViewItem>(1)))
      {
        // Pairs that lack an item on either side, or whose data is not an entry, are skipped.
        if (pair.Type1 != null && pair.Type2 != null && pair.Type1.DataContext is Pair<string, BigInteger> dataContext1 && pair.Type2.DataContext is Pair<string, BigInteger> dataContext2)
        {
          if (((IEnumerable<Pair<string, BigInteger>>) array).Contains<Pair<string, BigInteger>>(dataContext2) && !((IEnumerable<Pair<string, BigInteger>>) array).Contains<Pair<string, BigInteger>>(dataContext1))
            listViewItem1 = pair.Type1;
          if (((IEnumerable<Pair<string, BigInteger>>) array).Contains<Pair<string, BigInteger>>(dataContext1) && !((IEnumerable<Pair<string, BigInteger>>) array).Contains<Pair<string, BigInteger>>(dataContext2))
            listViewItem1 = pair.Type2;
        }
      }
      foreach (Pair<string, BigInteger> pair in array)
        this.Settings.Remove(pair);
      if (listViewItem1 == null)
        return;
      listViewItem1.Focus();
    }

    /// <summary>
    /// F2 starts renaming the selected entry, matching the RenameParameter command.
    /// </summary>
    private void _ctlgerberlist_keydown(object sender, KeyEventArgs e)
    {
      if (e.Key != Key.F2)
        return;
      this._do_rename_parameter();
    }

    /// <summary>
    /// Finds the container of the selected entry and puts its EditableTextBlock into edit mode, but
    /// only if the block exists and allows editing.
    /// </summary>
    private void _do_rename_parameter()
    {
      object selectedItem = this.ctlGerberList.SelectedItem;
      if (selectedItem == null)
        return;
      ListViewItemEx container = this.ctlGerberList.ItemContainerGenerator.ContainerFromItem(selectedItem) as ListViewItemEx;
      EditableTextBlock descendantByType = container.GetDescendantByType<EditableTextBlock>();
      if (descendantByType == null || !descendantByType.IsEditable)
        return;
      descendantByType.IsInEditMode = true;
    }

    private void _on_can_execute_delete(object sender, CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = this.ctlGerberList.SelectedItem != null;
    }

    /// <summary>
    /// Copies ctlPanel's current bits, which may not yet be saved into the entry. They are written
    /// as hex text after a prefix from the string table and stored as the Tag of a LocalClipboard.
    /// </summary>
    private void _on_execute_copy(object sender, ExecutedRoutedEventArgs args)
    {
      BigInteger num = this.ctlPanel.ExportFilter();
      LocalClipboard localClipboard = new LocalClipboard();
      localClipboard.Tag = StringTable.GetString(80437).F(new object[1]
      {
        (object) num.ToHexString()
      });
      localClipboard.Save();
    }

    private void _on_can_execute_copy(object sender, CanExecuteRoutedEventArgs args)
    {
      args.CanExecute = this.ctlGerberList.SelectedItem != null;
    }

    /// <summary>
    /// Drops as many leading characters as the prefix is long and parses the rest as hex. The
    /// result goes into ctlPanel only; the selected entry receives it on the next selection change
    /// or on OK.
    /// </summary>
    private void _on_execute_paste(object sender, ExecutedRoutedEventArgs args)
    {
      this.ctlPanel.InputFilter(BigInteger.Parse(LocalClipboard.Load().Tag.Substring(StringTable.GetString(80449).Length), System.Globalization.NumberStyles.HexNumber));
    }

    /// <summary>
    /// CanExecute is left at its default unless an entry is selected, a LocalClipboard can be
    /// loaded, and its Tag starts with the expected prefix.
    /// </summary>
    private void _on_can_execute_paste(object sender, CanExecuteRoutedEventArgs args)
    {
      if (this.ctlGerberList.SelectedItem == null)
        return;
      LocalClipboard localClipboard = LocalClipboard.Load();
      if (localClipboard == null)
        return;
      if (localClipboard.Tag.ToStringOrEmpty().StartsWith(StringTable.GetString(80494)))
        args.CanExecute = true;
    }

    /// <summary>
    /// After a Yes confirmation, builds a new config object of the kind matching FilterInitType and
    /// runs AfterDeserialize on it. It then replaces Settings with that object's CustomFilters. Any
    /// type other than SCH, PCB or SCH_RC falls into the last branch.
    /// </summary>
    private void _on_execute_reset(object sender, ExecutedRoutedEventArgs args)
    {
      MessageBoxResult result = MessageDialog.Show(Renrano_.Message(LM.Message.ConfirmResetFilter), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
      if (result != MessageBoxResult.Yes)
        return;
      if (this.FilterInitType == AbstractFilterPanel_FilterInitType.SCH)
      {
        SchematicSelectFilterConfig schematicSelectFilterConfig = new SchematicSelectFilterConfig();
        schematicSelectFilterConfig.AfterDeserialize();
        this.Settings.Clear();
        foreach (PairS<string, BigInteger> customFilter in schematicSelectFilterConfig.CustomFilters)
          this.Settings.Add(new Pair<string, BigInteger>()
          {
            Type1 = customFilter.Type1,
            Type2 = customFilter.Type2
          });
      }
      else if (this.FilterInitType == AbstractFilterPanel_FilterInitType.PCB)
      {
        PCBSelectFilterConfig pcbSelectFilterConfig = new PCBSelectFilterConfig();
        pcbSelectFilterConfig.AfterDeserialize();
        this.Settings.Clear();
        foreach (PairS<string, BigInteger> customFilter in pcbSelectFilterConfig.CustomFilters)
          this.Settings.Add(new Pair<string, BigInteger>()
          {
            Type1 = customFilter.Type1,
            Type2 = customFilter.Type2
          });
      }
      else if (this.FilterInitType == AbstractFilterPanel_FilterInitType.SCH_RC)
      {
        SchRuleCheckFilterConfig ruleCheckFilterConfig = new SchRuleCheckFilterConfig();
        ruleCheckFilterConfig.AfterDeserialize();
        this.Settings.Clear();
        foreach (PairS<string, BigInteger> customFilter in ruleCheckFilterConfig.CustomFilters)
          this.Settings.Add(new Pair<string, BigInteger>()
          {
            Type1 = customFilter.Type1,
            Type2 = customFilter.Type2
          });
      }
      else
      {
        PcbRuleCheckFilterConfig ruleCheckFilterConfig = new PcbRuleCheckFilterConfig();
        ruleCheckFilterConfig.AfterDeserialize();
        this.Settings.Clear();
        foreach (PairS<string, BigInteger> customFilter in ruleCheckFilterConfig.CustomFilters)
          this.Settings.Add(new Pair<string, BigInteger>()
          {
            Type1 = customFilter.Type1,
            Type2 = customFilter.Type2
          });
      }
      // Selecting index 0 raises SelectionChanged, which loads the first entry into ctlPanel.
      if (0 < this.Settings.Count)
        this.ctlGerberList.SelectedIndex = 0;
    }

    /// <summary>
    /// Clearing the selection first raises SelectionChanged, which writes ctlPanel's bits into the
    /// entry being edited. Without this step, the last edits would not reach CustomFilters.
    /// CustomFilters is then rebuilt in Settings order.
    /// </summary>
    public override bool DoOk()
    {
      this.ctlGerberList.SelectedItem = (object) null;
      this.CustomFilters.Clear();
      foreach (Pair<string, BigInteger> setting in (Collection<Pair<string, BigInteger>>) this.Settings)
        this.CustomFilters.Add(new PairS<string, BigInteger>(setting.Type1, setting.Type2));
      return base.DoOk();
    }

    /// <summary>
    /// Disposes ctlPanel after the base closing handling has run.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      this.ctlPanel.Dispose();
    }

    /// <summary>
    /// Shortcut keys are ignored while a TextBox has focus, so typing (for example a name being
    /// edited) is not taken as a command.
    /// </summary>
    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
      base.OnPreviewKeyDown(e);
      if (FocusManager.GetFocusedElement((DependencyObject) this) is TextBox)
        return;
      Key key = e.Key;
      // Ctrl+Space does nothing, and Shift+Space sets every bit by loading BigInteger.MaxValue.
      // Plain Space toggles: if any bit is set the panel is cleared to 0, otherwise it is filled.
      // Example: a value with two bits set has bitCount 2, so it becomes 0; from 0 it becomes
      // MaxValue.
      if (key == Key.Space)
      {
        if (KeyState.Instance.IsControlKeyDown)
          return;
        if (KeyState.Instance.IsShiftKeyDown)
        {
          this.ctlPanel.InputFilter(BigInteger.MaxValue);
          return;
        }
        BigInteger bigInteger = this.ctlPanel.ExportFilter();
        if (0 < bigInteger.bitCount())
          this.ctlPanel.InputFilter(new BigInteger(0L));
        else
          this.ctlPanel.InputFilter(BigInteger.MaxValue);
      }
      else if (key == Key.A && !KeyState.Instance.IsControlKeyDown)
      {
        // A without Ctrl adds an entry, just as the Add command does.
        this.AddCommand.Execute((object) null, (IInputElement) this);
      }
    }

    /// <summary>
    /// Only forwards to the base handler; all shortcuts are handled in OnPreviewKeyDown.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e) => base.OnKeyDown(e);

    /// <summary>
    /// Wraps each name and value from _get_filter_items in a FilterSettingPanelFilter. The result
    /// is turned into an array, so the subclass list is enumerated once, when ctlPanel is
    /// initialised.
    /// </summary>
    private IEnumerable<IFilter> _to_filters()
    {
      return this._get_filter_items().Select<PairS<string, BigInteger>, FilterSettingPanelFilter>((Func<PairS<string, BigInteger>, FilterSettingPanelFilter>) (a => new FilterSettingPanelFilter(a.Type1, a.Type2))).ToArray<FilterSettingPanelFilter>();
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the window's own DialogResult.
    /// </summary>
    bool? IDialog.DialogResult
    {
      get => this.DialogResult;
      set => this.DialogResult = value;
    }
  }
}
