/*
 * View model of the PCB design rule check settings dialog. Its commands post named MessageBase
 * notifications through the Messenger passed in, leaving the actual work to whoever receives them.
 * Selected drives IsDRC. DefaultCommand first overwrites the DRC and MRC target elements of the
 * core's environment with default values. It then posts "SetSettingToDefault", so receivers read
 * values that are already reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Wpf;
using Renrano.Interface.Manager;
using Renrano.Data.Web;
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;

namespace Renrano.UI.Dialog
{
    /// <summary>PCBエディタDRC設定VM</summary>
    public class PCBDRCSettingDialogViewModel : ObservableObject
    {
        #region Field
        private IPCBDataCore _core;
        private Messenger _messenger;
        #endregion

        #region Property

        #region Public Binding
        /// <summary>ユーザー選択</summary>
        public int Selected
        {
            get => _selected;
            set
            {
                Set(nameof(Selected), ref _selected, value);
                // IsDRC is true only for index 0; any other index turns it off.
                IsDRC = value == 0;
            }
        }
        public const string SelectedPropertyName = "Selected";
        private int _selected;

        /// <summary>DRCか</summary>
        public bool IsDRC
        {
            get => _is_drc;
            set => Set(nameof(IsDRC), ref _is_drc, value);
        }
        public const string IsDRCPropertyName = "IsDRC";
        /// <summary>
        /// Starts true to match the initial Selected value of 0.
        /// </summary>
        private bool _is_drc = true;
        #endregion
        #endregion

        #region Command
        /// <summary>設定する</summary>
        public RelayCommand SettingCommand
        {
            // Each command is created on first access and cached in its field afterwards.
            get => _setting_command ?? (_setting_command = new RelayCommand(
                execute: () => _messenger.Send(new MessageBase(this, "SetSetting"))));
        }
        private RelayCommand _setting_command;

        /// <summary>規定値に戻す</summary>
        public RelayCommand DefaultCommand
        {
            get => _default_command ?? (_default_command = new RelayCommand(
                execute: () => 
                {
                    // The environment is reset before the message is sent, so receivers see the
                    // default values.
                    read_default(DRCSettingPanel.TargetElements_static);
                    read_default(MRCSettingPanel.TargetElements_static);
                    _messenger.Send(new MessageBase(this, "SetSettingToDefault"));
                }));
        }
        private RelayCommand _default_command;

        /// <summary>デザインルールチェック実行</summary>
        public RelayCommand DoDrcCommand
        {
            get => _do_drc_command ?? (_do_drc_command = new RelayCommand(
                execute: () => _messenger.Send(new MessageBase(this, "DesignRuleCheck"))));
        }
        private RelayCommand _do_drc_command;

        /// <summary>Mfrルールチェック実行</summary>
        public RelayCommand DoMrcCommand
        {
            get => _do_mrc_command ?? (_do_mrc_command = new RelayCommand(
                execute: () => _messenger.Send(new MessageBase(this, "MaterialRuleCheck"))));
        }
        private RelayCommand _do_mrc_command;

        /// <summary>キャンセル</summary>
        public RelayCommand CancelCommand
        {
            get => _cancel_command ?? (_cancel_command = new RelayCommand(
                execute: () => _messenger.Send(new MessageBase(this, "SettingCancel")),
                canExecute: () => true));
        }
        private RelayCommand _cancel_command;
        #endregion

        #region Constructor / Destructor
        public PCBDRCSettingDialogViewModel(IPCBDataCore core, Messenger messenger)
        {
            _core = core;
            _messenger = messenger;
        }
        #endregion

        #region Private Method
        /// <summary>デフォルト値を読み込む</summary>
        private void read_default(List<string> targets)
        {
            // Without a core nothing is reset, yet DefaultCommand still sends its message
            // afterwards.
            if (_core == null) return;
            Data.Web.Environment default_setting = Data.Web.Environment.CreateDefault(Data.Web.Environment.ElementsType.PCB);
            // When the PCB default set lacks the first target key, the defaults are rebuilt from
            // PCBEnvironment's default setting instead.
            if (!default_setting.ContainsElement(targets.FirstOrDefault())) default_setting = Data.Web.Environment.CreateFrom(PCBEnvironment.GetDefaultSetting(Type.EditType.PCB));
            // Only the listed target elements are copied into the core's environment; other
            // settings keep their current values.
            Data.Web.Environment.SetValue(_core.Environment, default_setting, targets);
        }
        #endregion
    }
}
