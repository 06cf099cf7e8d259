/*
 * Holds the PCB print settings page. PCBPrintSettingPanel is built from a PCB data core and passes
 * the environment's export setting and layer stack to the embedded PCBPrintSettingControl, which
 * loads the layer choices into its export-layer control. Property changes travel upward from the
 * export-layer control through the print control to the panel. OK copies the control state back
 * into the export setting, printing runs the PCB print command, and Dispose detaches the panel's
 * handler and disposes the layer tree view.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Type;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class PCBPrintSettingControl : DockPanel, INotifyPropertyChanged
    {
        #region Initialize
        public PCBExportSetting Setting { get; private set; }

        public PCBPrintSettingControl()
        {
            InitializeComponent();
            // XAML bindings resolve against the control itself rather than against the setting.
            DataContext = this;
        }
        public void Initialize(PCBExportSetting setting, LayerStack layerStack, bool isShowSystemConnectionPoint)
        {
            Setting = setting;
            ctlExportLayer.Initalize(layerStack, isShowSystemConnectionPoint,false);
            // The handler is attached before Read, so any change event that Read raises is already
            // forwarded.
            ctlExportLayer.PropertyChanged += ctlExportLayer_PropertyChanged;
            ctlExportLayer.Read(Setting.ExportLayerSettings);
        }

        private void ctlExportLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the ExportVecRCUsePCBData change is swallowed; every other property name is
            // raised again with this control as sender.
            if (e.PropertyName == "ExportVecRCUsePCBData") return;
            OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region Fix
        public void DoFix()
        {
            // Writes the export-layer control's state into Setting.ExportLayerSettings, the same
            // object that Initialize loaded from.
            ctlExportLayer.Set(Setting.ExportLayerSettings);
        }
        #endregion

        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string info)
        {
            // Copying the delegate to a local before the null check keeps a handler removed
            // between the check and the call from causing a null invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(info));
        }
        #endregion
    }
    /// <summary>
    /// PCBPrintSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBPrintSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region Data
        IPCBDataCore _pcb;
        #endregion

        public PCBPrintSettingPanel(IPCBDataCore pcb)
        {
            InitializeComponent();
            _pcb = pcb;
            // Initialize reads _pcb, so it runs after the field is set; the child's change handler
            // is attached only afterwards.
            Initialize();
            AddEventlisner();
            DataContext = this;
        }

        private void AddEventlisner()
        {
            ctlPCBPrintSetting.PropertyChanged += ctlPCBPrintSetting_PropertyChanged;
        }

        private void ctlPCBPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region Initialize
        private void Initialize()
        {
            ReadDefault();
            // Passes true for the show-system-connection-point parameter for every edit type
            // except FootPrint.
            ctlPCBPrintSetting.Initialize(_pcb.Environment.PCBExportSetting, _pcb.Environment.LayerSetting,_pcb.EditType != Type.EditType.FootPrint);
        }
        #endregion

        #region SettinPanel
        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.PCB_Print);
            }
        }
        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>() { "PCB" };
            }
        }

        public override bool CanDoPrint
        {
            get
            {
                return true;
            }
        }

        public override void DoPrint()
        {
            // Printing is delegated to the PCB's Print command through Exucecute; the panel itself
            // draws nothing.
            _pcb.CommandManager.Commands.Print.Exucecute();
        }

        #endregion

        #region Dispose
        public void Dispose()
        {
            ctlPCBPrintSetting.PropertyChanged -= ctlPCBPrintSetting_PropertyChanged;
            // Reaches through the nested controls to dispose the export layer's tree view.
            ctlPCBPrintSetting.ctlExportLayer.ctlTreeView.Dispose();
        }
        #endregion

        #region Save/Read
        public override bool SaveDefault()
        {
            // This panel stores and loads no defaults; both methods report success
            // unconditionally.
            return true;
        }
        public override bool ReadDefault()
        {
            return true;
        }
        public override bool DoOK()
        {
            // OK writes the control state into the export setting and always reports success.
            ctlPCBPrintSetting.DoFix();
            return true;
        }
        #endregion

        #region extension type
        public override ExtensionType FileExtension
        {
            get
            {
                return ExtensionType.config;
            }
        }
        #endregion
    }
}
