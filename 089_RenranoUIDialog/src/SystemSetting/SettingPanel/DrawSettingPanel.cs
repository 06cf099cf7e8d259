/*
 * Edits a cloned copy of the shared draw settings through a view model, so nothing reaches the
 * shared AbstractConfig instance until SaveDefault copies the clone back. Two controls are kept in
 * step with the config by hand: the cursor toggle maps to EditTime or AllTime, and the distance
 * combo's index maps to the distances 0, 3 and 6. ReadDefault swaps in a fresh clone, rebuilds the
 * view model and resets both controls with their handlers detached. Config changes are passed on
 * as the panel's own notifications only for a fixed set of property names.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// DrawSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class DrawSettingPanel : AbstractSettingPanel
    {
        private DrawSettingConfig _Config;

        private DrawSettingViewModel _vm;

        #region Constructor

        public DrawSettingPanel(IRenranoWindow window)
        {
            // The panel works on a clone so that edits can be dropped by not saving, and it
            // listens to that clone directly rather than to the view model.
            this._Config = AbstractConfig.DrawSettingConfig.Clone() as DrawSettingConfig;
            this._Config.PropertyChanged += this._vm_PropertyChanged;
            this._vm = new DrawSettingViewModel(this._Config);
            // The DataContext is set before InitializeComponent so that bindings find the view
            // model as soon as the XAML loads.
            this.DataContext = this._vm;//画面とスコープを結合
            this.InitializeComponent();
            
            //カーソルのタイプ
            this.ctlCursorType.SelectedBool = this._Config.CursorType == DrawSettingConfig.CursorTypes.EditTime;

            //CaptureDistance
            switch (this._Config.ActivetedMoveDistance)
            {
                // Config distance 0 maps to index 0 and 3 maps to index 1; any other value, such
                // as 6 or 5, shows index 2.
                default:
                    this.ctlActivetedMoveDistance.SelectedIndex = 2;
                    break;
                case 3:
                    this.ctlActivetedMoveDistance.SelectedIndex = 1;
                    break;
                case 0:
                    this.ctlActivetedMoveDistance.SelectedIndex = 0;
                    break;
            }

            // The handlers are attached only after the initial selections, so setting those
            // selections does not write back into the view model.
            this._initialize_event();
        }

        private void _initialize_event()
        {
            this.ctlActivetedMoveDistance.SelectionChanged += this.ctlActivetedMoveDistance_SelectionChanged;
            this.ctlCursorType.SelectedBoolChanged += this.ctlCursorType_SelectedBoolChanged;
        }

        #endregion


        #region Override Implementation

        public override string Name { get { return LM.GetResource(LM.String.G_String01047); } }

        public override bool SaveDefault()
        {
            // The shared config copies from a fresh clone rather than from the working copy
            // itself.
            AbstractConfig.DrawSettingConfig.ShallowCopyFrom(this._Config.Clone() as DrawSettingConfig);
            return true;
        }

        public override bool ReadDefault()
        {
            DrawSettingConfig tmp = AbstractConfig.DrawSettingConfig.Clone() as DrawSettingConfig;

            // The handler comes off the old clone before the swap, so that clone stops forwarding
            // changes.
            this._Config.PropertyChanged -= this._vm_PropertyChanged;
            this._Config = tmp;
            this._Config.PropertyChanged += this._vm_PropertyChanged;
            // The combo boxes are set again from the reloaded config, with their handlers detached
            // so that setting them does not write back into the view model.
            this.DataContext = this._vm = new DrawSettingViewModel(this._Config);
            this.ctlActivetedMoveDistance.SelectionChanged -= this.ctlActivetedMoveDistance_SelectionChanged;
            this.ctlCursorType.SelectedBoolChanged -= this.ctlCursorType_SelectedBoolChanged;
            this.ctlCursorType.SelectedBool = this._Config.CursorType == DrawSettingConfig.CursorTypes.EditTime;
            // This is the same mapping as the constructor's switch: 0 gives index 0, 3 gives index
            // 1, anything else gives index 2.
            this.ctlActivetedMoveDistance.SelectedIndex = this._Config.ActivetedMoveDistance == 0 ? 0 : (this._Config.ActivetedMoveDistance == 3 ? 1 : 2);
            this._initialize_event();

            this.OnPropertyChanged(StringTable.GetString(188873));
            return true;
        }

        public override ExtensionType FileExtension
        {
            get
            {
                return ExtensionType.config;
            }
        }
        #endregion

        #region INotifyPropertyChanged Implementation

        public override List<string> TargetElements { get { return TargetElements_static; } }

        /// <summary>
        /// A new list is built on each call, hiding the base class's static member of the same
        /// name.
        /// </summary>
        public static new List<string> TargetElements_static
        {
            get
            {
                return new List<string>()
                {
                    StringTable.GetString(188893),
                };
            }
        }

        private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string name = e.PropertyName;
            // Only changes whose name matches one of these string-table entries are passed on; all
            // other names are ignored.
            if (name == StringTable.GetString(188907)
                || name == StringTable.GetString(188428)
                || name == StringTable.GetString(188458)
                || name == StringTable.GetString(188477)
                || name == StringTable.GetString(188506)
                || name == StringTable.GetString(188497)
                || name == StringTable.GetString(188492)
                || name == StringTable.GetString(188516)
                || name == StringTable.GetString(188559)
                || name == StringTable.GetString(188544)
                || name == StringTable.GetString(188586)
                || name == StringTable.GetString(188603)
                || name == StringTable.GetString(188616))
            {
                this.OnPropertyChanged(e.PropertyName);
            }
        }
        #endregion

        #region Event Handler

        private void ctlCursorType_SelectedBoolChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<bool?> e)
        {
            bool? value = this.ctlCursorType.SelectedBool;
            // A null selection counts as false, which sets AllTime.
            if (value ?? false)
            {
                this._vm.CursorType.Value = DrawSettingConfig.CursorTypes.EditTime;
            }
            else
            {
                this._vm.CursorType.Value = DrawSettingConfig.CursorTypes.AllTime;
            }
        }

        private void ctlActivetedMoveDistance_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            // Index 0 writes 0 and index 1 writes 3; index 2 or any other index writes 6, so a
            // stored value like 5 turns into 6 once the selection changes.
            switch (ctlActivetedMoveDistance.SelectedIndex)
            {
                default:
                    this._vm.ActivetedMoveDistance.Value = 6;
                    break;
                case 1:
                    this._vm.ActivetedMoveDistance.Value = 3;
                    break;
                case 0:
                    this._vm.ActivetedMoveDistance.Value = 0;
                    break;
            }
        }

        #endregion
    }
}
