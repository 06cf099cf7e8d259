/*
 * Lets the user edit PCB opacity and shadow values and stores them in the PCB's environment on OK.
 * A PCBOpacityViewModel is built from the current PCBOpacitySetting and serves as the DataContext.
 * Every value change raises a change notification for TargetElements. DoOK divides the percent
 * values by 100 back into fractions before calling the base implementation.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using Reactive.Bindings;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel.FRCSetting;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Prism.Events;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PCBOpacitySettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBOpacitySettingPanel : AbstractSettingPanel, IDisposable
    {
        private IPCBDataCore _pcb;
        private PCBOpacityViewModel _vm;
        public PCBOpacitySettingPanel(IPCBDataCore pcb)
        {
            _pcb = pcb;
            _vm = new PCBOpacityViewModel(pcb.Environment.PCBOpacitySetting);

            // All five subscriptions raise PropertyChanged for TargetElements whenever any edited
            // value changes.
            _vm.TransparencyIsEnable.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            _vm.ShadowIsEnable.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            _vm.PolygonOpacity.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            _vm.NonPolygonOpacity.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            _vm.ShadowRate.Subscribe(_ => OnPropertyChanged(nameof(TargetElements)));
            // DataContext is assigned before InitializeComponent, so bindings find the view model
            // as soon as the XAML loads.
            DataContext = _vm;
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new list holding the single "OpacitySetting" entry on each call.
        /// </summary>
        public static List<string> TargetElements_static { get { return new List<string> { "OpacitySetting" }; } }

        public override ExtensionType FileExtension { get { return ExtensionType.config; } }

        public override string Name { get { return LM.GetResource(LM.String.PCBOpacitySetting); } }

        public override List<string> TargetElements { get { return TargetElements_static; } }

        #region Function

        public void Dispose()
        {
            _vm.Dispose();
        }

        public override bool DoOK()
        {
            _fix_to_setting();
            return base.DoOK();
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// Writes to whatever PCBOpacitySetting the environment returns at OK time. For example, a
        /// percent of 35 is stored as 0.35.
        /// </summary>
        private void _fix_to_setting()
        {
            var environment = _pcb.Environment.PCBOpacitySetting;
            environment.TransparencyIsEnable = _vm.TransparencyIsEnable.Value;
            environment.ShadowIsEnable = _vm.ShadowIsEnable.Value;
            environment.PolygonOpacity = _vm.PolygonOpacity.Value / 100;
            environment.NonPolygonOpacity = _vm.NonPolygonOpacity.Value / 100;
            environment.ShadowRate = _vm.ShadowRate.Value / 100;
        }

        #endregion
    }
}
