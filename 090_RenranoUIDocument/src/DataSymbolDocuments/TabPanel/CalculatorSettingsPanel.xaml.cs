/*
 * Builds and maintains a WPF wizard tab for editing a data symbol's calculation settings, with the
 * layout chosen by the symbol type held in Data.Calc. The constructor stores the data and the
 * wizard, then InitializeBinding calls one of four BindForSMD_* builders. Each builder picks the
 * active settings object, ticks the matching radio buttons and fills the panels with
 * SettingControl rows made by the Make*Control helpers. Each row is bound two-way to a property
 * path through this panel's public Set_* and Env_* properties, and its ValueChanged handler calls
 * Parent.DoSet. Radio commands write the chosen USER/DEFAULT or density level back into the
 * settings object and swap the visible grid. UpdateBinding and Dispose detach the row handlers
 * before the rows are dropped or the panel goes away.
 */
using Renrano.Data;
using Renrano.Data.DataSymbol;
using AbstractData = Renrano.Data.DataSymbol.AbstractData;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    /// <summary>
    /// CalculatorSettingsPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class CalculatorSettingsPanel : AbstractWizardTabItem, IDisposable
    {
        /// <summary>
        /// Passed to the constructor. In the code here it is read only once, to take
        /// DataManager.Data into the Data property.
        /// </summary>
        private IDataSymbolDataCore DataCore;

        /// <summary>
        /// The owning wizard. Every row's ValueChanged handler and every radio command ends by
        /// calling its DoSet, so each stored change is followed by that call.
        /// </summary>
        private WizardTabPanel Parent;

        /// <summary>
        /// These pad-size rows belong to the user panel. The chip, QFP and SOP builders capture
        /// them so SetPmaskVisibility and MethodTypeControl_ValueChanged can switch between Max/Min
        /// and Master without searching the panel. BindForSMD_BGA does not assign them.
        /// </summary>
        private SettingControl ctlMaxPadSizeValue;

        private SettingControl ctlMinPadSizeValue;

        private SettingControl ctlMasterPadSizeValue;

        /// <summary>
        /// These three fields hold the same rows for the default (Ipc) panel. In the code here only
        /// SetPmaskVisibility changes their visibility.
        /// </summary>
        private SettingControl ctlIpcMaxPadSizeValue;

        private SettingControl ctlIpcMinPadSizeValue;

        private SettingControl ctlIpcMasterPadSizeValue;

        /// <summary>
        /// Backing field for Data. It is assigned once in the constructor.
        /// </summary>
        private AbstractData _Data;

        /// <summary>
        /// Holds the active terminal setting for chip, QFP and SOP. A builder takes it from
        /// Data.Calc, and the settings and environment radio commands later write their choice
        /// straight into this same object.
        /// </summary>
        private DataSymbolCalcSettingsConfigDetail _Setting;

        /// <summary>
        /// Ball-grid counterpart of _Setting. It is set only by BindForSMD_BGA and written only by
        /// OnActiveSettingsBGARadio.
        /// </summary>
        private DataSymbolCalcSettingsConfigDetail_GA _SettingGA;

        /// <summary>
        /// The three radio commands are created in the constructor. Each one gets a CommandBinding
        /// on this panel, so it is handled when raised from this element or anything inside it.
        /// </summary>
        private RoutedUICommand _ActiveSettingsCommand;

        private RoutedUICommand _ActiveEnvCommand;

        private RoutedUICommand _ActiveSettingsBGACommand;

        /// <summary>
        /// These fields hold the USER and DEFAULT setting sets of the active terminal setting.
        /// Binding paths such as "Set_Usr.TmaxT" reach them through the public properties below,
        /// not through the fields.
        /// </summary>
        private SMDSettingsBaseA _Set_Usr;

        private SMDSettingsBaseA _Set_Def;

        /// <summary>
        /// These fields hold the per-ball sets that GetActiveSettings returns for the BGA layout.
        /// They are reached by paths such as "Set_Usr_GA.Pitch".
        /// </summary>
        private SMDSettingsBaseA _Set_Usr_GA;

        private SMDSettingsBaseA _Set_Def_GA;

        /// <summary>
        /// These fields hold one environment entry per density level. BindEnvironment fills them
        /// from _Setting.Environment, and the environment rows bind to them by paths such as
        /// "Env_Usr.SolderReflow".
        /// </summary>
        private SMDEnvironmentBaseA _Env_Usr;

        private SMDEnvironmentBaseA _Env_Lea;

        private SMDEnvironmentBaseA _Env_Nom;

        private SMDEnvironmentBaseA _Env_Mos;

        /// <summary>
        /// Holds the same text that the CaptionWidth setter passes to OnPropertyChanged.
        /// </summary>
        public const string CaptionWidthProperty = "CaptionWidth";

        /// <summary>
        /// Stays 0 until a builder sets it to 170.
        /// </summary>
        private int _CaptionWidth = 0;

        /// <summary>
        /// Holds the same text that the ApplySize setter passes to OnPropertyChanged.
        /// </summary>
        public const string ApplySizeProperty = "ApplySize";
        private string _ApplySize;

        /// <summary>
        /// Holds the Calc settings and Component data for the symbol being edited. Every builder
        /// reads Data.Calc for its settings and Data.Component.Hedder.Unit for the unit text of its
        /// rows.
        /// </summary>
        public AbstractData Data
        {
            get { return _Data; }
            private set { this._Data = value; }
        }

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

        /// <summary>
        /// WPF property paths reach only public properties, so the row bindings go through these
        /// getters. The private setters raise no change notice, so after a reassignment, rows built
        /// earlier keep pointing at the old object until UpdateBinding builds new rows.
        /// </summary>
        public SMDSettingsBaseA Set_Usr
        {
            get { return _Set_Usr; }
            private set { this._Set_Usr = value; }
        }

        public SMDSettingsBaseA Set_Def
        {
            get { return _Set_Def; }
            private set { this._Set_Def = value; }
        }

        public SMDSettingsBaseA Set_Usr_GA
        {
            get { return _Set_Usr_GA; }
            private set { this._Set_Usr_GA = value; }
        }

        public SMDSettingsBaseA Set_Def_GA
        {
            get { return _Set_Def_GA; }
            private set { this._Set_Def_GA = value; }
        }

        public SMDEnvironmentBaseA Env_Usr
        {
            get { return _Env_Usr; }
            private set { this._Env_Usr = value; }
        }

        public SMDEnvironmentBaseA Env_Lea
        {
            get { return _Env_Lea; }
            private set { this._Env_Lea = value; }
        }

        public SMDEnvironmentBaseA Env_Nom
        {
            get { return _Env_Nom; }
            private set { this._Env_Nom = value; }
        }

        public SMDEnvironmentBaseA Env_Mos
        {
            get { return _Env_Mos; }
            private set { this._Env_Mos = value; }
        }

        /// <summary>
        /// Each builder copies this value into a local and passes it to every SettingControl
        /// constructor as an int. Changing it afterwards does not resize rows that already exist.
        /// </summary>
        public int CaptionWidth
        {
            get
            {
                return _CaptionWidth;
            }
            set
            {
                // Raises a change only on a real difference. The first build goes from 0 to 170
                // and notifies; later builds set 170 again and raise nothing.
                if (value != _CaptionWidth)
                {
                    _CaptionWidth = value;
                    OnPropertyChanged("CaptionWidth");
                }
            }
        }

        /// <summary>
        /// Holds Set_Def_GA.Size as text, set by the BGA builder. The != test compares string
        /// values, so assigning an equal string, or null when it is already null, raises no change.
        /// </summary>
        public string ApplySize
        {
            get
            {
                return _ApplySize;
            }
            set
            {
                if (value != _ApplySize)
                {
                    _ApplySize = value;
                    OnPropertyChanged("ApplySize");
                }
            }
        }

        /// <summary>
        /// WPF can raise Loaded more than once, for example when the panel leaves and re-enters the
        /// visual tree. Each time, a BGA symbol gets a full rebuild.
        /// </summary>
        private void CalculatorSettingsPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Only BGA is rebuilt here. Its builder re-reads Data.Component.CompDimens.Ball, so
            // the per-ball sets follow the ball value current at load time. The other types keep
            // the rows made in the constructor.
            if (this.Data.Calc.SymbolTypeWrap.ToBitType() == DataSymbolType.BitType.SMD_BallGridArray)
            {
                this.UpdateBinding();
            }
        }

        /// <summary>
        /// The order matters. InitializeComponent must run first so the named XAML panels and
        /// radios exist, and Data must be set before InitializeBinding reads Data.Calc and
        /// Data.Component.
        /// </summary>
        public CalculatorSettingsPanel(IDataSymbolDataCore DataCore, WizardTabPanel parent)
            : base()
        {
            this.InitializeComponent();

            this.DataCore = DataCore;
                       
            this.Data = DataCore.DataManager.Data;

            this.Parent = parent;
            // Builds the rows before the panel is loaded. For a BGA symbol, the Loaded handler
            // then throws these rows away and builds them again through UpdateBinding.
            this.InitializeBinding();

            // The Executed handlers take no command parameter. Each reads the IsChecked state of
            // its radio buttons when it runs and stores the result into the settings object.
            this.ActiveSettingsCommand = new RoutedUICommand(LM.GetResource(LM.String.Str_Create), LM.GetResource(LM.String.Str_Edit), typeof(CalculatorSettingsPanel));
            CommandBindings.Add(new CommandBinding(this.ActiveSettingsCommand, (sender, args) =>
            {
                this.OnActiveSettingsRadio();
            }));

            this.ActiveEnvCommand = new RoutedUICommand(LM.GetResource(LM.String.Str_Create), LM.GetResource(LM.String.Str_Edit), typeof(CalculatorSettingsPanel));
            CommandBindings.Add(new CommandBinding(this.ActiveEnvCommand, (sender, args) =>
            {
                this.OnActiveEnvRadio();
            }));

            // The BGA command uses a different name resource from the other two commands but the
            // same text resource. Its handler works on _SettingGA rather than _Setting.
            this.ActiveSettingsBGACommand = new RoutedUICommand(LM.GetResource(LM.String.Str_Create), LM.GetResource(LM.String.Str_DataSymbol_PadSetting), typeof(CalculatorSettingsPanel));
            CommandBindings.Add(new CommandBinding(this.ActiveSettingsBGACommand, (sender, args) =>
            {
                this.OnActiveSettingsBGARadio();
            }));

            // Both handlers are attached here and removed again in Dispose.
            this.ctlInputMode.SelectionChanged += ctlInputMode_SelectionChanged;
            this.Loaded += CalculatorSettingsPanel_Loaded;

            // Set last, so bindings that resolve against this panel as DataContext find the
            // commands and the first build already in place.
            this.DataContext = this;
        }

        #region SettingTab

        /// <summary>
        /// Switches between the settings panel and the environment panel. Hidden, unlike Collapsed,
        /// keeps the hidden panel's layout space.
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = this.ctlInputMode.SelectedIndex;

            // Index 0 shows the settings panel. Index 1 and any other value fall to the default
            // branch and show the environment panel; this includes -1, which a Selector reports
            // when nothing is selected.
            switch (index)
            {
                case 0:
                    this.ctlPanelSet.Visibility = System.Windows.Visibility.Visible;
                    this.ctlPanelEnv.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 1:
                default:
                    this.ctlPanelSet.Visibility = System.Windows.Visibility.Hidden;
                    this.ctlPanelEnv.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// A null IsChecked counts as unchecked through ?? false. Anything other than a checked
        /// user radio stores DEFAULT.
        /// </summary>
        private void OnActiveSettingsRadio()
        {
            if (this.ctlRadio_Set_USR.IsChecked ?? false)
                this._Setting.ActiveSettingsWrap = DataSymbolSettingType.USER;
            else
                this._Setting.ActiveSettingsWrap = DataSymbolSettingType.DEFAULT;

            // Repeats the same test for the grids, so the visible grid always matches the value
            // just stored.
            if (this.ctlRadio_Set_USR.IsChecked ?? false)
            {
                this.ctlSettingsGrid_User.Visibility = Visibility.Visible;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlSettingsGrid_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Visible;
            }

            // Runs after the value is stored and the grids are switched, so DoSet sees the new
            // active setting.
            this.Parent.DoSet();
        }

        /// <summary>
        /// Works like OnActiveSettingsRadio, but on _SettingGA and the BGA user and Ipc grids.
        /// </summary>
        private void OnActiveSettingsBGARadio()
        {
            if (this.ctlRadio_SetBGA_USR.IsChecked ?? false)
                this._SettingGA.ActiveSettingsWrap = DataSymbolSettingType.USER;
            else
                this._SettingGA.ActiveSettingsWrap = DataSymbolSettingType.DEFAULT;

            if (this.ctlRadio_SetBGA_USR.IsChecked ?? false)
            {
                this.ctlSettingsGridBGA_User.Visibility = Visibility.Visible;
                this.ctlSettingsGridBGA_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlSettingsGridBGA_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGridBGA_Ipc.Visibility = Visibility.Visible;
            }

            this.Parent.DoSet();
        }
        /// <summary>
        /// Tests the radios in the order user, least, nominal. If none of them is checked, the
        /// final else stores Most_A. Every path leaves exactly one of the four environment grids
        /// visible.
        /// </summary>
        private void OnActiveEnvRadio()
        {
            // The environment level is written into _Setting, the same object the chip, QFP and
            // SOP builders stored.
            if (this.ctlRadio_Env_USR.IsChecked ?? false)
            {
                this._Setting.ActiveEnvironmentWrap = DensityLevel.User_USR;

                this.ctlEnvGrid_User.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else if (this.ctlRadio_Env_LEA.IsChecked ?? false)
            {
                this._Setting.ActiveEnvironmentWrap = DensityLevel.Least_C;

                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else if (this.ctlRadio_Env_NOM.IsChecked ?? false)
            {
                this._Setting.ActiveEnvironmentWrap = DensityLevel.Nominal_B;
                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else
            {
                // Reached when the Most radio is checked, and also when none of the three earlier
                // radios reports true.
                this._Setting.ActiveEnvironmentWrap = DensityLevel.Most_A;

                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Visible;
            }

            // Runs after the new level is stored, so DoSet sees it.
            this.Parent.DoSet();
        }

        /// <summary>
        /// Chooses the builder from the bit type of Data.Calc.SymbolTypeWrap. Chip, QFP and SOP
        /// show the standard format grid and hide the BGA grid; BGA does the reverse.
        /// </summary>
        private void InitializeBinding()
        {
            switch (this.Data.Calc.SymbolTypeWrap.ToBitType())
            {
                case DataSymbolType.BitType.SMD_Chip:
                    this.BindForSMD_CHIP(this.Data.Calc);
                    this.ctlFormatGrid.Visibility = System.Windows.Visibility.Visible;
                    this.ctlFormatGrid_BGA.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case DataSymbolType.BitType.SMD_QuadFlatPack:
                    this.BindForSMD_QFP(this.Data.Calc);
                    this.ctlFormatGrid.Visibility = System.Windows.Visibility.Visible;
                    this.ctlFormatGrid_BGA.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case DataSymbolType.BitType.SMD_SmallOutlinePackage:
                    this.BindForSMD_SOP(this.Data.Calc);
                    this.ctlFormatGrid.Visibility = System.Windows.Visibility.Visible;
                    this.ctlFormatGrid_BGA.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case DataSymbolType.BitType.SMD_BallGridArray:
                    this.BindForSMD_BGA(this.Data.Calc);
                    this.ctlFormatGrid.Visibility = System.Windows.Visibility.Hidden;
                    this.ctlFormatGrid_BGA.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Any other symbol type builds no rows and leaves the visibility of both format
                // grids unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every row from scratch. Handlers must be detached while the old controls are
        /// still children of the panels, because ClearControlEvent finds them only by walking
        /// Children. Clearing first would leave those handlers attached with nothing here able to
        /// reach them.
        /// </summary>
        public override void UpdateBinding()
        {
            // This removes only the bindings set on the panel element itself. The rows' own
            // bindings are not touched here; the rows are dropped from their panels below.
            BindingOperations.ClearAllBindings(this);

            ClearControlEvent();
            // All eight panels are emptied whatever the symbol type, so a rebuild never keeps rows
            // from an earlier build.
            this.ctlSettingsPanel_User.Children.Clear();
            this.ctlSettingsPanel_Ipc.Children.Clear();
            this.ctlSettingsPanelBGA_User.Children.Clear();
            this.ctlSettingsPanelBGA_Ipc.Children.Clear();
            this.ctlEnvPanel_User.Children.Clear();
            this.ctlEnvPanel_Least.Children.Clear();
            this.ctlEnvPanel_Nominal.Children.Clear();
            this.ctlEnvPanel_Most.Children.Clear();
            // Runs the same dispatch as the constructor, so fresh rows bind to the Set_* and Env_*
            // objects read now.
            this.InitializeBinding();
        }

        /// <summary>
        /// Each row received exactly one of the three handlers from its Make*Control helper.
        /// Removing all three from every row detaches whichever one it has, and removing a handler
        /// that was never added does nothing. A new EventHandler for the same method on the same
        /// instance compares equal to the subscribed one, which is what lets -= match it.
        /// </summary>
        private void ClearControlEvent()
        {
            foreach (var element in this.ctlSettingsPanel_User.Children)
            {
                // The cast requires every child to be a SettingControl. That holds for rows the
                // builders here add; any other element in these panels would raise
                // InvalidCastException.
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlSettingsPanel_Ipc.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlSettingsPanelBGA_User.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlSettingsPanelBGA_Ipc.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlEnvPanel_User.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlEnvPanel_Least.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlEnvPanel_Nominal.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
            foreach (var element in this.ctlEnvPanel_Most.Children)
            {
                SettingControl ctl = (SettingControl)element;
                ctl.ValueChanged -= new EventHandler(this.NumberControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.MethodTypeControl_ValueChanged);
                ctl.ValueChanged -= new EventHandler(this.control_ValueChanged);
            }
        }

        /// <summary>
        /// Handler for number rows. Every value change is passed on to the wizard with no further
        /// work.
        /// </summary>
        private void NumberControl_ValueChanged(object sender, EventArgs e)
        {
            this.Parent.DoSet();
        }

        /// <summary>
        /// Handler for method-type rows. It calls DoSet first, then reads the sender's
        /// MethodTypeValue1.
        /// </summary>
        private void MethodTypeControl_ValueChanged(object sender, EventArgs e)
        {
            this.Parent.DoSet();
            // The value units shows the Max and Min pad-size rows and hides Master; any other
            // value shows only Master. The rows changed are the ones held in ctlMaxPadSizeValue,
            // ctlMinPadSizeValue and ctlMasterPadSizeValue.
            if (((SettingControl)sender).MethodTypeValue1 == MethodType.units)
            {
                this.ctlMaxPadSizeValue.Visibility = Visibility.Visible;
                this.ctlMinPadSizeValue.Visibility = Visibility.Visible;
                this.ctlMasterPadSizeValue.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlMaxPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlMinPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlMasterPadSizeValue.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Handler for pad-shape rows. Like the number handler, it only passes the change on to the
        /// wizard.
        /// </summary>
        private void control_ValueChanged(object sender, EventArgs e)
        {
            this.Parent.DoSet();
        }

        /// <summary>
        /// Builds one numeric row. IsEnable goes to UserIsEnable_1: the builders pass true for user
        /// rows and false for default and fixed-level rows.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption, string unit, string bind1, bool IsEnable)
        {
            SettingControl ctl = new SettingControl(SettingControlEditType.NumberText, ColumnNum, CaptionWidth);
            ctl.Caption = caption;
            ctl.UnitType = unit;
            ctl.UserIsEnable_1 = IsEnable;

            Binding b;
            // A ColumnNum of 0 or less leaves the row unbound. Above 0, NumberValue1 gets a
            // two-way binding to the path bind1 on this panel, so edits are written into the
            // settings object and the object's values appear in the row.
            if (ColumnNum > 0)
            {
                b = new Binding();
                b.Source = this;
                b.Mode = BindingMode.TwoWay;
                b.Path = new System.Windows.PropertyPath(bind1);
                BindingOperations.SetBinding(ctl, SettingControl.NumberValue1Property, b);
            }

            // Attached whether or not a binding was made. ClearControlEvent removes it again.
            ctl.ValueChanged += new EventHandler(this.NumberControl_ValueChanged);

            return ctl;
        }

        /// <summary>
        /// Follows the MakeNumberControl pattern for a method-type combo box bound through
        /// MethodTypeValue1. It takes no unit text.
        /// </summary>
        private SettingControl MakeMethodTypeControl(int ColumnNum, int CaptionWidth, string caption, string bind1, bool IsEnable)
        {
            SettingControl ctl = new SettingControl(SettingControlEditType.EditMethodTypeComboBox, ColumnNum, CaptionWidth);
            ctl.Caption = caption;
            ctl.UserIsEnable_1 = IsEnable;

            Binding b;
            if (ColumnNum > 0)
            {
                b = new Binding();
                b.Source = this;
                b.Mode = BindingMode.TwoWay;
                b.Path = new System.Windows.PropertyPath(bind1);
                BindingOperations.SetBinding(ctl, SettingControl.MethodTypeValue1Property, b);
            }

            // This handler also switches pad-size row visibility, on top of calling DoSet.
            ctl.ValueChanged += new EventHandler(this.MethodTypeControl_ValueChanged);

            return ctl;
        }

        /// <summary>
        /// Follows the same pattern for a pad-shape combo box bound through SMDPadShapeTypeValue1.
        /// </summary>
        private SettingControl MakeSMDPadShapeTypeControl(int ColumnNum, int CaptionWidth, string caption, string bind1, bool IsEnable)
        {
            SettingControl ctl = new SettingControl(SettingControlEditType.EditSMDPadShapeComboBox, ColumnNum, CaptionWidth);
            ctl.Caption = caption;
            ctl.UserIsEnable_1 = IsEnable;

            Binding b;
            if (ColumnNum > 0)
            {
                b = new Binding();
                b.Source = this;
                b.Mode = BindingMode.TwoWay;
                b.Path = new System.Windows.PropertyPath(bind1);
                // Only this helper sets UpdateSourceTrigger to PropertyChanged, so each change to
                // the target property is written to the source at once. The other two helpers
                // leave the binding's default trigger.
                b.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                BindingOperations.SetBinding(ctl, SettingControl.SMDPadShapeTypeValue1Property, b);
            }

            // Pad-shape rows get the plain handler, so a change only calls DoSet.
            ctl.ValueChanged += new EventHandler(this.control_ValueChanged);

            return ctl;
        }

        /// <summary>
        /// Sets the starting visibility of both pad-size groups from the stored PmaskCalWrap
        /// values: units shows Max and Min, any other value shows Master. It must run after the
        /// builder has assigned all six row fields and Set_Usr and Set_Def, or it dereferences
        /// null.
        /// </summary>
        private void SetPmaskVisibility()
        {
            if (Set_Usr.PmaskCalWrap == MethodType.units)
            {
                this.ctlMaxPadSizeValue.Visibility = Visibility.Visible;
                this.ctlMinPadSizeValue.Visibility = Visibility.Visible;
                this.ctlMasterPadSizeValue.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlMaxPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlMinPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlMasterPadSizeValue.Visibility = Visibility.Visible;
            }

            // The default set is tested on its own, so the user and Ipc panels can show different
            // rows. For example, user set to units and default set to anything else shows Max and
            // Min on the user panel and Master on the Ipc panel.
            if (Set_Def.PmaskCalWrap == MethodType.units)
            {
                this.ctlIpcMaxPadSizeValue.Visibility = Visibility.Visible;
                this.ctlIpcMinPadSizeValue.Visibility = Visibility.Visible;
                this.ctlIpcMasterPadSizeValue.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlIpcMaxPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlIpcMinPadSizeValue.Visibility = Visibility.Hidden;
                this.ctlIpcMasterPadSizeValue.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Picks one environment entry per density level, sets the environment radios and grids
        /// from ActiveEnvironmentWrap, then adds three number rows to each of the four environment
        /// panels, twelve in all.
        /// </summary>
        private void BindEnvironment()
        {
            // If two entries share a level, the later one wins. A level with no entry keeps
            // whatever its property held before, which is null on the first build.
            foreach (SMDEnvironmentBaseA env in _Setting.Environment)
            {
                switch (env.SettingTypeWrap.ToBitType())
                {
                    case DensityLevel.BitType.User_USR:
                        Env_Usr = env;
                        break;
                    case DensityLevel.BitType.Least_C:
                        Env_Lea = env;
                        break;
                    case DensityLevel.BitType.Nominal_B:
                        Env_Nom = env;
                        break;
                    case DensityLevel.BitType.Most_A:
                        Env_Mos = env;
                        break;
                    // Entries of any other level are skipped.
                    default:
                        break;
                }
            }

            // Unlike OnActiveEnvRadio there is no fallback branch here. A value that matches none
            // of the four levels leaves every radio and grid as it was.
            if (this._Setting.ActiveEnvironmentWrap == DensityLevel.User_USR)
            {
                this.ctlRadio_Env_USR.IsChecked = true;
                this.ctlRadio_Env_LEA.IsChecked = false;
                this.ctlRadio_Env_NOM.IsChecked = false;
                this.ctlRadio_Env_MOS.IsChecked = false;

                this.ctlEnvGrid_User.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else if (this._Setting.ActiveEnvironmentWrap == DensityLevel.Least_C)
            {
                this.ctlRadio_Env_USR.IsChecked = false;
                this.ctlRadio_Env_LEA.IsChecked = true;
                this.ctlRadio_Env_NOM.IsChecked = false;
                this.ctlRadio_Env_MOS.IsChecked = false;

                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else if (this._Setting.ActiveEnvironmentWrap == DensityLevel.Nominal_B)
            {
                this.ctlRadio_Env_USR.IsChecked = false;
                this.ctlRadio_Env_LEA.IsChecked = false;
                this.ctlRadio_Env_NOM.IsChecked = true;
                this.ctlRadio_Env_MOS.IsChecked = false;

                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Visible;
                this.ctlEnvGrid_Most.Visibility = Visibility.Hidden;
            }
            else if (this._Setting.ActiveEnvironmentWrap == DensityLevel.Most_A)
            {
                this.ctlRadio_Env_USR.IsChecked = false;
                this.ctlRadio_Env_LEA.IsChecked = false;
                this.ctlRadio_Env_NOM.IsChecked = false;
                this.ctlRadio_Env_MOS.IsChecked = true;

                this.ctlEnvGrid_User.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Least.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Nominal.Visibility = Visibility.Hidden;
                this.ctlEnvGrid_Most.Visibility = Visibility.Visible;
            }

            //自動生成環境設定
            string caption;
            string BindSource;
            SettingControl ctl;
            // A ColumnNum of 1 gives every row below its binding. The caption width is copied once
            // and used for all twelve rows.
            int ColumnNum = 1;
            int CaptionWidth = this.CaptionWidth;

            //User設定
            caption = LM.GetResource(LM.String.ENV_SOLDER_REFLOW).ToString();
            // User rows are built with IsEnable true. The Least, Nominal and Most blocks below
            // repeat the same three properties with false.
            BindSource = "Env_Usr.SolderReflow";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlEnvPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_EXPANSION_COEFFICIENT).ToString();
            BindSource = "Env_Usr.ExpansionCoefficient";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlEnvPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_TEMPERATURE_ENVIRONMENT).ToString();
            BindSource = "Env_Usr.TemperatureEnvironment";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlEnvPanel_User.Children.Add(ctl);

            //Least設定
            caption = LM.GetResource(LM.String.ENV_SOLDER_REFLOW).ToString();
            // The Least block binds through Env_Lea and is built with IsEnable false.
            BindSource = "Env_Lea.SolderReflow";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Least.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_EXPANSION_COEFFICIENT).ToString();
            BindSource = "Env_Lea.ExpansionCoefficient";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Least.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_TEMPERATURE_ENVIRONMENT).ToString();
            BindSource = "Env_Lea.TemperatureEnvironment";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Least.Children.Add(ctl);

            //Nominal設定
            caption = LM.GetResource(LM.String.ENV_SOLDER_REFLOW).ToString();
            // The Nominal block binds through Env_Nom and is built with IsEnable false.
            BindSource = "Env_Nom.SolderReflow";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Nominal.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_EXPANSION_COEFFICIENT).ToString();
            BindSource = "Env_Nom.ExpansionCoefficient";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Nominal.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_TEMPERATURE_ENVIRONMENT).ToString();
            BindSource = "Env_Nom.TemperatureEnvironment";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Nominal.Children.Add(ctl);
            //Most設定
            caption = LM.GetResource(LM.String.ENV_SOLDER_REFLOW).ToString();
            // The Most block binds through Env_Mos and is built with IsEnable false.
            BindSource = "Env_Mos.SolderReflow";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Most.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_EXPANSION_COEFFICIENT).ToString();
            BindSource = "Env_Mos.ExpansionCoefficient";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Most.Children.Add(ctl);
            caption = LM.GetResource(LM.String.ENV_TEMPERATURE_ENVIRONMENT).ToString();
            BindSource = "Env_Mos.TemperatureEnvironment";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlEnvPanel_Most.Children.Add(ctl);
        }

        /// <summary>
        /// Chip builder. It takes the active terminal setting and its USER and DEFAULT sets, shows
        /// ActiveSettingsWrap in the radios and grids, and fills the user and Ipc panels with
        /// matching rows. It then sets pad-size visibility and builds the environment rows.
        /// </summary>
        public void BindForSMD_CHIP(DataSymbolCalcSettingsConfig config)
        {
            // Assigned before the local copy below, so every row made in this call gets 170.
            this.CaptionWidth = 170;

            // Kept in the field because the settings and environment radio commands later write
            // into this same object.
            this._Setting = config.GetActiveTerminalSetting();

            // These must be set before any row is made, because each row's binding path starts at
            // Set_Usr or Set_Def.
            this.Set_Usr = this._Setting.GetSettings(DataSymbolSettingType.USER);
            this.Set_Def = this._Setting.GetSettings(DataSymbolSettingType.DEFAULT);


            //自動生成設定ＵＩ用
            if (this._Setting.ActiveSettingsWrap == DataSymbolSettingType.USER)
            {
                // Any value other than USER, not only DEFAULT, selects the default radio and the
                // Ipc grid.
                this.ctlRadio_Set_USR.IsChecked = true;
                this.ctlRadio_Set_DEF.IsChecked = false;

                this.ctlSettingsGrid_User.Visibility = Visibility.Visible;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlRadio_Set_USR.IsChecked = false;
                this.ctlRadio_Set_DEF.IsChecked = true;

                this.ctlSettingsGrid_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Visible;
            }

            //自動生成設定
            string caption;
            string BindSource;
            SettingControl ctl;
            // A ColumnNum of 1 is above 0, so every row in this builder gets its two-way binding.
            int ColumnNum = 1;
            int CaptionWidth = this.CaptionWidth;

            //User設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            // Each user row is built with IsEnable true. The Ipc block below repeats the same
            // paths on Set_Def with false.
            BindSource = "Set_Usr.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Usr.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Usr.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Usr.ChipTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Usr.ChipPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Usr.ChipPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            // The method-type row comes just before the three pad-size rows whose visibility it
            // controls.
            BindSource = "Set_Usr.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Usr.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            // Kept in a field so visibility can be changed later without searching the panel's
            // children.
            this.ctlMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Usr.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Usr.PmaskMasterPadSize";
            // Master pad size gets an empty unit string; the other rows use
            // Data.Component.Hedder.Unit.
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMasterPadSizeValue = ctl;

            //IPC設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            // The Ipc block mirrors the user block row for row, and captures its own three
            // pad-size rows in the ctlIpc* fields.
            BindSource = "Set_Def.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Def.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Def.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Def.ChipTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Def.ChipPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Def.ChipPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            BindSource = "Set_Def.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Def.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Def.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Def.PmaskMasterPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMasterPadSizeValue = ctl;

            // Both calls depend on state prepared above. SetPmaskVisibility uses the six row
            // fields and Set_Usr and Set_Def, and BindEnvironment reads _Setting.
            this.SetPmaskVisibility();
            this.BindEnvironment();
        }

        /// <summary>
        /// Follows the same steps as BindForSMD_CHIP with the Qfp* properties. It then adds two
        /// pad-shape rows per panel after the pad-size rows.
        /// </summary>
        public void BindForSMD_QFP(DataSymbolCalcSettingsConfig config)
        {
            this.CaptionWidth = 170;

            this._Setting = config.GetActiveTerminalSetting();

            this.Set_Usr = this._Setting.GetSettings(DataSymbolSettingType.USER);
            this.Set_Def = this._Setting.GetSettings(DataSymbolSettingType.DEFAULT);

            //自動生成設定ＵＩ用
            if (this._Setting.ActiveSettingsWrap == DataSymbolSettingType.USER)
            {
                this.ctlRadio_Set_USR.IsChecked = true;
                this.ctlRadio_Set_DEF.IsChecked = false;

                this.ctlSettingsGrid_User.Visibility = Visibility.Visible;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlRadio_Set_USR.IsChecked = false;
                this.ctlRadio_Set_DEF.IsChecked = true;

                this.ctlSettingsGrid_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Visible;
            }

            //自動生成設定
            string caption;
            string BindSource;
            SettingControl ctl;
            int ColumnNum = 1;
            int CaptionWidth = this.CaptionWidth;

            //User設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            BindSource = "Set_Usr.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Usr.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Usr.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            // Side, toe and heel rows bind to the QFP-specific properties, while TmaxT, TminT and
            // TnomT keep the shared names.
            BindSource = "Set_Usr.QfpTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Usr.QfpPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Usr.QfpPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            BindSource = "Set_Usr.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Usr.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Usr.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Usr.PmaskMasterPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMasterPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.Str_DataSymbol_PadShapeWrap).ToString();
            // Pad-shape rows come from MakeSMDPadShapeTypeControl, so they bind with the
            // PropertyChanged trigger and report through control_ValueChanged.
            BindSource = "Set_Usr.QfpTerShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Pin1ShapeWrap).ToString();
            BindSource = "Set_Usr.QfpRefShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);


            //IPC設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            BindSource = "Set_Def.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Def.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Def.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Def.QfpTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Def.QfpPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Def.QfpPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            BindSource = "Set_Def.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Def.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Def.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Def.PmaskMasterPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMasterPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.Str_DataSymbol_PadShapeWrap).ToString();
            BindSource = "Set_Def.QfpTerShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Pin1ShapeWrap).ToString();
            BindSource = "Set_Def.QfpRefShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);

            // Runs in the same order as the chip builder, after all six pad-size fields have been
            // reassigned to this build's rows.
            this.SetPmaskVisibility();
            this.BindEnvironment();
        }

        /// <summary>
        /// Follows the same steps as BindForSMD_QFP, binding to the Sop* properties for width,
        /// overhangs and pad shapes.
        /// </summary>
        public void BindForSMD_SOP(DataSymbolCalcSettingsConfig config)
        {
            this.CaptionWidth = 170;

            this._Setting = config.GetActiveTerminalSetting();

            this.Set_Usr = this._Setting.GetSettings(DataSymbolSettingType.USER);
            this.Set_Def = this._Setting.GetSettings(DataSymbolSettingType.DEFAULT);

            //自動生成設定ＵＩ用
            if (this._Setting.ActiveSettingsWrap == DataSymbolSettingType.USER)
            {
                this.ctlRadio_Set_USR.IsChecked = true;
                this.ctlRadio_Set_DEF.IsChecked = false;

                this.ctlSettingsGrid_User.Visibility = Visibility.Visible;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlRadio_Set_USR.IsChecked = false;
                this.ctlRadio_Set_DEF.IsChecked = true;

                this.ctlSettingsGrid_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGrid_Ipc.Visibility = Visibility.Visible;
            }

            //自動生成設定
            string caption;
            string BindSource;
            SettingControl ctl;
            int ColumnNum = 1;
            int CaptionWidth = this.CaptionWidth;

            //User設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            BindSource = "Set_Usr.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Usr.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Usr.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            // From here on the SOP paths differ from QFP only in their prefix. The row order and
            // IsEnable values are the same.
            BindSource = "Set_Usr.SopTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Usr.SopPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Usr.SopPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            BindSource = "Set_Usr.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Usr.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Usr.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Usr.PmaskMasterPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            this.ctlMasterPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.Str_DataSymbol_PadShapeWrap).ToString();
            BindSource = "Set_Usr.SopTerShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Pin1ShapeWrap).ToString();
            BindSource = "Set_Usr.SopRefShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, true);
            this.ctlSettingsPanel_User.Children.Add(ctl);

            //IPC設定
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Max).ToString();
            BindSource = "Set_Def.TmaxT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Min).ToString();
            BindSource = "Set_Def.TminT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_LandDimens_Toe_Goal).ToString();
            BindSource = "Set_Def.TnomT";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Def.SopTerWidth";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Def.SopPcbOverhangOutside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Heel).ToString();
            BindSource = "Set_Def.SopPcbOverhangInside";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_PmaskCalWrap).ToString();
            BindSource = "Set_Def.PmaskCalWrap";
            ctl = this.MakeMethodTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Def.PmaskMaxPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMaxPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMIN).ToString();
            BindSource = "Set_Def.PmaskMinPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMinPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.CAPTION_PADSIZE).ToString();
            BindSource = "Set_Def.PmaskMasterPadSize";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, "", BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            this.ctlIpcMasterPadSizeValue = ctl;
            caption = LM.GetResource(LM.String.Str_DataSymbol_PadShapeWrap).ToString();
            BindSource = "Set_Def.SopTerShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Pin1ShapeWrap).ToString();
            BindSource = "Set_Def.SopRefShape";
            ctl = this.MakeSMDPadShapeTypeControl(ColumnNum, CaptionWidth, caption, BindSource, false);
            this.ctlSettingsPanel_Ipc.Children.Add(ctl);

            this.SetPmaskVisibility();
            this.BindEnvironment();
        }

        /// <summary>
        /// Private, unlike the other three builders. It fills only the two BGA panels, with four
        /// number rows each. It calls neither SetPmaskVisibility nor BindEnvironment, so the
        /// environment panels stay empty for this type.
        /// </summary>
        private void BindForSMD_BGA(DataSymbolCalcSettingsConfig config)
        {
            this.CaptionWidth = 170;

            // Must be assigned here, because OnActiveSettingsBGARadio writes into _SettingGA.
            this._SettingGA = config.GetActiveTerminalSetting_GA();

            // GetActiveSettings receives the current Ball dimension, so which sets are chosen
            // depends on the component as it is when this runs.
            this.Set_Usr_GA = this._SettingGA.GetSettings(DataSymbolSettingType.USER).GetActiveSettings(this.Data.Component.CompDimens.Ball);
            this.Set_Def_GA = this._SettingGA.GetSettings(DataSymbolSettingType.DEFAULT).GetActiveSettings(this.Data.Component.CompDimens.Ball);
            // Computed from the default set only, and refreshed only when this builder runs again,
            // for example through Loaded and UpdateBinding.
            this.ApplySize = this.Set_Def_GA.Size.ToString();

            //自動生成設定ＵＩ用
            if (this._SettingGA.ActiveSettingsWrap == DataSymbolSettingType.USER)
            {
                // Any value other than USER selects the default BGA radio and the Ipc grid.
                this.ctlRadio_SetBGA_USR.IsChecked = true;
                this.ctlRadio_SetBGA_DEF.IsChecked = false;

                this.ctlSettingsGridBGA_User.Visibility = Visibility.Visible;
                this.ctlSettingsGridBGA_Ipc.Visibility = Visibility.Hidden;
            }
            else
            {
                this.ctlRadio_SetBGA_USR.IsChecked = false;
                this.ctlRadio_SetBGA_DEF.IsChecked = true;

                this.ctlSettingsGridBGA_User.Visibility = Visibility.Hidden;
                this.ctlSettingsGridBGA_Ipc.Visibility = Visibility.Visible;
            }

            //自動生成設定
            string caption;
            string BindSource;
            SettingControl ctl;
            // A ColumnNum of 1 gives every BGA row its two-way binding.
            int ColumnNum = 1;
            int CaptionWidth = this.CaptionWidth;

            //User設定
            caption = LM.GetResource(LM.String.CMD_Pitch_Large).ToString();
            // User rows are built with IsEnable true, in the order Pitch, SizeMax, SizeMin, Size.
            BindSource = "Set_Usr_GA.Pitch";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanelBGA_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Usr_GA.SizeMax";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanelBGA_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Usr_GA.SizeMin";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanelBGA_User.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Usr_GA.Size";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, true);
            this.ctlSettingsPanelBGA_User.Children.Add(ctl);

            //IPC設定
            caption = LM.GetResource(LM.String.CMD_Pitch_Large).ToString();
            // The Ipc block binds the same four properties on Set_Def_GA, built with IsEnable
            // false.
            BindSource = "Set_Def_GA.Pitch";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanelBGA_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Side).ToString();
            BindSource = "Set_Def_GA.SizeMax";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanelBGA_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.Str_DataSymbol_Toe).ToString();
            BindSource = "Set_Def_GA.SizeMin";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanelBGA_Ipc.Children.Add(ctl);
            caption = LM.GetResource(LM.String.CAPTION_PADSIZEMAX).ToString();
            BindSource = "Set_Def_GA.Size";
            ctl = this.MakeNumberControl(ColumnNum, CaptionWidth, caption, this.Data.Component.Hedder.Unit, BindSource, false);
            this.ctlSettingsPanelBGA_Ipc.Children.Add(ctl);
        }

        #region IDisposable

        /// <summary>
        /// Detaches the two handlers attached in the constructor and every row's ValueChanged
        /// handler. The rows stay in their panels, and the CommandBindings are left in place.
        /// </summary>
        public void Dispose()
        {
            ctlInputMode.SelectionChanged -= ctlInputMode_SelectionChanged;
            this.Loaded -= CalculatorSettingsPanel_Loaded;

            // Walks whatever rows the panels hold at this moment, so it covers the most recent
            // build, including one made by UpdateBinding.
            this.ClearControlEvent();
        }

        #endregion

    }
}
