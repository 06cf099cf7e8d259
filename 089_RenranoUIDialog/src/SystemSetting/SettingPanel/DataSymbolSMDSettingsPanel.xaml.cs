/*
 * Builds a WPF settings panel for SMD data symbol calculation parameters and keeps it bound to the
 * configuration objects in the environment. The symbol-type combo box selects a
 * DataSymbolCalcSettingsConfig from the environment's SMD settings, and the terminal-type combo
 * box selects one detail record inside it. SetBind then rebuilds rows of SettingControls that are
 * two-way bound to this panel's Set_* and Env_* properties, which point into that detail. Radio
 * commands write the active user/default and density choices back through the detail's wrap
 * properties. Ball grid arrays use two list views with add/delete commands instead of rows, and
 * the _BindingTerminal flag keeps the terminal combo box from rebuilding the panel while it is
 * being filled.
 */
#region Using Directives

using Renrano.Data.DataSymbol;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using static System.LM;
using Res = System.LM.String;

#endregion

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	/// <summary>
	/// DataSymbolSMDSettingsPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class DataSymbolSMDSettingsPanel : AbstractSettingPanel
	{
		#region Fields

		/// <summary>
		/// Environment passed to the constructor; Global reads the unit setting from it, so it must
		/// be assigned before any Bind method runs.
		/// </summary>
		private DataSymbolEnvironment Env;

		/// <summary>
		/// Detail record for the selected terminal type of a chip, QFP or SOP symbol;
		/// SetTerminalType resolves it and SetBind resets it to null at the start of every rebuild.
		/// </summary>
		private DataSymbolCalcSettingsConfigDetail _Detail;

		/// <summary>
		/// Ball grid array counterpart of _Detail, resolved from DetailData_GA by the same
		/// terminal-key match.
		/// </summary>
		private DataSymbolCalcSettingsConfigDetail_GA _Detail_GA;

        /// <summary>
        /// Guard for the terminal combo box: while false, RefreshItems ignores SelectionChanged, so
        /// clearing and refilling the items in SetTerminalType does not start a nested rebuild.
        /// </summary>
        private bool _BindingTerminal = false;

		/// <summary>
		/// SMD settings taken from the environment in the constructor; GetActiveDataSymbol searches
		/// its DataSymbolSMDSettings list.
		/// </summary>
		private DataSymbolSMDSettingsConfig _Settings;

		/// <summary>
		/// Entries 0 and 1 of the current detail's Settings list, bound as the first and second
		/// column of every settings row.
		/// </summary>
		private SMDSettingsBaseA _Set_Usr;
		private SMDSettingsBaseA _Set_Def;
		/// <summary>
		/// Entries 0 and 1 of the ball grid array detail's Settings; their Datas collections feed
		/// the user and default list views.
		/// </summary>
		private SMDSettingsBaseB _Set_Usr_GA;
		private SMDSettingsBaseB _Set_Def_GA;

		/// <summary>
		/// One object per density level, picked out of _Detail.Environment by BindEnvironment and
		/// bound as the four environment columns.
		/// </summary>
		private SMDEnvironmentBaseA _Env_Usr;
		private SMDEnvironmentBaseA _Env_Lea;
		private SMDEnvironmentBaseA _Env_Nom;
		private SMDEnvironmentBaseA _Env_Mos;

		/// <summary>
		/// Symbol type chosen by the caller; it decides the initial combo selection and the
		/// TargetElements list.
		/// </summary>
		private Res _SymbolTypeField;

		#endregion

		#region Commands

		/// <summary>
		/// Each command is created and bound in the constructor and reaches its handler through
		/// this panel's CommandBindings.
		/// </summary>
		private RoutedUICommand _ActiveSettingsCommand;
		private RoutedUICommand _ActiveEnvCommand;
		private RoutedUICommand _ActiveSettingsBGACommand;
		private RoutedUICommand _AddCommand;
		private RoutedUICommand _DeleteCommand;

		public RoutedUICommand ActiveSettingsCommand
		{
			get { return _ActiveSettingsCommand; }
			set { _ActiveSettingsCommand = value; }
		}
		public RoutedUICommand ActiveEnvCommand
		{
			get { return _ActiveEnvCommand; }
			set { _ActiveEnvCommand = value; }
		}
		public RoutedUICommand ActiveSettingsBGACommand
		{
			get { return _ActiveSettingsBGACommand; }
			set { _ActiveSettingsBGACommand = value; }
		}
		public RoutedUICommand AddCommand
		{
			get { return _AddCommand; }
			set { _AddCommand = value; }
		}
		public RoutedUICommand DeleteCommand
		{
			get { return _DeleteCommand; }
			set { _DeleteCommand = value; }
		}
		#endregion Commands

		#region Properties

		#region Stg連結

		/// <summary>
		/// Assigned from the environment in the constructor before InitializeBinding, because the
		/// first SetBind already looks up the active symbol here.
		/// </summary>
		public DataSymbolSMDSettingsConfig Settings
		{
			get { return _Settings; }
			set { _Settings = value; }
		}
		/// <summary>
		/// DataSymbolGlobalSettingsConfigへのショートカットプロパティ
		/// </summary>
		public DataSymbolGlobalSettingsConfig Global
		{ get { return Env.DataSymbolGlobalSettings; } }

		#region Setting

		/// <summary>
		/// Binding paths such as "Set_Usr.PadLength" start from these property names, with this
		/// panel as the source, so renaming a property breaks every row that uses it. Only the Bind
		/// methods assign them.
		/// </summary>
		public SMDSettingsBaseA Set_Usr
        {
            get { return _Set_Usr; }
            private set { _Set_Usr = value; }
        }
        public SMDSettingsBaseA Set_Def
		{
			get { return _Set_Def; }
			private set { _Set_Def = value; }
		}
		public SMDSettingsBaseB Set_Usr_GA
        {
            get { return _Set_Usr_GA; }
            private set { _Set_Usr_GA = value; }
        }
        public SMDSettingsBaseB Set_Def_GA
		{
			get { return _Set_Def_GA; }
			private set { _Set_Def_GA = value; }
		}
		#endregion Setting

		#region Environment

		/// <summary>
		/// Binding paths "Env_Usr.*" through "Env_Mos.*" in BindEnvironment start from these four
		/// properties.
		/// </summary>
		public SMDEnvironmentBaseA Env_Usr
        {
            get { return _Env_Usr; }
            private set { _Env_Usr = value; }
        }
        public SMDEnvironmentBaseA Env_Lea
        {
            get { return _Env_Lea; }
            private set { _Env_Lea = value; }
        }
        public SMDEnvironmentBaseA Env_Nom
        {
            get { return _Env_Nom; }
            private set { _Env_Nom = value; }
        }
        public SMDEnvironmentBaseA Env_Mos
        {
            get { return _Env_Mos; }
            private set { _Env_Mos = value; }
        }
		#endregion Environment

		#endregion Stg連結

		#region プロパティ

        /// <summary>
        /// Property-name constants used when raising change notification, so the names passed to
        /// OnPropertyChanged match the property names.
        /// </summary>
        public const string CaptionWidth_SetProperty = "CaptionWidth_Set";
		private int _CaptionWidth_Set;
		/// <summary>
		/// Set to 195 by each settings Bind method; the setter skips equal values and, unlike the
		/// Active* properties, raises no change notification.
		/// </summary>
		public int CaptionWidth_Set
		{
			get { return _CaptionWidth_Set; }
			set
            {
                if (value == _CaptionWidth_Set) return;
                _CaptionWidth_Set = value;
            }
		}

        public const string CaptionWidth_EnvProperty = "CaptionWidth_Env";
        private int _CaptionWidth_Env;
        public int CaptionWidth_Env
        {
            get { return _CaptionWidth_Env; }
            set
            {
                if (value == _CaptionWidth_Env) return;
                _CaptionWidth_Env = value;
            }
        }

		public const string ActiveSettingsProperty = "ActiveSettings";
		/// <summary>
		/// Reads and writes through _Detail, so it only has a value after SetBind has resolved a
		/// detail. The setter ignores equal values and notifies only on a real change.
		/// </summary>
		public DataSymbolSettingType ActiveSettings
		{
			get { return _Detail.ActiveSettingsWrap; }
			set
			{
				if (value == _Detail.ActiveSettingsWrap) return;
				_Detail.ActiveSettingsWrap = value;

				OnPropertyChanged(ActiveSettingsProperty);
			}
		}

		public const string ActiveEnvironmentProperty = "ActiveEnvironment";
		/// <summary>
		/// Density level stored on the current _Detail; OnActiveEnvRadio writes it and
		/// BindEnvironment reads it back to check the matching radio button.
		/// </summary>
		public DensityLevel ActiveEnvironment
		{
			get { return _Detail.ActiveEnvironmentWrap; }
			set
			{
				if (value == _Detail.ActiveEnvironmentWrap) return;
				_Detail.ActiveEnvironmentWrap = value;

				OnPropertyChanged(ActiveEnvironmentProperty);
			}
		}

        public const string ActiveSettings_GAProperty = "ActiveSettings_GA";
		/// <summary>
		/// Stored on the ball grid array detail rather than on _Detail, so it only works while a
		/// ball grid array symbol is shown.
		/// </summary>
		public DataSymbolSettingType ActiveSettings_GA
		{
			get { return _Detail_GA.ActiveSettingsWrap; }
			set
			{
				if (value == _Detail_GA.ActiveSettingsWrap) return;
				_Detail_GA.ActiveSettingsWrap = value;

				OnPropertyChanged(ActiveSettings_GAProperty);
			}
		}
        #endregion プロパティ

		#region 共通プロパティ

        /// <summary>
        /// Narrows the static list to the one element for the symbol type this panel was created
        /// with.
        /// </summary>
        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static_type(_SymbolType);
            }
        }
        /// <summary>
        /// Returns all four SMD symbol types, each prefixed with a dot; a new list is built on
        /// every read.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get {
				List<string> list = new List<string>();
				list.Add("." + DataSymbolType.SMD_BallGridArray);
				list.Add("." + DataSymbolType.SMD_Chip);
				list.Add("." + DataSymbolType.SMD_QuadFlatPack);
				list.Add("." + DataSymbolType.SMD_SmallOutlinePackage);
				return list;
			}
        }
		/// <summary>
		/// Maps each of the four accepted Res values to one dot-prefixed SMD symbol type. Any other
		/// value reaches the default branch and yields an empty list.
		/// </summary>
		public static List<string> TargetElements_static_type(Res type)
        {
			List<string> list = new List<string>();
			switch (type)
			{
				case Res._162:
					list.Add("." + DataSymbolType.SMD_BallGridArray);
					break;
				case Res._163:
					list.Add("." + DataSymbolType.SMD_Chip);
					break;
				case Res._205:
					list.Add("." + DataSymbolType.SMD_QuadFlatPack);
					break;
				case Res._215:
					list.Add("." + DataSymbolType.SMD_SmallOutlinePackage);
					break;
				// Unknown types stop in the debug helper and then fall through to return the empty
				// list.
				default:
					Renrano.Utility.Debug.Setting.Break();
					break;
			}
			return list;
		}

		/// <summary>
		/// Plain wrapper over _SymbolTypeField with no change notification; InitializeBinding reads
		/// it only once, during construction.
		/// </summary>
		public Res _SymbolType
		{
			get { return _SymbolTypeField; }
			set { _SymbolTypeField = value; }
		}
        #endregion 共通プロパティ

		#endregion Properties

		#region 初期化

		/// <summary>
		/// Environment, symbol type and Settings are assigned before InitializeBinding because its
		/// SetBind needs all three. The combo SelectionChanged handlers are attached after it, so
		/// selecting the initial symbol type there does not fire RefreshPanel.
		/// </summary>
		public DataSymbolSMDSettingsPanel(DataSymbolEnvironment env, Res type)
		{
			// Must run first so that the named controls exist before they are filled and bound.
			InitializeComponent();

			this.Env = env;

			_SymbolType = type;
			Settings = env.DataSymbolSMDSettings;

			// Fills the symbol combo box, selects the caller's type and performs the first full
			// SetBind.
			InitializeBinding();

			// Commands
			ActiveSettingsCommand = new RoutedUICommand(GetResource(Res._1164),
                "ActiveSettingsRadio", typeof(DataSymbolGlobalSettingsPanel));
			// The three radio commands ignore the event arguments and let their handler read the
			// radio buttons' IsChecked state directly.
			this.CommandBindings.Add(new CommandBinding(ActiveSettingsCommand,
                new ExecutedRoutedEventHandler((sender, args) =>
                {
                    OnActiveSettingsRadio();
                }
                )));

			ActiveEnvCommand = new RoutedUICommand(GetResource(Res._1164), 
                "ActiveEnvRadio", typeof(DataSymbolGlobalSettingsPanel));
			this.CommandBindings.Add(new CommandBinding(ActiveEnvCommand,
				new ExecutedRoutedEventHandler((sender, args) =>
				{
					OnActiveEnvRadio();
				}
				)));

			ActiveSettingsBGACommand = new RoutedUICommand(GetResource(Res._1164), 
                "ActiveSettingsBGARadio", typeof(DataSymbolGlobalSettingsPanel));
			this.CommandBindings.Add(new CommandBinding(ActiveSettingsBGACommand,
				new ExecutedRoutedEventHandler((sender, args) =>
				{
					OnActiveSettingsBGARadio();
				}
				)));

			// Add and Delete also take a CanExecute callback, so WPF enables or disables their
			// buttons from the list view's current selection.
			AddCommand = new RoutedUICommand(GetResource(Res._1164), 
                "AddSetting", typeof(DataSymbolGlobalSettingsPanel));
			this.CommandBindings.Add(new CommandBinding(AddCommand, 
                (a, b) => DoAddSetting(),
                (a, b) => OnCanAdd(a, b)));

			DeleteCommand = new RoutedUICommand(GetResource(Res._1164),
                "DeleteSetting", typeof(DataSymbolGlobalSettingsPanel));
			this.CommandBindings.Add(new CommandBinding(DeleteCommand,
				(a, b) => DoDeleteSetting(),
				(a, b) => OnCanDelete(a, b)));

			// Events
			this.IsVisibleChanged
                += DataSymbolSMDSettingsPanel_IsVisibleChanged;
            // A symbol-type change rebuilds everything, including the terminal list; a terminal
            // change rebuilds the rows only, and only while _BindingTerminal is true.
            ctlDataSymbolType.SelectionChanged += (a, b) => RefreshPanel();
			ctlTerminalType.SelectionChanged += (a, b) => RefreshItems();

			// The panel is its own DataContext, which matches the bindings built in code that use
			// this panel as their source.
			this.DataContext = this;
		}

        /// <summary>
        /// Appends a USER-type entry to the user ball grid array list and selects the last row,
        /// which is the new entry because BindForSMD_BGA sets that list as the list view's
        /// ItemsSource. The new entry gets no Set_Usr_GA_PropertyChanged handler until the next
        /// SetBind.
        /// </summary>
        private void DoAddSetting()
		{
			Set_Usr_GA.Datas.Add(new SMDSettingsBaseA(DataSymbolSettingType.USER));
			ctlListView_USR.SelectedIndex = ctlListView_USR.Items.Count - 1;
			OnPropertyChanged("ActiveEnvironment");
		}

        /// <summary>
        /// Removes the selected ball grid array entry and reselects a row. The old index and the
        /// reduced item count go to GetSelectedIndex so the selection can move to a neighbouring
        /// row.
        /// </summary>
        private void DoDeleteSetting()
		{
            if (ctlListView_USR.SelectedItem == null) return;

            SMDSettingsBaseA setting = ctlListView_USR.SelectedItem
                as SMDSettingsBaseA;

            // Captured before removal, because removing the item changes the list view's
            // SelectedIndex.
            int SelectedIndex = ctlListView_USR.SelectedIndex;

			Set_Usr_GA.Datas.Remove(setting);

			ctlListView_USR.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(SelectedIndex, ctlListView_USR.Items.Count);

			OnPropertyChanged(ActiveSettingsProperty);
		}

        private void OnCanAdd(object sender, CanExecuteRoutedEventArgs args)
		{
			args.CanExecute = ctlListView_USR.SelectedItem != null 
                && ctlListView_USR.SelectedItem is SMDSettingsBaseA;
		}

		/// <summary>
		/// Requires a selected SMDSettingsBaseA and more than one item, so this command can never
		/// empty the user list: with two items one can be deleted, with one the button is disabled.
		/// </summary>
		private void OnCanDelete(object sender, CanExecuteRoutedEventArgs args)
		{
			args.CanExecute = ctlListView_USR.SelectedItem != null 
				&& ctlListView_USR.SelectedItem is SMDSettingsBaseA
                && ctlListView_USR.Items.Count > 1;
		}

		/// <summary>
		/// Rebuilds on every change to visible, so the panel shows the current state of the shared
		/// configuration each time it appears. Hiding does nothing.
		/// </summary>
		private void DataSymbolSMDSettingsPanel_IsVisibleChanged(object sender,
            DependencyPropertyChangedEventArgs e)
		{
			if ((bool)e.NewValue) SetBind();
		}

        private void RefreshPanel()
        {
            SetBind();
        }

        /// <summary>
        /// Runs when the terminal combo box changes. SetBind(false) keeps the combo items and only
        /// re-resolves the detail from the selected item; onActiveTerminal then stores that
        /// terminal as the symbol's active one.
        /// </summary>
        private void RefreshItems()
        {
            if (!_BindingTerminal) return;
            SetBind(false);
            onActiveTerminal();
        }

        /// <summary>
        /// Saves the chosen terminal on the symbol config so the next full rebuild preselects it.
        /// If no terminal name matches, ActiveTerminalTypeWrap keeps its old value.
        /// </summary>
        private void onActiveTerminal()
        {
            var dataSymbol = GetActiveDataSymbol();
            if (dataSymbol == null) return;

            // With no SelectedValuePath set, WPF returns the selected ComboBoxItem itself as
            // SelectedValue, so the cast gives the item that SetTerminalType created.
            var termItem = (ComboBoxItem)ctlTerminalType.SelectedValue;
            foreach (var termType in dataSymbol.TerminalType)
            {
                // Matches by display name, because each item's Content was filled from
                // TerminalType.Name.
                if (termType.Name.Equals(termItem.Content))
                {
                    dataSymbol.ActiveTerminalTypeWrap = termType;
                    return;
                }
            }

            return;
        }

        #endregion 初期化

        #region ラジオボタンイベント

        /// <summary>
        /// ラジオボタンが動いたときに、内容がUSRかDEFから選んで反映して、
        /// 表示も更新する
        /// </summary>
        private void OnActiveSettingsRadio()
        {
            // A null or unchecked user radio button counts as default; the property setter then
            // skips the write when the value has not changed.
            if (ctlRadio_Set_USR.IsChecked == true)
                ActiveSettings = DataSymbolSettingType.USER;
            else
                ActiveSettings = DataSymbolSettingType.DEFAULT;
        }

        private void OnActiveEnvRadio()
        {
            // Checked in order USR, LEA, NOM; if none of them is checked the level falls back to
            // Most_A, whether or not the MOS radio button is checked.
            if (ctlRadio_Env_USR.IsChecked == true)
                ActiveEnvironment = DensityLevel.User_USR;
            else if (ctlRadio_Env_LEA.IsChecked == true)
                ActiveEnvironment = DensityLevel.Least_C;
            else if (ctlRadio_Env_NOM.IsChecked == true)
                ActiveEnvironment = DensityLevel.Nominal_B;
			else
				ActiveEnvironment = DensityLevel.Most_A;
		}

		private void OnActiveSettingsBGARadio()
		{
			// Besides storing the choice, swaps which list view is visible, because only one of
			// the user and default lists is shown at a time.
			if (ctlRadio_List_USR.IsChecked == true)
            {
                ActiveSettings_GA = DataSymbolSettingType.USER;
                ctlListView_USR.Visibility = Visibility.Visible;
                ctlListView_IPC.Visibility = Visibility.Hidden;
            }
			else
            {
                ActiveSettings_GA = DataSymbolSettingType.DEFAULT;
                ctlListView_USR.Visibility = Visibility.Hidden;
                ctlListView_IPC.Visibility = Visibility.Visible;
            }
		}
		#endregion ラジオボタンイベント

		#region 表示処理

		/// <summary>
		/// Adds one item per entry of DataSymbolType.Dictionary, with the key as Name and the value
		/// as Content; GetActiveDataSymbol later matches configs against that Content.
		/// </summary>
		private void InitializeBinding()
		{
			foreach (var pair in DataSymbolType.Dictionary)
            {
				ComboBoxItem item = new ComboBoxItem()
				{
					Name = pair.Key,
					Content = pair.Value
				};
                ctlDataSymbolType.Items.Add(item);
			}

			// Positional mapping: each of the four types selects an index, which assumes the
			// dictionary lists the types in this order. Any other type leaves the selection
			// unchanged.
			switch (_SymbolType)
			{
				case Res._162:
					ctlDataSymbolType.SelectedIndex = 0; break;
				case Res._163:
					ctlDataSymbolType.SelectedIndex = 1; break;
                case Res._205:
                    ctlDataSymbolType.SelectedIndex = 2; break;
                case Res._215:
                    ctlDataSymbolType.SelectedIndex = 3; break;
			}

			// Called explicitly because SelectionChanged is not hooked yet at this point in the
			// constructor.
			SetBind();
		}

		/// <summary>
        /// 現在値から、編集値作成、全入力値を作る。
        /// 連想配列から、入力欄に値をBindingする。
        /// </summary>
		private void SetBind(bool UpdatePanel = true)
		{
			// Removes the old bindings and rows first, so each rebuild starts from empty panels
			// and never stacks duplicate controls.
			BindingOperations.ClearAllBindings(this);
			ctlSettingsPanel.Children.Clear();
			ctlEnvironmentPanel.Children.Clear();

			// Handlers are detached from the current objects before the Bind methods replace the
			// Set_* and Env_* references; otherwise the old objects would keep raising
			// notifications on this panel.
			if(Set_Usr != null)
				Set_Usr.PropertyChanged -= Set_Usr_PropertyChanged;
			if (Set_Usr_GA != null)
				foreach (SMDSettingsBaseA data in Set_Usr_GA.Datas)
					data.PropertyChanged -= Set_Usr_GA_PropertyChanged;

            if (Env_Usr != null)
                Env_Usr.PropertyChanged -= Env_Usr_PropertyChanged;

            // Resetting both details makes a failed lookup leave no stale detail behind for the
            // Active* properties.
            _Detail = null;
			_Detail_GA = null;

            // If no config matches the selected symbol, the rebuild stops here with empty panels
            // and all handlers detached.
            var dataSymbol = GetActiveDataSymbol();
            if (dataSymbol == null) return;

            // Chip, QFP and SOP show the tabbed row layout; ball grid arrays show the list layout
            // instead.
            switch(dataSymbol.SymbolTypeWrap.ToBitType())
            {
				case DataSymbolType.BitType.SMD_Chip:
					BindForSMD_CHIP(dataSymbol, UpdatePanel);
					ctlFormatTab.Visibility = Visibility.Visible;
					ctlFormatList.Visibility = Visibility.Hidden;
					break;
				case DataSymbolType.BitType.SMD_QuadFlatPack:
					BindForSMD_QFP(dataSymbol, UpdatePanel);
					ctlFormatTab.Visibility = Visibility.Visible;
					ctlFormatList.Visibility = Visibility.Hidden;
					break;
				case DataSymbolType.BitType.SMD_BallGridArray:
					BindForSMD_BGA(dataSymbol, UpdatePanel);
					ctlFormatTab.Visibility = Visibility.Hidden;
					ctlFormatList.Visibility = Visibility.Visible;
					// List visibility follows the radio button that BindForSMD_BGA has just set
					// from the stored active choice.
					if (ctlRadio_List_USR.IsChecked == true)
					{
						ctlListView_USR.Visibility = Visibility.Visible;
						ctlListView_IPC.Visibility = Visibility.Hidden;
					}
					else
					{
						ctlListView_USR.Visibility = Visibility.Hidden;
						ctlListView_IPC.Visibility = Visibility.Visible;
					}
					break;
				case DataSymbolType.BitType.SMD_SmallOutlinePackage:
					BindForSMD_SOP(dataSymbol, UpdatePanel);
					ctlFormatTab.Visibility = Visibility.Visible;
					ctlFormatList.Visibility = Visibility.Hidden;
					break;
			}

			// Reattaches to the objects chosen by this rebuild, so edits to user values raise the
			// panel-level notifications below.
			if (Set_Usr != null)
				Set_Usr.PropertyChanged += Set_Usr_PropertyChanged;
			if (Set_Usr_GA != null)
				foreach (SMDSettingsBaseA data in Set_Usr_GA.Datas)
					data.PropertyChanged += Set_Usr_GA_PropertyChanged;

			if (Env_Usr != null)
                Env_Usr.PropertyChanged += Env_Usr_PropertyChanged;
        }
		#endregion 表示処理

		#region PropertyChanged処理

		/// <summary>
		/// 独自プロパティも更新する
		/// </summary>
		private void Set_Usr_GA_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
		{
			// Relays any change in a user ball grid array entry as a change of ActiveSettings_GA,
			// so bindings to that property are re-read.
			OnPropertyChanged(ActiveSettings_GAProperty);
		}

		/// <summary>
		/// 独自プロパティも更新する
		/// </summary>
		private void Env_Usr_PropertyChanged(object sender,
            PropertyChangedEventArgs e)
		{
			// Relays a change in the user density settings as a change of ActiveEnvironment.
			OnPropertyChanged(ActiveEnvironmentProperty);
		}

		/// <summary>
		/// 独自プロパティも更新する
		/// </summary>
		private void Set_Usr_PropertyChanged(object sender,
			PropertyChangedEventArgs e)
		{
			// Relays a change in the user settings as a change of ActiveSettings.
			OnPropertyChanged(ActiveSettingsProperty);
		}

		#endregion PropertyChanged処理

		#region Bind個別

		/// <summary>
        /// 現在選別されているStgを返す
        /// </summary>
		private DataSymbolCalcSettingsConfig GetActiveDataSymbol()
        {
			// The selected ComboBoxItem from InitializeBinding; its Content is the dictionary
			// value for the symbol type.
			var item = (ComboBoxItem)ctlDataSymbolType.SelectedValue;
			DataSymbolCalcSettingsConfig dataSymbol = null;
			// Linear search that takes the first match and returns null when no config matches.
			foreach (var symbol in Settings.DataSymbolSMDSettings)
			{
				// Both operands are typed as object, so this compares references: a config matches
				// only if its SymbolTypeWrap is the same instance as the item's Content.
				if ((object)symbol.SymbolTypeWrap == item.Content)
				{
					dataSymbol = symbol;
					break;
				}
			}
			return dataSymbol;
		}
		#region Maker

		#region Maker_Number

		/// <summary>
        /// 数値入力欄を作る。
        /// 入力欄の数は列数で、最大4個作る。
        /// </summary>
        /// <param name="ColumnNum">表示列数</param>
        /// <param name="CaptionWidth">文字幅</param>
        /// <param name="caption">文字列</param>
        /// <param name="unit">文字列</param>
        /// <param name="bind1">列1のBind文字列</param>
        /// <param name="bind2">列2のBind文字列</param>
        /// <param name="bind3">列3のBind文字列</param>
        /// <param name="bind4">列4のBind文字列</param>
        private SettingControl MakeNumberControl(int ColumnNum,
			int CaptionWidth, string caption, string unit,
			string bind1, string bind2, string bind3, string bind4)
		{
			// Builds one row with a caption and up to four numeric columns, each two-way bound to
			// a property path on this panel.
			SettingControl control = new SettingControl(
				SettingControlEditType.NumberText, ColumnNum, CaptionWidth);

			control.Caption = caption;
			control.UnitType = unit;
            control.UserIsEnable_1 = true;
            // The loop starts at 0, which matches no case, so columns 1 to ColumnNum are bound.
            // With ColumnNum 2 only bind1 and bind2 are used and the empty bind3 and bind4 are
            // ignored; with 4, all four are bound.
            for(int i = 0; i <= ColumnNum; i++)
            {
                switch (i)
                {
                    case 1:
                        // A two-way binding with this panel as source, so an edit in the control
                        // is written straight into the object the path reaches, for example
                        // Set_Usr.PadLength.
                        BindingOperations.SetBinding(control,
                            SettingControl.NumberValue1Property, new Binding()
                        {
                            Source = this,
                            Mode = BindingMode.TwoWay,
                            Path = new PropertyPath(bind1)
                        });
                        break;
                    case 2:
                        BindingOperations.SetBinding(control,
                            SettingControl.NumberValue2Property, new Binding()
                        {
                            Source = this,
                            Mode = BindingMode.TwoWay,
                            Path = new PropertyPath(bind2)
                        });
                        break;
                    case 3:
                        BindingOperations.SetBinding(control,
                            SettingControl.NumberValue3Property, new Binding()
                        {
                            Source = this,
                            Mode = BindingMode.TwoWay,
                            Path = new PropertyPath(bind3)
                        });
                        break;
                    case 4:
                        BindingOperations.SetBinding(control,
                            SettingControl.NumberValue4Property, new Binding()
                        {
                            Source = this,
                            Mode = BindingMode.TwoWay,
                            Path = new PropertyPath(bind4)
                        });
                        break;
                }
            }

			return control;
		}

		#endregion Maker_Number

		#region Maker_ComboBox

		/// <summary>
        /// 計算方法のプルダウンメニューを作る
        /// </summary>
        /// <param name="ColumnNum">列数</param>
        /// <param name="CaptionWidth">文字幅</param>
        /// <param name="caption">文字列</param>
        /// <param name="bind1">列1のBind文字列</param>
        /// <param name="bind2">列2のBind文字列</param>
        private SettingControl MakeMethodTypeControl(int ColumnNum,
			int CaptionWidth, string caption,string bind1, string bind2)
		{
			// Same pattern as MakeNumberControl but for the method-type combo box; only columns 1
			// and 2 exist, so a larger ColumnNum adds no more bindings.
			SettingControl control = new SettingControl(
				SettingControlEditType.EditMethodTypeComboBox, ColumnNum, CaptionWidth);

			control.Caption = caption;
			control.UserIsEnable_1 = true;
            for (int i = 0; i <= ColumnNum; i++)
            {
                switch (i)
                {
                    case 1:
                        BindingOperations.SetBinding(control,
                            SettingControl.MethodTypeValue1Property, new Binding()
                            {
                                Source = this,
                                Mode = BindingMode.TwoWay,
                                Path = new PropertyPath(bind1)
                            });
                        break;
                    case 2:
                        BindingOperations.SetBinding(control,
                            SettingControl.MethodTypeValue2Property, new Binding()
                            {
                                Source = this,
                                Mode = BindingMode.TwoWay,
                                Path = new PropertyPath(bind2)
                            });
                        break;
                }
            }
			return control;
		}

		/// <summary>
		/// パッド形状のプルダウンメニューを作る
		/// </summary>
		/// <param name="ColumnNum">列数</param>
		/// <param name="CaptionWidth">文字幅</param>
		/// <param name="caption">文字列</param>
		/// <param name="bind1">列1のBind文字列</param>
		/// <param name="bind2">列2のBind文字列</param>
		private SettingControl MakeSMDPadShapeTypeControl(int ColumnNum,
			int CaptionWidth, string caption, string bind1, string bind2)
		{
			// Pad-shape combo box row; like MakeMethodTypeControl it binds at most two columns.
			SettingControl control = new SettingControl(
				SettingControlEditType.EditSMDPadShapeComboBox, ColumnNum, CaptionWidth);

			control.Caption = caption;
			control.UserIsEnable_1 = true;
			for (int i = 0; i <= ColumnNum; i++)
			{
				switch (i)
				{
					case 1:
						BindingOperations.SetBinding(control,
							SettingControl.SMDPadShapeTypeValue1Property, new Binding()
							{
								Source = this,
								Mode = BindingMode.TwoWay,
								Path = new PropertyPath(bind1)
							});
						break;
					case 2:
						BindingOperations.SetBinding(control,
							SettingControl.SMDPadShapeTypeValue2Property, new Binding()
							{
								Source = this,
								Mode = BindingMode.TwoWay,
								Path = new PropertyPath(bind2)
							});
						break;
				}
			}
			return control;
		}

		/// <summary>
		/// Resolves _Detail or _Detail_GA for the selected terminal. With UpdatePanel true it first
		/// rebuilds the terminal combo box and then triggers the nested rebuild through
		/// RefreshItems, returning true so the caller skips its own row building. With false it
		/// only resolves the detail and returns false so the caller builds the rows.
		/// </summary>
		private bool SetTerminalType(DataSymbolCalcSettingsConfig config,
			bool UpdatePanel)
		{
            if (UpdatePanel)
            {
                // Lowered while the combo box is refilled, because Clear and SelectedItem raise
                // SelectionChanged; RefreshItems returns at once while it is false.
                _BindingTerminal = false;
                ctlTerminalType.Items.Clear();
                // Ball grid arrays keep their terminal details in DetailData_GA, all other symbols
                // in DetailData.
                if (GetActiveDataSymbol().SymbolTypeWrap == DataSymbolType.SMD_BallGridArray)
                {
                    foreach (var detail in config.DetailData_GA)
                    {
                        ComboBoxItem item = new ComboBoxItem()
                        {
                            Name = detail.TerminalType.Key,
                            Content = detail.TerminalType.Name
                        };
                        ctlTerminalType.Items.Add(item);
                        // Preselects the item whose key equals the symbol's stored active terminal
                        // key.
                        if (detail.TerminalType.Key == config.ActiveTerminalTypeWrap.Key)
                            ctlTerminalType.SelectedItem = item;
                    }
                }
                else
                {
                    foreach (var detail in config.DetailData)
                    {
                        ComboBoxItem item = new ComboBoxItem()
                        {
                            Name = detail.TerminalType.Key,
                            Content = detail.TerminalType.Name
                        };
                        ctlTerminalType.Items.Add(item);
                        if (detail.TerminalType.Key == config.ActiveTerminalTypeWrap.Key)
                            ctlTerminalType.SelectedItem = item;
                    }
                }
                // Raised again before RefreshItems below, which would otherwise return without
                // rebuilding.
                _BindingTerminal = true;
                // Picks the detail whose key equals the selected item's Name; the loop does not
                // break, so with duplicate keys the last one wins.
                if (GetActiveDataSymbol().SymbolTypeWrap == DataSymbolType.SMD_BallGridArray)
                {
                    foreach (var detail in config.DetailData_GA)
                    {
                        if (detail.TerminalType.Key
                            == ((ComboBoxItem)ctlTerminalType.SelectedItem).Name)
                            _Detail_GA = detail;
                    }
                }
                else
                {
                    foreach (var detail in config.DetailData)
                    {
                        if (detail.TerminalType.Key
                            == ((ComboBoxItem)ctlTerminalType.SelectedItem).Name)
                            _Detail = detail;
                    }

                }
                // Runs SetBind(false), which calls the same Bind method again with UpdatePanel
                // false; that inner pass builds the rows, and onActiveTerminal records the
                // selection.
                RefreshItems();
                return true;
            }
            else
            {
                // Same key lookup as above, without touching the combo box items.
                if (GetActiveDataSymbol().SymbolTypeWrap == DataSymbolType.SMD_BallGridArray)
                {
                    foreach (var detail in config.DetailData_GA)
                    {
                        if (detail.TerminalType.Key
                            == ((ComboBoxItem)ctlTerminalType.SelectedItem).Name)
                            _Detail_GA = detail;
                    }
                }
                else
                {
                    foreach (var detail in config.DetailData)
                    {
                        if (detail.TerminalType.Key
                            == ((ComboBoxItem)ctlTerminalType.SelectedItem).Name)
                            _Detail = detail;
                    }
                }
				// False tells the calling Bind method that the rows still need to be built.
				return false;
			}
		}

		/// <summary>
        /// 密度レベル設定を、すべての種類に関して入力を作る。
        /// </summary>
		private void BindEnvironment()
		{
			// Environment rows use a 130-wide caption and four columns, one for each density
			// level.
			int CaptionWidth = 130;
			int ColVal_column2;
			string caption, bind1, bind2, bind3, bind4;
			SettingControl control;

			CaptionWidth_Env = CaptionWidth;
			ColVal_column2 = 4;
			bind3 = bind4 = "";
			// Assigns each Env_* property from the environment entry of that level. A level
			// missing from the list leaves the property as it was, and a repeated level keeps its
			// last entry.
			foreach (var item in _Detail.Environment)
			{
				switch (item.SettingTypeWrap.ToBitType())
				{
					case DensityLevel.BitType.User_USR:
						Env_Usr = item; break;
					case DensityLevel.BitType.Least_C:
						Env_Lea = item; break;
					case DensityLevel.BitType.Nominal_B:
						Env_Nom = item; break;
					case DensityLevel.BitType.Most_A:
						Env_Mos = item; break;
				}
			}

			// Checks exactly the radio button for the stored level; for a level not listed here
			// the radio buttons are left unchanged.
			if (_Detail.ActiveEnvironmentWrap == DensityLevel.User_USR)
			{
				ctlRadio_Env_USR.IsChecked = true;
				ctlRadio_Env_LEA.IsChecked = false;
				ctlRadio_Env_NOM.IsChecked = false;
				ctlRadio_Env_MOS.IsChecked = false;
			}
			else if (_Detail.ActiveEnvironmentWrap == DensityLevel.Least_C)
			{
				ctlRadio_Env_USR.IsChecked = false;
				ctlRadio_Env_LEA.IsChecked = true;
				ctlRadio_Env_NOM.IsChecked = false;
				ctlRadio_Env_MOS.IsChecked = false;
			}
			else if (_Detail.ActiveEnvironmentWrap == DensityLevel.Nominal_B)
			{
				ctlRadio_Env_USR.IsChecked = false;
				ctlRadio_Env_LEA.IsChecked = false;
				ctlRadio_Env_NOM.IsChecked = true;
				ctlRadio_Env_MOS.IsChecked = false;
			}
			else if (_Detail.ActiveEnvironmentWrap == DensityLevel.Most_A)
			{
				ctlRadio_Env_USR.IsChecked = false;
				ctlRadio_Env_LEA.IsChecked = false;
				ctlRadio_Env_NOM.IsChecked = false;
				ctlRadio_Env_MOS.IsChecked = true;
			}

			// Each of the three rows binds the same spacing property across the user, least,
			// nominal and most levels, in that column order, using Global.Units as the unit.
			caption = GetResource(Res._216).ToString();
			bind1 = "Env_Usr.WireSpacing";
			bind2 = "Env_Lea.WireSpacing";
			bind3 = "Env_Nom.WireSpacing";
			bind4 = "Env_Mos.WireSpacing";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption, Global.Units,
				bind1, bind2, bind3, bind4);
			ctlEnvironmentPanel.Children.Add(control);

			caption = GetResource(Res._178).ToString();
			bind1 = "Env_Usr.MaskSpacing";
			bind2 = "Env_Lea.MaskSpacing";
			bind3 = "Env_Nom.MaskSpacing";
			bind4 = "Env_Mos.MaskSpacing";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption, Global.Units,
				bind1, bind2, bind3, bind4);
			ctlEnvironmentPanel.Children.Add(control);

			caption = GetResource(Res._206).ToString();
			bind1 = "Env_Usr.FillSpacing";
			bind2 = "Env_Lea.FillSpacing";
			bind3 = "Env_Nom.FillSpacing";
			bind4 = "Env_Mos.FillSpacing";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption, Global.Units,
				bind1, bind2, bind3, bind4);
			ctlEnvironmentPanel.Children.Add(control);

		}
		#endregion Maker_ComboBox

		#endregion Maker

		/// <summary>
		/// PAD_CHIPの設定を作る
		/// </summary>
		/// <param name="UpdatePanel">現在値ならTrue、値設定ならFalse</param>
		private void BindForSMD_CHIP(DataSymbolCalcSettingsConfig config,
			bool UpdatePanel)
		{
			// Returns when SetTerminalType has already built this panel through its nested
			// rebuild.
			if (SetTerminalType(config, UpdatePanel)) return;

			int CaptionWidth = 195;
            CaptionWidth_Set = CaptionWidth;

			int ColVal_column2 = 2;
			string caption, bind1, bind2, bind3, bind4;
			SettingControl control;

			bind3 = bind4 = "";
			// Index 0 is shown as the user column and index 1 as the default column; the detail's
			// Settings list must hold at least two entries.
			Set_Usr = _Detail.Settings[0];
			Set_Def = _Detail.Settings[1];

			// Syncs the radio buttons with the stored choice without going through the
			// ActiveSettings setter.
			if (_Detail.ActiveSettingsWrap == DataSymbolSettingType.USER)
			{
				ctlRadio_Set_USR.IsChecked = true;
				ctlRadio_Set_DEF.IsChecked = false;
			}
			else
			{
				ctlRadio_Set_USR.IsChecked = false;
				ctlRadio_Set_DEF.IsChecked = true;
			}
			caption = GetResource(Res._176).ToString();
			bind1 = "Set_Usr.PadLength";
			bind2 = "Set_Def.PadLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._160).ToString();
			bind1 = "Set_Usr.PadWidth";
			bind2 = "Set_Def.PadWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._174).ToString();
			bind1 = "Set_Usr.Alignment";
			bind2 = "Set_Def.Alignment";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._217).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._212).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._213).ToString();
			bind1 = "Set_Usr.COffsetY";
			bind2 = "Set_Def.COffsetY";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._201).ToString();
			bind1 = "Set_Usr.BendingRule";
			bind2 = "Set_Def.BendingRule";
			control = MakeMethodTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._203).ToString();
			bind1 = "Set_Usr.BendingLength";
			bind2 = "Set_Def.BendingLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._204).ToString();
			bind1 = "Set_Usr.BendingWidth";
			bind2 = "Set_Def.BendingWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			// The ratio row gets an empty unit string instead of Global.Units.
			caption = GetResource(Res._202).ToString();
			bind1 = "Set_Usr.BendingRatio";
			bind2 = "Set_Def.BendingRatio";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				"", bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			// Environment rows are built last; they need _Detail, which SetTerminalType resolved
			// above.
			BindEnvironment();
		}

		/// <summary>
		/// PAD_QFPの設定を作る
		/// </summary>
		private void BindForSMD_QFP(DataSymbolCalcSettingsConfig config,
			bool UpdatePanel)
		{
			// QFP builds the chip rows with a pin-length row in place of the alignment row and
			// adds two pad-shape rows at the end.
			if (SetTerminalType(config, UpdatePanel)) return;

			int CaptionWidth = 195;
            CaptionWidth_Set = CaptionWidth;

			int ColVal_column2 = 2;
			string caption, bind1, bind2, bind3, bind4;
			SettingControl control;

			bind3 = bind4 = "";
			Set_Usr = _Detail.Settings[0];
			Set_Def = _Detail.Settings[1];

			if (_Detail.ActiveSettingsWrap == DataSymbolSettingType.USER)
			{
				ctlRadio_Set_USR.IsChecked = true;
				ctlRadio_Set_DEF.IsChecked = false;
			}
			else
			{
				ctlRadio_Set_USR.IsChecked = false;
				ctlRadio_Set_DEF.IsChecked = true;
			}
			caption = GetResource(Res._176).ToString();
			bind1 = "Set_Usr.PadLength";
			bind2 = "Set_Def.PadLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._160).ToString();
			bind1 = "Set_Usr.PadWidth";
			bind2 = "Set_Def.PadWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._174).ToString();
			bind1 = "Set_Usr.PadPinLength";
			bind2 = "Set_Def.PadPinLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._217).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._212).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

            caption = GetResource(Res._213).ToString();
			bind1 = "Set_Usr.COffsetY";
			bind2 = "Set_Def.COffsetY";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._201).ToString();
			bind1 = "Set_Usr.BendingRule";
			bind2 = "Set_Def.BendingRule";
			control = MakeMethodTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._203).ToString();
			bind1 = "Set_Usr.BendingLength";
			bind2 = "Set_Def.BendingLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._204).ToString();
			bind1 = "Set_Usr.BendingWidth";
			bind2 = "Set_Def.BendingWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._202).ToString();
			bind1 = "Set_Usr.BendingRatio";
			bind2 = "Set_Def.BendingRatio";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				"", bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._199).ToString();
			bind1 = "Set_Usr.PadShapeType";
			bind2 = "Set_Def.PadShapeType";
			control = MakeSMDPadShapeTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._200).ToString();
			bind1 = "Set_Usr.NonResistRatio";
			bind2 = "Set_Def.NonResistRatio";
			control = MakeSMDPadShapeTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			// Environment rows are built only on the non-returning pass, after the settings rows.
			BindEnvironment();

		}

		/// <summary>
		/// PAD_SOPの設定を作る
		/// </summary>
		private void BindForSMD_SOP(DataSymbolCalcSettingsConfig config,
			bool UpdatePanel)
		{
			// Same sequence and rows as BindForSMD_QFP; the early return applies when
			// SetTerminalType has already rebuilt the panel.
			if (SetTerminalType(config, UpdatePanel)) return;

			int CaptionWidth = 195;
            CaptionWidth_Set = CaptionWidth;

			int ColVal_column2 = 2;
			string caption, bind1, bind2, bind3, bind4;
			SettingControl control;

			bind3 = bind4 = "";
			Set_Usr = _Detail.Settings[0];
			Set_Def = _Detail.Settings[1];

			if (_Detail.ActiveSettingsWrap == DataSymbolSettingType.USER)
			{
				ctlRadio_Set_USR.IsChecked = true;
				ctlRadio_Set_DEF.IsChecked = false;
			}
			else
			{
				ctlRadio_Set_USR.IsChecked = false;
				ctlRadio_Set_DEF.IsChecked = true;
			}
			caption = GetResource(Res._176).ToString();
			bind1 = "Set_Usr.PadLength";
			bind2 = "Set_Def.PadLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._160).ToString();
			bind1 = "Set_Usr.PadWidth";
			bind2 = "Set_Def.PadWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._174).ToString();
			bind1 = "Set_Usr.PadPinLength";
			bind2 = "Set_Def.PadPinLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._217).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._212).ToString();
			bind1 = "Set_Usr.COffsetX";
			bind2 = "Set_Def.COffsetX";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._213).ToString();
			bind1 = "Set_Usr.COffsetY";
			bind2 = "Set_Def.COffsetY";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._201).ToString();
			bind1 = "Set_Usr.BendingRule";
			bind2 = "Set_Def.BendingRule";
			control = MakeMethodTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._203).ToString();
			bind1 = "Set_Usr.BendingLength";
			bind2 = "Set_Def.BendingLength";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._204).ToString();
			bind1 = "Set_Usr.BendingWidth";
			bind2 = "Set_Def.BendingWidth";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				Global.Units, bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._202).ToString();
			bind1 = "Set_Usr.BendingRatio";
			bind2 = "Set_Def.BendingRatio";
			control = MakeNumberControl(ColVal_column2, CaptionWidth, caption,
				"", bind1, bind2, bind3, bind4);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._199).ToString();
			bind1 = "Set_Usr.PadShapeType";
			bind2 = "Set_Def.PadShapeType";
			control = MakeSMDPadShapeTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			caption = GetResource(Res._200).ToString();
			bind1 = "Set_Usr.NonResistRatio";
			bind2 = "Set_Def.NonResistRatio";
			control = MakeSMDPadShapeTypeControl(ColVal_column2, CaptionWidth, caption,
				bind1, bind2);
			this.ctlSettingsPanel.Children.Add(control);

			// Uses _Detail, so it must follow the SetTerminalType call at the top of this method.
			BindEnvironment();

		}

		/// <summary>
		/// PAD_BGAの設定を作り、Panelに入力欄を作る
		/// </summary>
		private void BindForSMD_BGA(DataSymbolCalcSettingsConfig config,
			bool UpdatePanel)
		{
			// Ball grid arrays build no rows and no environment section; they only prepare the two
			// list views.
			if (SetTerminalType(config, UpdatePanel)) return;

			// The sources are cleared before new ones are assigned, so neither list view shows the
			// previous detail's collections.
			ctlListView_USR.ItemsSource = null;
			ctlListView_IPC.ItemsSource = null;

			int CaptionWidth = 195;
            CaptionWidth_Set = CaptionWidth;

			// Entry 0 feeds the user list and entry 1 the default list; SetBind hooks every entry
			// of the user list for change notification.
			Set_Usr_GA = _Detail_GA.Settings[0];
			Set_Def_GA = _Detail_GA.Settings[1];

			if (_Detail_GA.ActiveSettingsWrap == DataSymbolSettingType.USER)
			{
				ctlRadio_List_USR.IsChecked = true;
				ctlRadio_List_DEF.IsChecked = false;
			}
			else
			{
				ctlRadio_List_USR.IsChecked = false;
				ctlRadio_List_DEF.IsChecked = true;
			}

			// Both lists show the configuration's own collections, so DoAddSetting and
			// DoDeleteSetting change the stored data directly.
			ctlListView_USR.ItemsSource = Set_Usr_GA.Datas;
			ctlListView_IPC.ItemsSource = Set_Def_GA.Datas;

		}

		#endregion Bind個別

		/// <summary>
		/// Display name taken from the resource table.
		/// </summary>
		public override string Name
		{
			get { return GetResource(Res._1044); }
		}

		/// <summary>
		/// Reports success without acting; edits reach the configuration objects through the
		/// two-way bindings as they are made.
		/// </summary>
		public override bool SaveDefault()
		{
			return true;
		}

		public override bool ReadDefault()
		{
			return true;
		}

		/// <summary>
		/// Nothing to commit here, for the same reason: the bound objects already hold the edited
		/// values.
		/// </summary>
		public override bool DoOK()
		{
			return true;
		}

		/// <summary>
		/// This panel's settings belong to the config file type.
		/// </summary>
		public override Type.ExtensionType FileExtension
        {
            get { return ExtensionType.config; }
        }
    }
}
