/*
 * Builds and runs a wizard tab that edits the dimensions held in a QfpData record. The constructor
 * takes the record from the data core and generates two grids of numeric setting controls, bound
 * two-way to paths under Data.Component.CompDimens. It then wires the change, hover and focus
 * events. A combo box switches between the format A grid, with two values per dimension, and the
 * format B grid, with three. Every edit is queued on the dispatcher through Set, whose shared
 * counter lets only the newest queued request ask the parent WizardTabPanel to apply settings and
 * redraw the preview. UpdateBinding rebuilds both grids, and Dispose detaches the handlers
 * attached in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Data.DataSymbol.DrawData;
using Renrano.Utility.Converter;
using Renrano.Utility;
using Renrano.Data.DataSymbol;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    /// <summary>
    /// QfpPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class QfpPanel : AbstractWizardTabItem, IDisposable
    {
        /// <summary>
        /// Data core passed to the constructor; only its DataManager.Data is read here, to get the
        /// record this panel edits.
        /// </summary>
        private IDataSymbolDataCore _dataCore;
        /// <summary>
        /// True while a generated setting control or the pitch control has keyboard focus. While it
        /// is set, hovering another control does not redraw the preview, so the preview stays keyed
        /// to the focused field.
        /// </summary>
        private bool _isMouseIn = false;
        /// <summary>
        /// Owning wizard panel; every apply and preview redraw this panel requests goes through it.
        /// </summary>
        private WizardTabPanel _parent;
        /// <summary>
        /// セッティング類を保存しておくリスト
        /// </summary>
        private SettingControl _TabW, _TabT, _TabW2, _TabT2;
        public QfpPanel(IDataSymbolDataCore DataCore , WizardTabPanel parent)
        {
            // Must run first, because the named controls used by InitializeBinding and
            // InitializeEvent are created here.
            InitializeComponent();
            _dataCore = DataCore;
            // DataManager.Data must be a QfpData; otherwise the as cast yields null and
            // InitializeBinding throws NullReferenceException when it reads Data.Component.
            Data = DataCore.DataManager.Data as QfpData;
            _parent = parent;
            // Data must already be set here, because the binding paths, units and captions are all
            // read from it.
            InitializeBinding();
            InitializeEvent();
            // Bindings without an explicit source now resolve against this panel's own properties,
            // such as Pitch and CaptionWidth.
            this.DataContext = this;
        }

        /// <summary>
        /// Root of every generated binding path, for example Data.Component.CompDimens.L1, resolved
        /// with this panel as the binding source.
        /// </summary>
        public QfpData Data { get; private set; }

        /// <summary>
        /// Name passed to OnPropertyChanged when CaptionWidth changes.
        /// </summary>
        public const string CaptionWidthProperty = "CaptionWidth";
        private int _CaptionWidth;
        /// <summary>
        /// Caption column width given to each generated control when it is created;
        /// InitializeBinding sets it to 100 first. Setting 100 a second time returns early, so only
        /// one change notification is raised.
        /// </summary>
        public int CaptionWidth
        {
            get
            {
                return _CaptionWidth;
            }
            set
            {
                if (value == _CaptionWidth)
                {
                    return;
                }
                _CaptionWidth = value;
                OnPropertyChanged(CaptionWidthProperty);
            }
        }
        public const string PitchProperty = "Pitch";
        /// <summary>
        /// Exposes the stored pitch converted with Mm2Du. The setter stores the incoming value
        /// converted back with Du2Mm and then raises the change notification.
        /// </summary>
        public double Pitch
        {
            get
            {
                return UnitConverterD.Mm2Du(Data.Component.CompDimens.Pitch);
            }
            set
            {
                if (value == UnitConverterD.Du2Mm(Data.Component.CompDimens.Pitch))
                {
                    return;
                }
                Data.Component.CompDimens.Pitch = UnitConverterD.Du2Mm(value);
                OnPropertyChanged(PitchProperty);
            }
        }
        /// <summary>
        /// Sequence number of the most recent queued Set request. Each handler increments it and
        /// passes the new value. For example, three quick edits queue ids 1, 2 and 3; when 1 and 2
        /// run they find the counter at 3 and return, so only the third reaches the parent.
        /// </summary>
        private long mSetEventUID = 0;
        /// <summary>
        /// Runs later on the dispatcher. The tab, ctlFid and pin handlers pass fit true, which
        /// calls DoSetClear(true). Value edits pass fit false, which calls DoSet. Both paths then
        /// redraw the preview for name, which is empty for the toggles and is the field key for
        /// value edits.
        /// </summary>
        private void Set(long uuid, string name, bool fit)
        {
            // A request superseded by a newer event does nothing, not even the redraw.
            if (mSetEventUID != uuid) return;

            if (fit == true)
            {
                _parent.DoSetClear(true);
            }
            else
            {
                _parent.DoSet();
            }

            // Runs after the apply, so the redraw sees the values the apply produced.
            _parent.DoRedrawPreviewDemesion(name);
        }
        #region Event
        /// <summary>
        /// Formatを切り替える
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 shows format A. Any other index, including -1 when nothing is selected,
            // shows format B. Both grids keep their controls and bindings, so values typed in the
            // hidden grid are not lost.
            switch (ctlInputMode.SelectedIndex)
            {
                case 0:
                    {
                        ctlGridFormatA.Visibility = Visibility.Visible;
                        ctlGridFormatB.Visibility = Visibility.Collapsed;
                    }
                    break;
                default:
                    {
                        ctlGridFormatA.Visibility = Visibility.Collapsed;
                        ctlGridFormatB.Visibility = Visibility.Visible;
                    }
                    break;
            }
        }
        private void ctlFormatPanel_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Shows or collapses the four tab dimension controls in both grids together; a null
        /// IsChecked counts as unchecked. Visibility is changed first, and then a fitted apply with
        /// an empty name is queued.
        /// </summary>
        private void ctlTab_Click(object sender, RoutedEventArgs e)
        {
            if (ctlTab.IsChecked == true)
            {
                // These fields hold the controls from the most recent InitializeBinding, so after
                // UpdateBinding the toggle acts on the rebuilt controls.
                var vSetting = new List<SettingControl>()
                {
                    _TabW, _TabT, _TabW2, _TabT2
                };
                vSetting.ForEach(x => x.Visibility = Visibility.Visible);
            }
            else
            {
                var vSetting = new List<SettingControl>()
                {
                    _TabW, _TabT, _TabW2, _TabT2
                };
                vSetting.ForEach(x => x.Visibility = Visibility.Collapsed);
            }
            // BeginInvoke defers Set until the dispatcher is free. The pre-increment both stamps
            // this request and invalidates any request still queued.
            this.Dispatcher.BeginInvoke(new Action<long, string, bool>(Set), ++mSetEventUID, string.Empty, true);
        }

        private void ctlFid_Click(object sender, RoutedEventArgs e)
        {
            // Queues the same fitted apply with no field name as the tab toggle does.
            this.Dispatcher.BeginInvoke(new Action<long, string, bool>(Set), ++mSetEventUID, string.Empty, true);
        }

        /// <summary>
        /// PinA PinBが変更された
        /// </summary>
        private void Pin_ValueChanged(object sender, EventArgs e)
        {
            // Shared by ctlPinA and ctlPinB. The new value is not read here; the change only
            // triggers a fitted apply.
            this.Dispatcher.BeginInvoke(new Action<long, string, bool>(Set), ++mSetEventUID, string.Empty, true);
        }

        /// <summary>
        /// Valueが変更された
        /// </summary>
        private void HeaderNumberControl_ValueChanged(object sender, EventArgs e)
        {
            // Pitch edits apply without fit and redraw under the key Pitch, which is the same key
            // the pitch hover and focus handlers use.
            this.Dispatcher.BeginInvoke(new Action<long, string, bool>(Set), ++mSetEventUID, nameof(Data.Component.CompDimens.Pitch), false);
        }

        /// <summary>
        /// Valueが変更された
        /// </summary>
        private void NumberControl_ValueChanged(object sender, EventArgs e)
        {
            // The sender is a SettingControl built by MakeNumberControl. Its KeyName, such as L1
            // or TabW, becomes the redraw key, so format A and format B controls for the same
            // dimension redraw the same dimension.
            this.Dispatcher.BeginInvoke(new Action<long, string, bool>(Set), ++mSetEventUID, ((SettingControl)sender).KeyName, false);
        }

        private void control_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hover redraws only when no tracked control has focus.
            if (!_isMouseIn)
            {
                _parent.DoRedrawPreviewDemesion(((SettingControl)sender).KeyName);
            }
        }
        private void control_LostFocus(object sender, RoutedEventArgs e)
        {
            // Clearing the flag lets hover redraws resume.
            _isMouseIn = false;
        }

        private void control_GotFocus(object sender, RoutedEventArgs e)
        {
            // Setting the flag and redrawing at once makes the focused field's dimension win over
            // later hovers.
            _isMouseIn = true;
            _parent.DoRedrawPreviewDemesion(((SettingControl)sender).KeyName);
        }
        private void ctlPitch_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Same hover rule as for the setting controls, using the fixed key Pitch.
            if (!_isMouseIn)
            {
                _parent.DoRedrawPreviewDemesion(nameof(Data.Component.CompDimens.Pitch));
            }
        }

        private void ctlPitch_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same as control_LostFocus, for the pitch control.
            _isMouseIn = false;
        }

        private void ctlPitch_GotFocus(object sender, RoutedEventArgs e)
        {
            _isMouseIn = true;
            // Focus on the pitch control sets the flag and redraws under the key Pitch
            // immediately.
            _parent.DoRedrawPreviewDemesion(nameof(Data.Component.CompDimens.Pitch));
        }
        #endregion

        #region UpdateBinding
        /// <summary>
        /// Eventを追加
        /// </summary>
        private void InitializeEvent()
        {
            // Handlers for the fixed controls; each has a matching removal in Dispose, so any
            // handler added here needs a removal there too.
            this.ctlInputMode.SelectionChanged += new SelectionChangedEventHandler(ctlInputMode_SelectionChanged);
            this.ctlPinA.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPinB.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPitch.FixedValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<decimal?>(this.HeaderNumberControl_ValueChanged);
            this.ctlPitch.MouseEnter += new System.Windows.Input.MouseEventHandler(this.ctlPitch_MouseEnter);
            this.ctlPitch.GotFocus += new RoutedEventHandler(this.ctlPitch_GotFocus);
            this.ctlPitch.LostFocus += new RoutedEventHandler(this.ctlPitch_LostFocus);
            this.ctlFid.Click += ctlFid_Click;
            this.ctlTab.Click += ctlTab_Click;
            this.ctlFormatAPanel.LostFocus += new RoutedEventHandler(ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus += new RoutedEventHandler(ctlFormatPanel_LostFocus);
        }
        /// <summary>
        /// Creates one numeric setting control whose value slots bind two-way to paths on this
        /// panel. ColumnNum 2 binds slot 1 to bind1 and slot 2 to bind2; ColumnNum 3 also binds
        /// slot 3 to bind3. Every call in the shown code passes 2 or 3. The loop body runs at most
        /// once because both branches end in break, and for 0 or below no binding is made.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption, string key, string unit, string bind1, string bind2, string bind3, string bind4)
        {
            // Caption width, caption, key and unit come from the caller. The key is what the
            // value, hover and focus handlers later pass to the parent as the redraw key.
            var control = new SettingControl(SettingControlEditType.NumberText, ColumnNum, CaptionWidth)
            {
                Caption = caption,
                KeyName = key,
                UnitType = unit,
                UserIsEnable_1 = true,
                UserIsEnable_2 = true,
                UserIsEnable_3 = true,
                IsPositiveNumber = true
            };
            for (int i = ColumnNum; i > 0; i--)
            {
                // The binding source is the panel itself, not the DataContext, so each path must
                // start at Data.
                control.SetBinding(SettingControl.NumberValue1Property, new Binding
                {
                    Source = this,
                    Mode = BindingMode.TwoWay,
                    Path = new PropertyPath(bind1)
                });
                if (ColumnNum > 1)
                {
                    control.SetBinding(SettingControl.NumberValue2Property, new Binding
                    {
                        Source = this,
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath(bind2)
                    });
                }
                if (ColumnNum > 2)
                {
                    control.SetBinding(SettingControl.NumberValue3Property, new Binding
                    {
                        Source = this,
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath(bind3)
                    });
                }
                if (ColumnNum <= 3)
                {
                    break;
                }
                else
                {
                    control.SetBinding(SettingControl.NumberValue3Property, new Binding
                    {
                        Source = this,
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath(bind4)
                    });
                    break;
                }
            }
            // Per-control handlers; Dispose removes them only from the controls still present in
            // the two panels when it runs.
            control.ValueChanged += NumberControl_ValueChanged;
            control.MouseEnter += control_MouseEnter;
            control.GotFocus += control_GotFocus;
            control.LostFocus += control_LostFocus;

            return control;
        }
        /// <summary>
        /// Bindingをおこなう
        /// </summary>
        private void InitializeBinding()
        {
            // Builds ten format A controls, each bound to a dimension and its Min property. It
            // then builds ten format B controls, each bound to a dimension and two suffixed
            // variants. Finally it sets the tab controls' visibility. Every block also writes the
            // localized caption into the dimension's Name. CaptionWidth is set first because each
            // control reads it at creation.
            CaptionWidth = 100;

            // Caption text comes from the LM resources, so it follows the current language.
            var vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_AD).ToString();
            var vAct = nameof(Data.Component.CompDimens.L1);
            // For L1 this gives Data.Component.CompDimens.L1, and the next line gives
            // Data.Component.CompDimens.L1Min. The Min suffixes are literal text, so nameof does
            // not follow renames of those properties.
            var vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            var vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "L1Min");
            // Not bound at two columns; it is passed only to fill the signature.
            var vBind3 = string.Empty;
            var vBind4 = string.Empty;
            // The caption is stored on the dimension item as well as shown on the control.
            Data.Component.CompDimens.L1.Name = vStr;
            var _L1 = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_L1);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_AW).ToString();
            vAct = nameof(Data.Component.CompDimens.L2);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "L2Min");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.L2.Name = vStr;
            var _L2 = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_L2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_D).ToString();
            vAct = nameof(Data.Component.CompDimens.A);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "AMin");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.A.Name = vStr;
            var _A = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_A);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_W).ToString();
            vAct = nameof(Data.Component.CompDimens.B);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "BMin");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.B.Name = vStr;
            var _B = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_B);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_H).ToString();
            vAct = nameof(Data.Component.CompDimens.H1);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "H1Min");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.H1.Name = vStr;
            var _H1 = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_H1);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_W).ToString();
            vAct = nameof(Data.Component.CompDimens.W1);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "W1Min");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.W1.Name = vStr;
            var _W1 = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_W1);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            vAct = nameof(Data.Component.CompDimens.T1);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "T1Min");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.T1.Name = vStr;
            var _T1 = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_T1);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_SOff).ToString();
            vAct = nameof(Data.Component.CompDimens.K);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "KMin");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.K.Name = vStr;
            var _K = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_K);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_TW).ToString();
            vAct = nameof(Data.Component.CompDimens.TabW);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "TabWMin");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.TabW.Name = vStr;
            var _TabW = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_TabW);
            // Stored in a field so that ctlTab_Click can reach it later; the visibility step below
            // uses the local copy.
            this._TabW = _TabW;

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_TD).ToString();
            vAct = nameof(Data.Component.CompDimens.TabT);
             vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", "TabTMin");
            vBind3 = string.Empty;
            vBind4 = string.Empty;
            Data.Component.CompDimens.TabT.Name = vStr;
            var _TabT = MakeNumberControl(2, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatAPanel.Children.Add(_TabT);
            this._TabT = _TabT;

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_AD).ToString();
            vAct = nameof(Data.Component.CompDimens.L1);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            // Adding an int to a string concatenates, so for L1 the paths end in L12 and L13, and
            // for A they end in A2 and A3.
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            // Writes the same caption the format A block already stored for L1.
            Data.Component.CompDimens.L1.Name = vStr;
            var _L1_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_L1_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_AW).ToString();
            vAct = nameof(Data.Component.CompDimens.L2);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.L2.Name = vStr;
            var _L2_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_L2_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_D).ToString();
            vAct = nameof(Data.Component.CompDimens.A);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.A.Name = vStr;
            var _A_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_A_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_W).ToString();
            vAct = nameof(Data.Component.CompDimens.B);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.B.Name = vStr;
            var _B_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_B_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_H).ToString();
            vAct = nameof(Data.Component.CompDimens.H1);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.H1.Name = vStr;
            var _inH1_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_inH1_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_W).ToString();
            vAct = nameof(Data.Component.CompDimens.W1);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.W1.Name = vStr;
            var _W1_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_W1_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            vAct = nameof(Data.Component.CompDimens.T1);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.T1.Name = vStr;
            var _T1_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_T1_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_SOff).ToString();
            vAct = nameof(Data.Component.CompDimens.K);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.K.Name = vStr;
            var _K_2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_K_2);

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_TW).ToString();
            vAct = nameof(Data.Component.CompDimens.TabW);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.TabW.Name = vStr;
            var _TabW2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_TabW2);
            // Like _TabW, kept in a field for the tab toggle.
            this._TabW2 = _TabW2;

            vStr = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_TD).ToString();
            vAct = nameof(Data.Component.CompDimens.TabT);
            vBind1 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct);
            vBind2 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 2);
            vBind3 = string.Concat(nameof(Data), ".", nameof(Data.Component), ".", nameof(Data.Component.CompDimens), ".", vAct + 3);
            vBind4 = string.Empty;
            Data.Component.CompDimens.TabT.Name = vStr;
            var _TabT2 = MakeNumberControl(3, CaptionWidth, vStr, vAct, Data.Component.Hedder.Unit, vBind1, vBind2, vBind3, vBind4);
            ctlFormatBPanel.Children.Add(_TabT2);
            this._TabT2 = _TabT2;

            // Initial visibility follows the stored CompMisc.Tab flag. After that, ctlTab_Click
            // controls visibility from the check box state.
            if (Data.Component.CompMisc.Tab)
            {
                _TabW.Visibility = Visibility.Visible;
                _TabT.Visibility = Visibility.Visible;
                _TabW2.Visibility = Visibility.Visible;
                _TabT2.Visibility = Visibility.Visible;
            }
            else
            {
                _TabW.Visibility = Visibility.Collapsed;
                _TabT.Visibility = Visibility.Collapsed;
                _TabW2.Visibility = Visibility.Collapsed;
                _TabT2.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Clears bindings targeting the panel itself, discards both grids' children and runs
        /// InitializeBinding again, which reassigns the four tab fields to the new controls. It
        /// throws if called after Dispose, because Dispose sets both panels to null.
        /// </summary>
        public override void UpdateBinding()
        {
            BindingOperations.ClearAllBindings(this);
            ctlFormatAPanel.Children.Clear();
            ctlFormatBPanel.Children.Clear();
            InitializeBinding();
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Removal builds new delegates, which compare equal to the subscribed ones because their
        /// target and method match, so each -= detaches the handler added in InitializeEvent.
        /// </summary>
        public void Dispose()
        {
            this.ctlInputMode.SelectionChanged -= new SelectionChangedEventHandler(ctlInputMode_SelectionChanged);
            this.ctlPinA.ValueChanged -= new System.Windows.RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPinB.ValueChanged -= new System.Windows.RoutedPropertyChangedEventHandler<decimal>(this.Pin_ValueChanged);
            this.ctlPitch.FixedValueChanged -= new System.Windows.RoutedPropertyChangedEventHandler<decimal?>(this.HeaderNumberControl_ValueChanged);
            this.ctlPitch.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.ctlPitch_MouseEnter);
            this.ctlPitch.GotFocus -= new RoutedEventHandler(this.ctlPitch_GotFocus);
            this.ctlPitch.LostFocus -= new RoutedEventHandler(this.ctlPitch_LostFocus);
            this.ctlFid.Click -= ctlFid_Click;
            this.ctlTab.Click -= ctlTab_Click;
            this.ctlFormatAPanel.LostFocus -= new RoutedEventHandler(ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus -= new RoutedEventHandler(ctlFormatPanel_LostFocus);

            // The generated controls' handlers are removed by walking each panel's current
            // children.
            if (ctlFormatAPanel != null)
            {
                foreach (var item in ctlFormatAPanel.Children)
                {
                    // Every child added in the shown code is a SettingControl; any other child
                    // would make this cast throw InvalidCastException.
                    var vControl = (SettingControl)item;
                    vControl.ValueChanged -= NumberControl_ValueChanged;
                    vControl.MouseEnter -= control_MouseEnter;
                    vControl.GotFocus -= control_GotFocus;
                    vControl.LostFocus -= control_LostFocus;
                }
                // Once the field is null, later UpdateBinding or Dispose calls fail on it, so the
                // panel is not usable after disposal.
                this.ctlFormatAPanel = null;
            }

            if (ctlFormatBPanel != null)
            {
                // Same detachment for the format B controls as for format A above.
                foreach (var item in ctlFormatBPanel.Children)
                {
                    var vControl = (SettingControl)item;
                    vControl.ValueChanged -= NumberControl_ValueChanged;
                    vControl.MouseEnter -= control_MouseEnter;
                    vControl.GotFocus -= control_GotFocus;
                    vControl.LostFocus -= control_LostFocus;
                }
                this.ctlFormatBPanel = null;
            }
        }
        #endregion
    }
}
