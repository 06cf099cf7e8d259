/*
 * Shows a print preview for the PcbPrintSettings found in DataContext. Whenever the data context
 * changes, the control re-attaches to that view model. After that, any property change whose name
 * matches a fixed list triggers a refresh. Each refresh is queued on the dispatcher with an
 * increasing counter, so only the most recently queued one does any work. A refresh builds sample
 * data with one text per export layer and passes the selected layer setting's flips, visible
 * layers and name to the preview panel.
 */
using System;
using System.Linq;
using System.Windows;
using System.CodeDom.Compiler;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;
using System.Windows.Controls;
using Renrano.Interface.UserControlLibrary.Type;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// PCBPrintPDFSettingControl.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBPrintPDFSettingControl : UserControl, IDisposable
    {
        /// <summary>
        /// StringTable.GetString turns each id into a property name. Only PropertyChanged names
        /// that match one of these cause a redraw.
        /// </summary>
        private static readonly int[] _refresh_property_ids = { 7464, 7522, 7538, 7580, 7598, 7588, 7913, 7922, 7455, 7456, 7476, 7496, 7516, 7505 };

        private PCBPrintPreviewPanel _preview_panel;
        /// <summary>
        /// Incremented by every queued Refresh; a queued call runs only if its value still matches.
        /// </summary>
        private long _uid_refresh;
        private PCBExportSetting _pcb_export_setting;
        private PcbPrintSettings _view_model;

		public PCBPrintPDFSettingControl()
		{
			this.InitializeComponent();
            // The preview panel is created once and reused by every refresh.
            _preview_panel = new PCBPrintPreviewPanel(PCBPrintPreviewControlPrintMode.Print);
            ctlPreviewWrapper.Content = _preview_panel;
            this.DataContextChanged += _data_context_changed;
        }

        private void _data_context_changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            Initialize();
        }

        public void Initialize()
        {
            // If DataContext is anything other than a PcbPrintSettings, including null, the
            // previous view model stays attached.
            if (this.DataContext is PcbPrintSettings vm)
            {
                // Unsubscribing first prevents the old view model from triggering redraws and
                // prevents a second handler on the same one.
                if (_view_model != null) _view_model.PropertyChanged -= _vm_property_changed;
                _view_model = vm;
                _view_model.PropertyChanged += _vm_property_changed;
                _pcb_export_setting = _view_model.ExportPcbPrintSetting.PCBExportSetting;
                Refresh();
            }
        }

        private void _vm_property_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var name = e.PropertyName;
            // A null property name is ignored rather than treated as a full change.
            if (name is null)
                return;
            // 表示に影響するプロパティのみ再描画
            if (_refresh_property_ids.Any(id => name == StringTable.GetString(id)))
                Refresh();
        }

        /// <summary>
        /// Builds one sample text per layer in each export layer setting. For example, settings
        /// with three layers and two layers give five texts.
        /// </summary>
        private PCBObjects _create_sample()
        {
            var data_objects = new PCBObjects();
            foreach (var export_layer_setting in _pcb_export_setting.ExportLayerSettings)
            {
                foreach (var layer_set in export_layer_setting.ExportLayers)
                    data_objects.DataDictionary.Add(_create_sample_text(layer_set));
            }
            return data_objects;
        }

        private Text _create_sample_text(LayerSet layer_set)
        {
            // Sizes are given in millimetres and converted to internal units with Mm2Du; the layer
            // number and type come from layer_set.
            return new Text("1234567890", "サンプル", 0L, 0L, UnitConverterD.Mm2Du(31.5), UnitConverterD.Mm2Du(31.5), 0L, UnitConverterD.Mm2Du(5d), false, false, false, false, TextType.Filled, UnitConverterD.Mm2Du(5d), Align.MiddleCenter, layer_set.LayerNo, layer_set.LayerType);
        }

        public void Refresh()
        {
            // For example, if three calls are made before the dispatcher runs, they queue uids 1,
            // 2 and 3 while _uid_refresh ends at 3, so only the third one redraws.
            this.Dispatcher.BeginInvoke(new Action<long>(Refresh), System.Windows.Threading.DispatcherPriority.Input, ++_uid_refresh);
        }

        public void Refresh(long uid_refresh)
        {
            if (uid_refresh != _uid_refresh)
                return;
            // This depends on Initialize having set _view_model. If no layer setting is selected,
            // nothing is redrawn.
            var setting = _view_model.SelectedLayerSetting;
            if (setting is null)
                return;
            // A fresh environment is built on each refresh, so flip values from an earlier layer
            // setting are not carried over.
            _preview_panel.Environments = new PCBEnvironment() { PCBExportSetting = _pcb_export_setting };
            _preview_panel.DataManager = _create_sample();
            _preview_panel.PrinterSettingData = _view_model;
            var layer_set = _view_model.SelectedLayerSetting;
            // Flips from the layer setting are applied only outside view mode; in view mode the
            // new environment's values are kept.
            if (!_view_model.IsViewMode)
            {
                _preview_panel.Environments.FlipX = layer_set.GetFlipX();
                _preview_panel.Environments.FlipY = layer_set.GetFlipY();
                _preview_panel.Environments.FlipLayer = false;
            }
            _preview_panel.Environments.LayerSetting.SetVisibleLayers(layer_set.ExportLayers);
            _preview_panel.Title = layer_set.ViewName;
            _preview_panel.LayerSetting = layer_set;
            _preview_panel.Info = layer_set.ViewName;
            _preview_panel.Refresh();
        }

        public void Dispose()
        {
        }
    }
}
