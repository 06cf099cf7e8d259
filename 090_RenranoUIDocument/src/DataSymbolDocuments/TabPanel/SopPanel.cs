/*
 * Runs a wizard tab that edits the dimensions of the SopData taken from the data core, in two
 * layouts that the input-mode selector switches between. InitializeBinding builds one
 * SettingControl per dimension in each layout: two columns (Value, Max) for format A and three
 * (Value, Max, Min) for format B, each bound two-way to a path under the public Data property.
 * Value, pin, pitch and tab-checkbox changes each increment the shared RedrawSnap counter and
 * queue a Set call on the dispatcher; Set acts only when its counter still matches, then tells the
 * parent panel to reapply settings and redraw the preview. Hover and focus events name the
 * dimension to highlight in the preview, and the shared IsFocused flag stops hovering from
 * replacing the highlight of a focused control.
 */
#pragma warning disable CS0660
#pragma warning disable CS0661
#pragma warning disable CS1591
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data.DataSymbol;
using Renrano.Data.DataSymbol.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    /// <summary>
    /// QUIPage_SOP.xaml の相互作用ロジック
    /// QUIページ、SOPで使うページ
    /// </summary>
    public partial class SopPanel : AbstractWizardTabItem, IDisposable
    {
        private IDataSymbolDataCore DataCore;
        /// <summary>
        /// Shared by the pitch control and every generated number control: true while one of them
        /// has focus, so MouseEnter handlers leave the focused control's preview highlight in
        /// place.
        /// </summary>
        private bool IsFocused = false;
        /// <summary>
        /// Wizard panel that receives every reapply and preview-redraw request made from this tab.
        /// </summary>
        private WizardTabPanel Parent;
        /// <summary>
        /// The four tab width and thickness controls are kept so that ctlTab_Click and
        /// InitializeBinding can show or collapse them in both layouts at once; InitializeBinding
        /// reassigns them on each rebuild.
        /// </summary>
        private SettingControl ctlCap_Tab_W_A;
        private SettingControl ctlCap_Tab_T_A;
        private SettingControl ctlCap_Tab_W_B;
        private SettingControl ctlCap_Tab_T_B;

        /// <summary>
        /// The order matters: InitializeComponent must create the panels before InitializeBinding
        /// adds to them, and Data must be set before InitializeBinding reads Data.Component. If the
        /// manager's data is not a SopData, the as cast leaves Data null and InitializeBinding
        /// fails on its first Data.Component access.
        /// </summary>
        public SopPanel(IDataSymbolDataCore DataCore, WizardTabPanel parent)
        {
            InitializeComponent();
            this.DataCore = DataCore;
            Data = DataCore.DataManager.Data as SopData;
            Parent = parent;
            InitializeBinding();
            InitializeEvent();
            DataContext = this;
        }

        /// <summary>
        /// Root of every binding path built in InitializeBinding; those bindings use this panel as
        /// Source, so each path starts with "Data.".
        /// </summary>
        public SopData Data { get; private set; }

        public const string CaptionWidthProperty = "CaptionWidth";

        /// <summary>
        /// Raises a change notification only when the value really differs. InitializeBinding sets
        /// it to 100, so only the first build raises it, and later rebuilds through UpdateBinding
        /// find the same value and return early.
        /// </summary>
        public int CaptionWidth
        {
            get => _CaptionWidth;
            set
            {
                if (value == _CaptionWidth)
                    return;
                _CaptionWidth = value;

                OnPropertyChanged(CaptionWidthProperty);
            }
        }

        private int _CaptionWidth;

        public const string PitchProperty = "Pitch";

        /// <summary>
        /// Reads the stored component pitch through Mm2Du and writes an incoming value back through
        /// Du2Mm, raising PitchProperty after the write; an incoming value equal to Du2Mm of the
        /// stored pitch returns without writing.
        /// </summary>
        public double Pitch
        {
            get => UnitConverterD.Mm2Du(Data.Component.CompDimens.Pitch);
            set
            {
                if (value == UnitConverterD.Du2Mm(Data.Component.CompDimens.Pitch))
                    return;
                Data.Component.CompDimens.Pitch = UnitConverterD.Du2Mm(value);
                OnPropertyChanged(PitchProperty);
            }
        }

        /// <summary>
        /// Counter for queued redraw requests. Each handler increments it before queuing, so when
        /// several requests are waiting, only the one carrying the latest number passes the check
        /// in Set. For example, two quick edits queue 5 and 6, and the call carrying 5 returns
        /// without redrawing.
        /// </summary>
        private long RedrawSnap = 0;

        /// <summary>
        /// Acts only for the newest queued request. A true fit calls DoSetClear(true), a false fit
        /// calls DoSet, and either way the preview is then redrawn with name as the dimension to
        /// highlight; the tab, pin and pitch handlers pass an empty name or "#1", and the number
        /// controls pass their KeyName.
        /// </summary>
        private void Set(long uuid, string name, bool fit)
        {
            if (RedrawSnap != uuid)
                return;
            if (fit)
                Parent.DoSetClear(true);
            else
                Parent.DoSet();
            Parent.DoRedrawPreviewDemesion(name);
        }

        /// <summary>
        /// Index 0 shows the format A grid and hides B; any other index, including -1 when nothing
        /// is selected, shows format B.
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (ctlInputMode.SelectedIndex)
            {
                case 0:
                    ctlGridFormatA.Visibility = Visibility.Visible;
                    ctlGridFormatB.Visibility = Visibility.Collapsed;
                    break;
                default:
                    ctlGridFormatA.Visibility = Visibility.Collapsed;
                    ctlGridFormatB.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void ctlFormatPanel_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the tab width and thickness rows in both layouts so they stay in step,
        /// then queues a fitting reapply through Set.
        /// </summary>
        private void ctlTab_Click(object sender, RoutedEventArgs e)
        {
            // A null (indeterminate) check state counts as unchecked, so the tab rows are
            // collapsed.
            var p = ((CheckBox)sender).IsChecked ?? false;
            if (p == false)
            {
                ctlCap_Tab_W_A.Visibility = Visibility.Collapsed;
                ctlCap_Tab_T_A.Visibility = Visibility.Collapsed;
                ctlCap_Tab_W_B.Visibility = Visibility.Collapsed;
                ctlCap_Tab_T_B.Visibility = Visibility.Collapsed;
            }
            else
            {
                ctlCap_Tab_W_A.Visibility = Visibility.Visible;
                ctlCap_Tab_T_A.Visibility = Visibility.Visible;
                ctlCap_Tab_W_B.Visibility = Visibility.Visible;
                ctlCap_Tab_T_B.Visibility = Visibility.Visible;
            }

            {
                // Set and its arguments are handed to FnBind.abc, and the resulting delegate is
                // queued at Normal priority, so the reapply runs after this click handler returns
                // rather than inside it.
                Dispatcher disp = Dispatcher;
                disp.BeginInvoke(FnBind.abc<long, string, bool>(Set, ++RedrawSnap, string.Empty, true),
                    DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// A pin change queues a fitting reapply (fit true) with no dimension name, in the same way
        /// as the tab checkbox.
        /// </summary>
        private void Pin_ValueChanged(object sender, EventArgs e)
        {
            {
                Dispatcher disp = Dispatcher;
                disp.BeginInvoke(FnBind.abc<long, string, bool>(Set, ++RedrawSnap, string.Empty, true),
                    DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Raised by the pitch control's FixedValueChanged; queues a non-fitting reapply that
        /// passes "#1" as the preview name.
        /// </summary>
        private void HeaderNumberControl_ValueChanged(object sender, EventArgs e)
        {
            {
                Dispatcher disp = Dispatcher;
                disp.BeginInvoke(FnBind.abc<long, string, bool>(Set, ++RedrawSnap, "#1", false),
                    DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Queues a non-fitting reapply that highlights the edited dimension by its KeyName. The
        /// cast expects a SettingControl sender; MakeNumberControl attaches this handler only to
        /// the SettingControl it creates.
        /// </summary>
        private void NumberControl_ValueChanged(object sender, EventArgs e)
        {
            {
                Dispatcher disp = Dispatcher;
                disp.BeginInvoke(FnBind.abc<long, string, bool>(Set, ++RedrawSnap, ((SettingControl)sender).KeyName, false),
                    DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Hovering previews a dimension only while no control has focus; otherwise the focused
        /// control's highlight stays.
        /// </summary>
        private void control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsFocused == false)
                Parent.DoRedrawPreviewDemesion(((SettingControl)sender).KeyName);
        }

        private void control_LostFocus(object sender, RoutedEventArgs e)
        {
            IsFocused = false;
        }

        /// <summary>
        /// Focus sets the shared flag and highlights this control's dimension at once, so later
        /// MouseEnter events on other controls are ignored until LostFocus clears the flag.
        /// </summary>
        private void control_GotFocus(object sender, RoutedEventArgs e)
        {
            IsFocused = true;
            Parent.DoRedrawPreviewDemesion(((SettingControl)sender).KeyName);
        }


        /// <summary>
        /// The pitch control follows the same hover and focus rule as the number controls, sharing
        /// IsFocused with them.
        /// </summary>
        private void ctlPitch_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsFocused == false)
                Parent.DoRedrawPreviewDemesion("Pitch");
        }

        private void ctlPitch_LostFocus(object sender, RoutedEventArgs e)
        {
            IsFocused = false;
        }

        private void ctlPitch_GotFocus(object sender, RoutedEventArgs e)
        {
            IsFocused = true;
            Parent.DoRedrawPreviewDemesion("ピッチ");
        }

        /// <summary>
        /// Wires the controls declared in markup; Dispose removes exactly these subscriptions, so a
        /// handler added here must also be removed there.
        /// </summary>
        private void InitializeEvent()
        {
            ctlInputMode.SelectionChanged += ctlInputMode_SelectionChanged;
            ctlPinB.ValueChanged += Pin_ValueChanged;
            ctlPitch.FixedValueChanged += HeaderNumberControl_ValueChanged;
            ctlPitch.MouseEnter += ctlPitch_MouseEnter;
            ctlPitch.GotFocus += ctlPitch_GotFocus;
            ctlPitch.LostFocus += ctlPitch_LostFocus;
            ctlTab.Click += ctlTab_Click;
            ctlFormatAPanel.LostFocus += ctlFormatPanel_LostFocus;
            ctlFormatBPanel.LostFocus += ctlFormatPanel_LostFocus;
        }

        /// <summary>
        /// ColumnNum decides how many of the bind paths are used: 1 binds only bind1 to
        /// NumberValue1, 2 adds bind2 on NumberValue2, 3 adds bind3 on NumberValue3. Every binding
        /// is two-way with this panel as Source, so edits in the control are written straight into
        /// Data. The four handlers attached at the end are the ones Dispose removes from every
        /// child of both panels.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption,
            string key, string unit, string bind1, string bind2, string bind3, string bind4)
        {
            var ctl = new SettingControl(SettingControlEditType.NumberText, ColumnNum, CaptionWidth)
            {
                Caption = caption,
                KeyName = key,
                UnitType = unit,
                UserIsEnable_1 = true,
                UserIsEnable_2 = true,
                UserIsEnable_3 = true,
                IsPositiveNumber = true
            };
            // A ColumnNum of 0 or less adds no binding at all, leaving a caption-only control.
            if (ColumnNum > 0)
                ctl.SetBinding(SettingControl.NumberValue1Property, new Binding()
                {
                    Source = this,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(bind1)
                });
            if (ColumnNum > 1)
                ctl.SetBinding(SettingControl.NumberValue2Property, new Binding()
                {
                    Source = this,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(bind2)
                });
            if (ColumnNum > 2)
                ctl.SetBinding(SettingControl.NumberValue3Property, new Binding()
                {
                    Source = this,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(bind3)
                });
            if (ColumnNum > 3)
                ctl.SetBinding(SettingControl.NumberValue3Property, new Binding()
                {
                    Source = this,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(bind4)
                });
            // These handlers make the control take part in the shared redraw counter and focus
            // flag.
            ctl.ValueChanged += NumberControl_ValueChanged;
            ctl.MouseEnter += control_MouseEnter;
            ctl.GotFocus += control_GotFocus;
            ctl.LostFocus += control_LostFocus;
            return ctl;
        }

        /// <summary>
        /// Builds nine controls in each panel, in the same order of dimensions, each caption also
        /// written into the matching dimension's Name. Format A controls have two columns bound to
        /// Value and Max; format B controls have three bound to Value, Max and Min.
        /// </summary>
        private void InitializeBinding()
        {
            // With 2 columns the value passed as bind3 (bind1, an empty path) is never bound,
            // because bind3 is used only when ColumnNum is greater than 2.
            var columnNum = 2;
            // Caption width for every control built below; the setter raises a notification only
            // when the value changes.
            CaptionWidth = 100;
            const string bind1 = "";
            const string bind2 = "";

            {
                // Appending an empty string makes Caption a string even when GetResource returns
                // null.
                var Caption = LM.GetResource((LM.String)165) + "";
                const string key = "L1";
                const string bind_x_1 = "Data.Component.CompDimens.L1.Value";
                const string bind_x_2 = "Data.Component.CompDimens.L1.Max";
                // The localized caption is stored on the dimension itself, so the same label
                // travels with the data.
                Data.Component.CompDimens.L1.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)173) + "";
                const string key = "A";
                const string bind_x_1 = "Data.Component.CompDimens.A.Value";
                const string bind_x_2 = "Data.Component.CompDimens.A.Max";
                Data.Component.CompDimens.A.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)166) + "";
                const string key = "B";
                const string bind_x_1 = "Data.Component.CompDimens.B.Value";
                const string bind_x_2 = "Data.Component.CompDimens.B.Max";
                Data.Component.CompDimens.B.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)167) + "";
                const string key = "H1";
                const string bind_x_1 = "Data.Component.CompDimens.H1.Value";
                const string bind_x_2 = "Data.Component.CompDimens.H1.Max";
                Data.Component.CompDimens.H1.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)169) + "";
                const string key = "W1";
                const string bind_x_1 = "Data.Component.CompDimens.W1.Value";
                const string bind_x_2 = "Data.Component.CompDimens.W1.Max";
                Data.Component.CompDimens.W1.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)168) + "";
                const string key = "T1";
                const string bind_x_1 = "Data.Component.CompDimens.T1.Value";
                const string bind_x_2 = "Data.Component.CompDimens.T1.Max";
                Data.Component.CompDimens.T1.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)170) + "";
                const string key = "K";
                const string bind_x_1 = "Data.Component.CompDimens.K.Value";
                const string bind_x_2 = "Data.Component.CompDimens.K.Max";
                Data.Component.CompDimens.K.Name = Caption;
                ctlFormatAPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)172) + "";
                const string key = "TabW";
                const string bind_x_1 = "Data.Component.CompDimens.TabW.Value";
                const string bind_x_2 = "Data.Component.CompDimens.TabW.Max";
                Data.Component.CompDimens.TabW.Name = Caption;
                // The assignment inside the call keeps a reference to the created control so its
                // visibility can be switched when the tab option changes.
                ctlFormatAPanel.Children.Add(ctlCap_Tab_W_A = MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }
            {
                var Caption = LM.GetResource((LM.String)171) + "";
                const string key = "TabT";
                const string bind_x_1 = "Data.Component.CompDimens.TabT.Value";
                const string bind_x_2 = "Data.Component.CompDimens.TabT.Max";
                Data.Component.CompDimens.TabT.Name = Caption;
                ctlFormatAPanel.Children.Add(ctlCap_Tab_T_A = MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                    Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind1, bind2));
            }

            // From here each control binds a third column to Min. With 3 columns the bind2 passed
            // as the fourth path is never used, since that path applies only above 3.
            columnNum = 3;
            {
                {
                    var Caption = LM.GetResource((LM.String)165) + "";
                    const string key = "L1";
                    const string bind_x_1 = "Data.Component.CompDimens.L1.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.L1.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.L1.Min";
                    Data.Component.CompDimens.L1.Name = Caption;
                    // Format B repeats format A's dimensions and keys, so a KeyName such as "L1"
                    // highlights the same dimension from either layout.
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)173) + "";
                    const string key = "A";
                    const string bind_x_1 = "Data.Component.CompDimens.A.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.A.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.A.Min";
                    Data.Component.CompDimens.A.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)166) + "";
                    const string key = "B";
                    const string bind_x_1 = "Data.Component.CompDimens.B.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.B.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.B.Min";
                    Data.Component.CompDimens.B.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)167) + "";
                    const string key = "H1";
                    const string bind_x_1 = "Data.Component.CompDimens.H1.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.H1.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.H1.Min";
                    Data.Component.CompDimens.H1.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)169) + "";
                    const string key = "W1";
                    const string bind_x_1 = "Data.Component.CompDimens.W1.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.W1.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.W1.Min";
                    Data.Component.CompDimens.W1.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)168) + "";
                    const string key = "T1";
                    const string bind_x_1 = "Data.Component.CompDimens.T1.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.T1.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.T1.Min";
                    Data.Component.CompDimens.T1.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)170) + "";
                    const string key = "K";
                    const string bind_x_1 = "Data.Component.CompDimens.K.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.K.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.K.Min";
                    Data.Component.CompDimens.K.Name = Caption;
                    ctlFormatBPanel.Children.Add(MakeNumberControl(columnNum, CaptionWidth, Caption, key,
                        Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)172) + "";
                    const string key = "TabW";
                    const string bind_x_1 = "Data.Component.CompDimens.TabW.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.TabW.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.TabW.Min";
                    Data.Component.CompDimens.TabW.Name = Caption;
                    ctlFormatBPanel.Children.Add(ctlCap_Tab_W_B = MakeNumberControl(columnNum, CaptionWidth, Caption,
                        key, Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
                {
                    var Caption = LM.GetResource((LM.String)171) + "";
                    const string key = "TabT";
                    const string bind_x_1 = "Data.Component.CompDimens.TabT.Value";
                    const string bind_x_2 = "Data.Component.CompDimens.TabT.Max";
                    const string bind_x_3 = "Data.Component.CompDimens.TabT.Min";
                    Data.Component.CompDimens.TabT.Name = Caption;
                    ctlFormatBPanel.Children.Add(ctlCap_Tab_T_B = MakeNumberControl(columnNum, CaptionWidth, Caption,
                        key, Data.Component.Hedder.Unit, bind_x_1, bind_x_2, bind_x_3, bind2));
                }
            }

            // The initial visibility of the four tab rows follows the stored Tab option, matching
            // the state that ctlTab_Click sets when the checkbox is toggled.
            if (Data.Component.CompMisc.Tab)
            {
                ctlCap_Tab_W_A.Visibility = Visibility.Visible;
                ctlCap_Tab_T_A.Visibility = Visibility.Visible;
                ctlCap_Tab_W_B.Visibility = Visibility.Visible;
                ctlCap_Tab_T_B.Visibility = Visibility.Visible;
            }
            else
            {
                ctlCap_Tab_W_A.Visibility = Visibility.Collapsed;
                ctlCap_Tab_T_A.Visibility = Visibility.Collapsed;
                ctlCap_Tab_W_B.Visibility = Visibility.Collapsed;
                ctlCap_Tab_T_B.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rebuilds both layouts: it removes every generated control and runs InitializeBinding
        /// again, which creates new controls, rewrites the dimension names and reapplies tab
        /// visibility from CompMisc.Tab. It still uses the Data object captured by the constructor.
        /// </summary>
        public override void UpdateBinding()
        {
            new Action(() =>
            {
                // This clears bindings whose target is the panel itself; the old child controls
                // are simply removed from both panels.
                BindingOperations.ClearAllBindings(this);
                ctlFormatAPanel.Children.Clear();
                ctlFormatBPanel.Children.Clear();
                InitializeBinding();
            })();
        }

        /// <summary>
        /// Declared with new, so it hides the base Dispose and runs only when called through a
        /// SopPanel reference. It removes the subscriptions made in InitializeEvent and
        /// MakeNumberControl, then drops both panel references.
        /// </summary>
        public new void Dispose()
        {
            ctlInputMode.SelectionChanged -= ctlInputMode_SelectionChanged;
            ctlPinB.ValueChanged -= Pin_ValueChanged;
            ctlPitch.FixedValueChanged -= HeaderNumberControl_ValueChanged;
            ctlPitch.MouseEnter -= ctlPitch_MouseEnter;
            ctlPitch.GotFocus -= ctlPitch_GotFocus;
            ctlPitch.LostFocus -= ctlPitch_LostFocus;
            ctlTab.Click -= ctlTab_Click;
            ctlFormatAPanel.LostFocus -= ctlFormatPanel_LostFocus;
            ctlFormatBPanel.LostFocus -= ctlFormatPanel_LostFocus;

            // Each child is cast to SettingControl; InitializeBinding adds only SettingControl
            // instances to these panels.
            if (ctlFormatAPanel != null)
            {
                foreach (SettingControl ctl in ctlFormatAPanel.Children)
                {
                    ctl.ValueChanged -= NumberControl_ValueChanged;
                    ctl.MouseEnter -= control_MouseEnter;
                    ctl.GotFocus -= control_GotFocus;
                    ctl.LostFocus -= control_LostFocus;
                }

                ctlFormatAPanel = null;
            }

            if (ctlFormatBPanel != null)
            {
                foreach (SettingControl ctl in ctlFormatBPanel.Children)
                {
                    ctl.ValueChanged -= NumberControl_ValueChanged;
                    ctl.MouseEnter -= control_MouseEnter;
                    ctl.GotFocus -= control_GotFocus;
                    ctl.LostFocus -= control_LostFocus;
                }

                ctlFormatBPanel = null;
            }
        }
    }
}
