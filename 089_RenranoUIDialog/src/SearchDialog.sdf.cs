/*
 * Runs a single modeless find-and-replace window over schematic sheets and PCBs. One of three
 * static DoOpen overloads builds the window for a sheet, a project or a PCB, and keeps it in a
 * static field so that a later call only activates the visible instance. Each constructor fills
 * the scale lists from what the project holds, resets saved scale choices that are not in those
 * lists, then loads the controls and the target checkboxes. DoOk checks the text and regex for the
 * selected tab, then Do runs either _search, which fills the search result window, or _replace,
 * which runs Replace commands on each document inside one project section. All choices are read
 * from and written to the SearchDialogConfig returned by AbstractConfig.SearchDialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	public partial class SearchDialog : RenranoWindow, ISearchDialog, IDialog, IFactoryProduct, INotifyPropertyChanged
	{
		/// <summary>
		/// Wraps one boolean property of SearchDialogConfig, found by name through reflection, so a
		/// checkbox row can bind IsChecked to it while showing Name as its label.
		/// </summary>
		public class SearchTarget : INotifyPropertyChanged
		{
			/// <summary>
			/// Config object whose property is read and written; in _initialize every row gets the
			/// same instance.
			/// </summary>
			private SearchDialogConfig _binding_property;

			private string _peroperty_name;

			public event PropertyChangedEventHandler PropertyChanged;

			public bool IsChecked
			{
				get
				{
					// The property is looked up by name on each read, so the name must exist on
					// the config type and hold a bool, or the lookup or the cast throws.
					return (bool)_binding_property.GetType().GetProperty(_peroperty_name).GetValue(_binding_property);
				}
				set
				{
					_binding_property.GetType().GetProperty(_peroperty_name).SetValue(_binding_property, value);
					// CallerMemberName supplies "IsChecked", so bound checkboxes refresh when code
					// such as Elec_MouseDown or the header toggle writes the value.
					_notify_property_changed();
				}
			}

			public string Name
			{
				get;
				private set;
			}

			public SearchTarget(string name, SearchDialogConfig binding_property, string binding_peroperty_name)
			{
				Name = name;
				_binding_property = binding_property;
				_peroperty_name = binding_peroperty_name;
			}

			private void _notify_property_changed([CallerMemberName] string propertyName = "")
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

		/// <summary>
		/// Window that owns the search result palette and the pan command; it is replaced when the
		/// active document changes.
		/// </summary>
		private IRenranoWindow _main_window;

		/// <summary>
		/// Current sheet, if any; the project constructor leaves it null and _activate_correct_tab
		/// clears it when a PCB becomes active.
		/// </summary>
		private IDataCore _data_core;

		/// <summary>
		/// Current PCB, if any; cleared by _activate_correct_tab when a sheet becomes active.
		/// </summary>
		private IPCBDataCore _pcb_data_core;

		private IProjectManager _project;

		/// <summary>
		/// Name raised by the Config_SelectedScale setter.
		/// </summary>
		public const string Config_SelectedScaleProperty = "Config_SelectedScale";

		/// <summary>
		/// Single instance shared by all DoOpen overloads; DoClose clears it.
		/// </summary>
		protected static SearchDialog _shownDialog;

		private ObservableCollection<SearchTarget> _search_targets;

		public ObservableCollection<SearchTarget> SearchTargets
		{
			get
			{
				return _search_targets;
			}
			set
			{
				_search_targets = value;
			}
		}

		public ObservableCollection<string> Scales => _scales;

		public ObservableCollection<string> ReplaceScales => _replace_scales;

		public ObservableCollection<string> Kinds => _kinds;

		/// <summary>
		/// The setter notifies and rebuilds the target rows only when the value differs, so setting
		/// the same scale again does nothing.
		/// </summary>
		public string Config_SelectedScale
		{
			get
			{
				return Config.SelectedScale;
			}
			set
			{
				if (!(value == Config.SelectedScale))
				{
					Config.SelectedScale = value;
					OnPropertyChanged("Config_SelectedScale");
					_set_search_targets();
				}
			}
		}

		/// <summary>
		/// If the shared instance is visible it is only brought forward, and the arguments are
		/// ignored, so it keeps the scope it was built for; otherwise a new window replaces the
		/// field.
		/// </summary>
		public static void DoOpen(IDataCore window, bool isReplacemode = false)
		{
			if (_shownDialog?.IsVisible == true)
			{
				_shownDialog.Activate();
				return;
			}
			_shownDialog = new SearchDialog(window, isReplacemode);
			_shownDialog.Show();
		}

		public static void DoOpen(IProjectManager window, bool isDirectory, bool isReplacemode = false)
		{
			if (_shownDialog?.IsVisible == true)
			{
				_shownDialog.Activate();
				return;
			}
			_shownDialog = new SearchDialog(window, isDirectory, isReplacemode);
			_shownDialog.Show();
		}

		public static void DoOpen(IPCBDataCore window)
		{
			if (_shownDialog?.IsVisible == true)
			{
				_shownDialog.Activate();
				return;
			}
			_shownDialog = new SearchDialog(window);
			_shownDialog.Show();
		}

		/// <summary>
		/// Closes and drops the shared instance; does nothing when none exists.
		/// </summary>
		public static void DoClose()
		{
			if (_shownDialog != null)
			{
				_shownDialog.Close();
				_shownDialog = null;
			}
		}

		/// <summary>
		/// Scale labels are compared with Config.SelectedScale and Config.SelectedReplaceScale by
		/// string equality, so those config values must hold exactly these texts.
		/// </summary>
		private string _sheet_1 = LM.GetResource((LM.String)142);

		private string _project_2 = LM.GetResource((LM.String)27);

		private string _pcb_1 = LM.GetResource((LM.String)26);

		private string _pcb_3 = LM.GetResource((LM.String)923);

		/// <summary>
		/// Placeholder collections; _initialize replaces both with the real rows.
		/// </summary>
		private ObservableCollection<SearchTarget> _sch_targets = new ObservableCollection<SearchTarget>();

		private ObservableCollection<SearchTarget> _pcb_targets = new ObservableCollection<SearchTarget>();

		private ObservableCollection<string> _scales = new ObservableCollection<string>();

		private ObservableCollection<string> _replace_scales = new ObservableCollection<string>();

		private ObservableCollection<string> _kinds = new ObservableCollection<string>();

		/// <summary>
		/// The project constructor has no current sheet or PCB, so _sheet_1 is not offered. A saved
		/// scale missing from the list falls back to _project_2 when isDirectory is true, else to
		/// _pcb_3; for example, a saved _sheet_1 with isDirectory false makes both selections
		/// _pcb_3.
		/// </summary>
		protected SearchDialog(IProjectManager currentProject, bool isDirectory, bool isReplacemode)
		{
			_project = currentProject;
			_main_window = currentProject.ParentWindow;
			_add_project_command();
			if (!_scales.Contains(Config.SelectedScale))
			{
				if (isDirectory)
				{
					Config.SelectedScale = _project_2;
				}
				else
				{
					Config.SelectedScale = _pcb_3;
				}
			}
			if (!_replace_scales.Contains(Config.SelectedReplaceScale))
			{
				if (isDirectory)
				{
					Config.SelectedReplaceScale = _project_2;
				}
				else
				{
					Config.SelectedReplaceScale = _pcb_3;
				}
			}
			// _initialize calls InitializeComponent, so ctlTab and the other controls exist only
			// after this line.
			_initialize();
			// Starts with the schematic rows here, whatever the scale.
			_set_search_targets_sch();
			if (isReplacemode)
			{
				// Index 1 is the replace tab and index 0 the search tab, as Do and the command
				// handlers assume.
				ctlTab.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// _sheet_1 is added before the project scales, and a saved scale not in the list reverts
		/// to _sheet_1.
		/// </summary>
		protected SearchDialog(IDataCore currentSheet, bool isReplacemode)
		{
			_data_core = currentSheet;
			_project = _data_core.ParentProject;
			_main_window = _data_core.ParentWindow;
			_scales.Add(_sheet_1);
			_replace_scales.Add(_sheet_1);
			_add_project_command();
			if (!_scales.Contains(Config.SelectedScale))
			{
				Config.SelectedScale = _sheet_1;
			}
			if (!_replace_scales.Contains(Config.SelectedReplaceScale))
			{
				Config.SelectedReplaceScale = _sheet_1;
			}
			_initialize();
			_set_search_targets();
			if (isReplacemode)
			{
				ctlTab.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// Sets up the scales as for a sheet, but hides and disables the replace tab, so only
		/// searching is possible until a sheet becomes active.
		/// </summary>
		protected SearchDialog(IPCBDataCore currentPCB)
		{
			_pcb_data_core = currentPCB;
			_project = _pcb_data_core.ParentProject;
			_main_window = _pcb_data_core.ParentWindow;
			_scales.Add(_sheet_1);
			_replace_scales.Add(_sheet_1);
			_add_project_command();
			if (!_scales.Contains(Config.SelectedScale))
			{
				Config.SelectedScale = _sheet_1;
			}
			if (!_replace_scales.Contains(Config.SelectedReplaceScale))
			{
				Config.SelectedReplaceScale = _sheet_1;
			}
			_initialize();
			base.Title = Renrano_.Message((LM.String)988);
			ctlReplaceTab.IsEnabled = false;
			ctlReplaceTab.Visibility = Visibility.Collapsed;
			_set_search_targets();
		}

		/// <summary>
		/// _project_2 needs at least one sheet and _pcb_1 at least one PCB, while _pcb_3 is added
		/// whenever there is a project. _pcb_1 never enters the replace list, which matches
		/// CommandBinding_CanReplace refusing it.
		/// </summary>
		private void _add_project_command()
		{
			if (_project != null)
			{
				if (_project.Sheets().Count() >= 1)
				{
					_scales.Add(_project_2);
					_replace_scales.Add(_project_2);
				}
				if (_project.PCBs().Count() >= 1)
				{
					_scales.Add(_pcb_1);
				}
				_scales.Add(_pcb_3);
				_replace_scales.Add(_pcb_3);
			}
		}

		private void _initialize()
		{
			InitializeComponent();
			_kinds.Add(Renrano_.Message((LM.String)994));
			_kinds.Add(Renrano_.Message((LM.String)995));
			// A saved kind that is not one of the two entries is reset to the first.
			if (!_kinds.Contains(Config.SelectedKind))
			{
				Config.SelectedKind = _kinds.FirstOrDefault();
			}
			Loaded += _window_loaded;
			// Each change of the active document retargets the dialog through
			// _activate_correct_tab.
			_main_window.DocumentManager.DocumentService.ActiveDocumentChanged += delegate
			{
				_activate_correct_tab();
			};
			ctlSearchText.Text = Config.SearchText;
			// SearchTargets is created once here; later the _set_search_targets_sch and
			// _set_search_targets_pcb methods clear and refill it, so the bound list stays the
			// same instance.
			SearchTargets = new ObservableCollection<SearchTarget>();
			// Each row writes straight to the Config property with the given name, so these
			// strings must match SearchDialogConfig property names.
			_sch_targets = new ObservableCollection<SearchTarget>
			{
				new SearchTarget(Renrano_.Message((LM.String)514), Config, "SearchTargetSchlibrary"),
				new SearchTarget(Renrano_.Message((LM.String)1149), Config, "SearchTargetSchTextFrame"),
				new SearchTarget(Renrano_.Message((LM.String)1016), Config, "SearchTargetSchLabel"),
				new SearchTarget(Renrano_.Message((LM.String)709), Config, "SearchTargetSchPin")
			};
			// The PCB set holds only the first two rows of the schematic set.
			_pcb_targets = new ObservableCollection<SearchTarget>
			{
				new SearchTarget(Renrano_.Message((LM.String)514), Config, "SearchTargetSchlibrary"),
				new SearchTarget(Renrano_.Message((LM.String)1149), Config, "SearchTargetSchTextFrame")
			};
			// DataContext is assigned last, after every collection it exposes has been created.
			base.DataContext = this;
		}

		/// <summary>
		/// Selects and focuses the first TextBox of the active tab so typing replaces the previous
		/// text; any error while focusing is ignored.
		/// </summary>
		private void _window_loaded(object sender, RoutedEventArgs e)
		{
			TextBox textBox = (ctlTab.SelectedContent as UIElement).GetDescendantsByType<TextBox>().FirstOrDefault();
			if (textBox != null)
			{
				try
				{
					textBox.SelectAll();
					textBox.Focus();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// A sheet wins when both a sheet and a PCB are current. A sheet enables the replace tab; a
		/// PCB hides it and moves back to the search tab, because index 1 would then point at a
		/// hidden tab. With neither, the fields stay as they were and only the targets are rebuilt.
		/// </summary>
		private void _activate_correct_tab()
		{
			if (_main_window.CurrentDataCore != null)
			{
				_pcb_data_core = null;
				_project = (_data_core = _main_window.CurrentDataCore).ParentProject;
				_main_window = _data_core.ParentWindow;
				ctlReplaceTab.IsEnabled = true;
				ctlReplaceTab.Visibility = Visibility.Visible;
			}
			else if (_main_window.CurrentPCBDataCore != null)
			{
				_data_core = null;
				_project = (_pcb_data_core = _main_window.CurrentPCBDataCore).ParentProject;
				_main_window = _pcb_data_core.ParentWindow;
				ctlReplaceTab.IsEnabled = false;
				ctlReplaceTab.Visibility = Visibility.Collapsed;
				ctlTab.SelectedIndex = 0;
			}
			_set_search_targets();
		}

		/// <summary>
		/// Chooses schematic or PCB rows from the scale. For example, with _pcb_3 and a project
		/// holding no sheets but one PCB, the PCB rows are shown; when a scale finds nothing
		/// usable, the current rows stay unchanged.
		/// </summary>
		private void _set_search_targets()
		{
			string selectedScale = Config.SelectedScale;
			if (selectedScale == _sheet_1)
			{
				if (_data_core != null)
				{
					_set_search_targets_sch();
				}
				else if (_pcb_data_core != null)
				{
					_set_search_targets_pcb();
				}
			}
			else if (selectedScale == _project_2)
			{
				if (_project != null && _project.SheetsExcludingDeviceBlocks.Any())
				{
					_set_search_targets_sch();
				}
			}
			else if (selectedScale == _pcb_1)
			{
				if (_project != null && _project.PCBs().Any())
				{
					_set_search_targets_pcb();
				}
			}
			else if (selectedScale == _pcb_3 && _project != null)
			{
				if (_project.SheetsExcludingDeviceBlocks.Any())
				{
					_set_search_targets_sch();
				}
				else if (_project.PCBs().Any())
				{
					_set_search_targets_pcb();
				}
			}
		}

		private void _set_search_targets_sch()
		{
			SearchTargets.Clear();
			SearchTargets.AddRange(_sch_targets);
		}

		private void _set_search_targets_pcb()
		{
			SearchTargets.Clear();
			SearchTargets.AddRange(_pcb_targets);
		}

		/// <summary>
		/// Forward and backward stepping are allowed only while the search tab is visible and there
		/// are results; an early return leaves CanExecute false.
		/// </summary>
		private void CommandBinding_CanSearchForward(object sender, CanExecuteRoutedEventArgs e)
		{
			if (ctlSearchTab.Visibility != Visibility.Visible)
			{
				return;
			}
			if (_main_window.SearchResultWindow.Count == 0)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_SearchForward(object sender, ExecutedRoutedEventArgs e)
		{
			if (_main_window.SearchResultWindow.Count != 0)
			{
				_main_window.SearchResultWindow.SearchForward();
			}
		}

		private void CommandBinding_CanSearchBackward(object sender, CanExecuteRoutedEventArgs e)
		{
			if (ctlSearchTab.Visibility != Visibility.Visible)
			{
				return;
			}
			if (_main_window.SearchResultWindow.Count == 0)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_SearchBackward(object sender, ExecutedRoutedEventArgs e)
		{
			if (_main_window.SearchResultWindow.Count != 0)
			{
				_main_window.SearchResultWindow.SearchBackward();
			}
		}

		private void CommandBinding_CanFind(object sender, CanExecuteRoutedEventArgs e)
		{
			if (ctlSearchTab.Visibility == Visibility.Visible)
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// From the replace tab the first press only switches to searching; a press on the search
		/// tab runs DoOk.
		/// </summary>
		private void CommandBinding_Find(object sender, ExecutedRoutedEventArgs e)
		{
			if (ctlTab.SelectedIndex == 1)
			{
				ctlTab.SelectedIndex = 0;
			}
			else
			{
				DoOk();
			}
		}

		/// <summary>
		/// Replacing is refused for the _pcb_1 scale and while the replace tab is hidden, as in PCB
		/// mode.
		/// </summary>
		private void CommandBinding_CanReplace(object sender, CanExecuteRoutedEventArgs e)
		{
			if (Config.SelectedReplaceScale != _pcb_1 && ctlReplaceTab.Visibility == Visibility.Visible)
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// From the search tab the first press only switches to replacing; a press on the replace
		/// tab runs DoOk.
		/// </summary>
		private void CommandBinding_Replace(object sender, ExecutedRoutedEventArgs e)
		{
			if (ctlTab.SelectedIndex == 0)
			{
				ctlTab.SelectedIndex = 1;
			}
			else
			{
				DoOk();
			}
		}

		private void CommandBinding_CanClose(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_Close(object sender, ExecutedRoutedEventArgs e)
		{
			DoCancel();
		}

		/// <summary>
		/// Pending TextBox bindings are pushed to their sources first, because Config is read next.
		/// Searching needs text, at least one target bit and, in regex mode, a pattern that
		/// compiles. Replacing needs text and a non-empty replacement, and in regex mode the
		/// pattern is compiled and applied once to an empty string, so an invalid pattern is
		/// reported before anything changes. Errors raised here or in Do are shown to the user and
		/// not rethrown.
		/// </summary>
		public override bool DoOk()
		{
			try
			{
				foreach (TextBox item in this.GetDescendantsByType<TextBox>())
				{
					item.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
				}
				switch (ctlTab.SelectedIndex)
				{
				case 0:
					if (Config.SearchText.IsEmpty())
					{
						MessageDialog.Show(Renrano_.Message((LM.Message)716));
						return false;
					}
					// Zero means no target flag is set.
					if (_get_search_filter() == 0)
					{
						MessageDialog.Show(Renrano_.Message((LM.Message)717));
						return false;
					}
					if (Config.Regex)
					{
						RegexOptions regexOptions = RegexOptions.None;
						if (!Config.CaseSensitive)
						{
							regexOptions |= RegexOptions.IgnoreCase;
						}
						try
						{
							new Regex(Config.SearchText ?? string.Empty, regexOptions);
						}
						catch (Exception ex)
						{
							MessageDialog.Show(Renrano_.Message((LM.Message)622, ex.Message));
							return false;
						}
					}
					break;
				case 1:
					if (Config.SearchText.IsEmpty())
					{
						MessageDialog.Show(Renrano_.Message((LM.Message)715));
						return false;
					}
					// In regex mode the replacement is checked after unescaping, so a replacement
					// typed as backslash-t becomes a tab character and counts as non-empty.
					string text = Config.ReplaceText;
					if (Config.Regex)
					{
						text = Regex.Unescape(Config.ReplaceText ?? string.Empty);
						RegexOptions regexOptions2 = RegexOptions.None;
						if (!Config.CaseSensitive)
						{
							regexOptions2 |= RegexOptions.IgnoreCase;
						}
						try
						{
							new Regex(Config.SearchText ?? string.Empty, regexOptions2).Replace("", text);
						}
						catch (Exception ex2)
						{
							MessageDialog.Show(Renrano_.Message((LM.Message)620, ex2.Message));
							return false;
						}
					}
					if (text.IsEmpty())
					{
						MessageDialog.Show(Renrano_.Message((LM.Message)1036));
						return false;
					}
					break;
				}
				Do();
			}
			catch (Exception ex3)
			{
				ExceptionTool.Trap_ShowMessage(ex3);
			}
			// Returns false on every path, whether or not Do ran.
			return false;
		}

		public SearchDialogConfig Config => AbstractConfig.SearchDialog;

		public void Do()
		{
			switch (ctlTab.SelectedIndex)
			{
			case 0:
				_search();
				break;
			case 1:
				_replace();
				break;
			}
		}

		/// <summary>
		/// Collects sheets and PCBs for the scale, records the scale's position in
		/// Config.SelectedIndex (0 for _sheet_1, 1 for _project_2, 2 for _pcb_1, 3 for _pcb_3),
		/// then searches all of them as one IProvidableSearchDestSheet list, with each PCB passed
		/// through Materialize.
		/// </summary>
		private void _search()
		{
			List<IDataCore> list = new List<IDataCore>();
			List<IPCBDataCore> list2 = new List<IPCBDataCore>();
			string selectedScale = Config.SelectedScale;
			if (selectedScale == _sheet_1)
			{
				if (_data_core != null)
				{
					list.Add(_data_core);
				}
				else if (_pcb_data_core != null)
				{
					list2.Add(_pcb_data_core);
				}
				Config.SelectedIndex = 0;
			}
			else if (selectedScale == _project_2)
			{
				if (_project != null)
				{
					foreach (IDataCore item in _project.SheetsExcludingDeviceBlocks)
					{
						list.Add(item);
					}
				}
				Config.SelectedIndex = 1;
			}
			else if (selectedScale == _pcb_1)
			{
				if (_project != null)
				{
					foreach (IPCBDataCore item2 in _project.PCBs())
					{
						list2.Add(item2);
					}
				}
				Config.SelectedIndex = 2;
			}
			else if (selectedScale == _pcb_3)
			{
				if (_project != null)
				{
					foreach (IDataCore item3 in _project.SheetsExcludingDeviceBlocks)
					{
						list.Add(item3);
					}
					foreach (IPCBDataCore item4 in _project.PCBs())
					{
						list2.Add(item4);
					}
				}
				Config.SelectedIndex = 3;
			}
			List<IProvidableSearchDestSheet> list3 = new List<IProvidableSearchDestSheet>(list);
			list3.AddRange(list2.Select((IPCBDataCore p) => p.Materialize()));
			SearchResult[] array = new Search(new SearchEngine(Config.SearchText, Config.CaseSensitive, Config.Complete, Config.Regex), list3, _get_search_filter()).GetResults().ToArray();
			// The results are added inside the section from CreateSection_DelayFixed, which is
			// disposed when the block ends.
			using (_main_window.SearchResultWindow?.CreateSection_DelayFixed())
			{
				_main_window.SearchResultWindow.Clear();
				foreach (SearchResult searchResult in array)
				{
					_main_window.SearchResultWindow.AddSearchObject(searchResult.SearchDestSheet, searchResult.DataSearchResult);
				}
			}
			// With no results a message is shown and the dialog stays open. Otherwise the first
			// result is selected and panned to, the palette is shown, and the dialog closes when
			// AutoClose is set.
			if (_main_window.SearchResultWindow.Count == 0)
			{
				MessageDialog.Show(LM.GetResource((LM.Message)833), MessageDialog_CaptionType.Information);
				return;
			}
			_main_window.SearchResultWindow.SelectFirst();
			_main_window.Commands.Pan.Exucecute(_main_window.SearchResultWindow.FirstRowProjectName, _main_window.SearchResultWindow.FirstRowSheetPath, _main_window.SearchResultWindow.FirstRowObjectID);
			_main_window.ActivatePalette("SearchResultWindow", Config.AutoClose);
			if (Config.AutoClose)
			{
				Close();
			}
		}

		/// <summary>
		/// Works like _search but on the replace scale, and uses Sheets() instead of
		/// SheetsExcludingDeviceBlocks, so device-block sheets are included. _pcb_1 has no branch
		/// here, so that scale collects nothing.
		/// </summary>
		private void _replace()
		{
			// Cleared first, so the count checked at the end is whatever the Replace commands
			// leave in the window.
			_main_window.SearchResultWindow.Clear();
			List<IDataCore> list = new List<IDataCore>();
			List<IPCBDataCore> list2 = new List<IPCBDataCore>();
			string selectedReplaceScale = Config.SelectedReplaceScale;
			if (selectedReplaceScale == _sheet_1)
			{
				if (_data_core != null)
				{
					list.Add(_data_core);
				}
				else if (_pcb_data_core != null)
				{
					list2.Add(_pcb_data_core);
				}
				Config.SelectedIndex = 0;
			}
			else if (selectedReplaceScale == _project_2)
			{
				if (_project != null)
				{
					foreach (IDataCore item in _project.Sheets())
					{
						list.Add(item);
					}
				}
				Config.SelectedIndex = 1;
			}
			else if (selectedReplaceScale == _pcb_3)
			{
				if (_project != null)
				{
					foreach (IDataCore item2 in _project.Sheets())
					{
						list.Add(item2);
					}
					foreach (IPCBDataCore item3 in _project.PCBs())
					{
						list2.Add(item3);
					}
				}
				Config.SelectedIndex = 3;
			}
			string text = string.Empty;
			// The kind is mapped by its position in _kinds: the first entry gives ReplaceKind_Text
			// and the second ReplaceKind_Label; any other value leaves an empty string.
			switch (_kinds.IndexOf(Config.SelectedKind))
			{
			case 0:
				text = ValueNames.ReplaceKind_Text;
				break;
			case 1:
				text = ValueNames.ReplaceKind_Label;
				break;
			}
			// The replacements for all documents run inside one multi-entry section of the
			// project; no section is created when _project is null.
			using (_project?.CreateSection_MultiEntryCommand())
			{
				foreach (IDataCore item4 in list)
				{
					item4.CommandManager.Commands.Replace.Exucecute(Config.SearchText, Config.ReplaceText, Config.CaseSensitive, Config.Complete, Config.Regex, text, Config.SelectedOnly);
				}
				foreach (IPCBDataCore item5 in list2)
				{
					item5.CommandManager.Commands.Replace.Exucecute(Config.SearchText, Config.ReplaceText, Config.CaseSensitive, Config.Complete, Config.Regex, text, Config.SelectedOnly);
				}
			}
			// Refresh runs only after the section has been disposed.
			foreach (IDataCore item6 in list)
			{
				item6.CommandManager.Commands.Refresh.Exucecute();
			}
			foreach (IPCBDataCore item7 in list2)
			{
				item7.CommandManager.Commands.Refresh.Exucecute();
			}
			if (_main_window.SearchResultWindow.Count == 0)
			{
				MessageDialog.Show(LM.GetResource((LM.Message)833), MessageDialog_CaptionType.Information);
				return;
			}
			_main_window.Commands.Pan.Exucecute(_main_window.SearchResultWindow.FirstRowProjectName, _main_window.SearchResultWindow.FirstRowSheetPath, _main_window.SearchResultWindow.FirstRowObjectID);
			_main_window.ActivatePalette("CheckReportDialog", true);
			if (Config.AutoClose)
			{
				Close();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string info)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}

		/// <summary>
		/// Flips every target whose Name equals the clicked control's Content, so clicking a label
		/// toggles its checkbox.
		/// </summary>
		private void Elec_MouseDown(object sender, RoutedEventArgs e)
		{
			if (!(sender is ContentControl contentControl))
			{
				return;
			}
			foreach (SearchTarget searchTarget in SearchTargets)
			{
				if (searchTarget.Name == (string)contentControl.Content)
				{
					searchTarget.IsChecked = !searchTarget.IsChecked;
				}
			}
		}

		/// <summary>
		/// If any row is unchecked, all become checked; otherwise all are cleared. For example, two
		/// checked rows and one unchecked row give three checked; all checked gives none; an empty
		/// list does nothing.
		/// </summary>
		private void ColumnHeadeElecGrid_Click(object sender, RoutedEventArgs e)
		{
			bool flag = false;
			foreach (SearchTarget searchTarget in SearchTargets)
			{
				if (!searchTarget.IsChecked)
				{
					flag = true;
				}
			}
			foreach (SearchTarget searchTarget in SearchTargets)
			{
				searchTarget.IsChecked = flag;
			}
		}

		/// <summary>
		/// Puts each target checkbox in the Search_Element group.
		/// </summary>
		private void checkBox_Loaded_Obj(object sender, RoutedEventArgs e)
		{
			MarkCheckBox markCheckBox = sender as MarkCheckBox;
			markCheckBox.GroupName = "Search_Element";
		}

		/// <summary>
		/// Packs the four target flags into bits: library 1, text 2, label 4, pin 8. For example,
		/// text and pin checked give 2 | 8 = 10.
		/// </summary>
		private int _get_search_filter()
		{
			int num = 0;
			if (Config.SearchTargetLibrary)
			{
				num |= 1;
			}
			if (Config.SearchTargetText)
			{
				num |= 2;
			}
			if (Config.SearchTargetLabel)
			{
				num |= 4;
			}
			if (Config.SearchTargetPin)
			{
				num |= 8;
			}
			return num;
		}

		/// <summary>
		/// Explicit IDialog member that forwards to the window's own DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}
	}
}
