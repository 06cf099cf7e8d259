/*
 * Settings panel for NC drill export. It loads the PCB environment's NCDrillSetting into the
 * embedded setting control and re-raises that control's change events as its own. OK first checks
 * the report extension and then has the control write its edits back into the same setting object.
 * Print runs the NC drill export only after the same check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// NCDrillSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class NCDrillSettingPanel:AbstractSettingPanel
    {

        internal ProjectEnvironment ProjectEnv;
        internal IPCBDataCore PcbData;

        public NCDrillSettingPanel(IPCBDataCore pcb)
        {
            this.InitializeComponent();
            PcbData = pcb;
            // The control keeps this very object and DoFix later writes into it, so OK updates the
            // PCB environment's setting in place.
            this.ctlSettingControl.Initialize(PcbData.Environment.NCDrillSetting);
            this.ctlSettingControl.PropertyChanged += ctlSettingControl_PropertyChanged;
        }

        void ctlSettingControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public override string Name
        {
            get { return LM.GetResource(LM.String.TXT_NC_DRILL); }
        }


        /// <summary>
        /// Raises Name again so anything bound to the panel's title re-reads the localized text.
        /// </summary>
        void VisibleChanged(Object sender, RoutedEventArgs e)
        {
            OnPropertyChanged("Name");
        }

        public override List<String> TargetElements
        {
            get { return TargetElements_static; }
        }

        public static List<String> TargetElements_static
        {
            // Builds a new list on each read, so callers cannot change what others receive.
            get { return new List<String>(){"NCDrill"}; }
        }

        public override bool SaveDefault()
        {
            return this.ctlSettingControl.SaveDefault();
        }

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

        public override bool CanDoOK()
        {
            // The extension is checked only when a report is exported, so with export off any
            // extension passes. An empty or null extension is accepted, a value that
            // IsEnableFileName refuses fails with a file-name error, and a lone dot fails with its
            // own message.
            if (this.ctlSettingControl.IsExportReport)
            {
                if (String.IsNullOrEmpty(this.ctlSettingControl.ReportExtension))
                {
                    return true;
                }
                if (!Renrano.Utility.IO.Path.IsEnableFileName(this.ctlSettingControl.ReportExtension))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.ERR_CANT_USE_FILE_NAME), MessageDialog_CaptionType.Error);
                    return false;
                }
                if (this.ctlSettingControl.ReportExtension == ".")
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_CANT_USE_TO_EXTENSION_OF_FORMAT), "."), MessageDialog_CaptionType.Error);
                    return false;
                }
            }
            return true;
        }

        public override ExtensionType FileExtension
        {
            get { return ExtensionType.drl; }
        }

        public override bool CanDoPrint
        {
            get { return true; }
        }

        public override void DoPrint()
        {
            // Runs the check first, so the export never starts with an extension that CanDoOK
            // rejects; the true argument is passed to the command as it stands.
            if (this.CanDoOK())
            {
                PcbData.CommandManager.Commands.ExportNCDrill.Exucecute(true);
            }
        }
    }
}
