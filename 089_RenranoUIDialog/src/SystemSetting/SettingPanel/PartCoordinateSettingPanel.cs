/*
 * Settings page for part coordinates that binds its embedded ctlSettingControl to the board's
 * Environment.PartCoordinateSetting. It relays that control's PropertyChanged events under the
 * same names. Saving and reading defaults, and committing on OK through DoFix, are delegated to
 * that control, and printing runs the ExportPartCoordinate command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class PartCoordinateSettingPanel : AbstractSettingPanel
    {
        private IPCBDataCore _pcb;
        public PartCoordinateSettingPanel(IPCBDataCore pcb)
        {
            this.InitializeComponent();
            this._pcb = pcb;
            // The handler is attached after Initialize, so any notification raised during
            // initialization is not relayed.
            this.ctlSettingControl.Initialize(this._pcb.Environment.PartCoordinateSetting);
            this.ctlSettingControl.PropertyChanged += _ctlsettingcontrol_propertychanged;
            this.DataContext = this;
        }

        private void _ctlsettingcontrol_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public override string Name => LM.GetResource(LM.String.SETTING_PC_PARTCOORDINATE);

        public override bool CanDoPrint => true;

        public override void DoPrint()
        {
            this._pcb.CommandManager.Commands.ExportPartCoordinate.Exucecute();
        }

        public override List<string> TargetElements => TargetElements_static;
        /// <summary>
        /// Builds a new list on each access, so a caller changing it affects no other caller.
        /// </summary>
        public static List<string> TargetElements_static => new List<string>() { "PartCoordinate" };

        public override bool SaveDefault()
        {
            return this.ctlSettingControl.SaveDefault();
        }

        /// <summary>
        /// Returns true regardless of what the control's ReadDefault does; DoOK likewise always
        /// reports success after DoFix.
        /// </summary>
        public override bool ReadDefault()
        {
            this.ctlSettingControl.ReadDefault();
            return true;
        }

        public override bool DoOK()
        {
            this.ctlSettingControl.DoFix();
            return true;
        }

        public override ExtensionType FileExtension => ExtensionType.txt;
    }
}
