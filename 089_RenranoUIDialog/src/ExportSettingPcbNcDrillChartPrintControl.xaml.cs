/*
 * Shows a live print preview for the NC drill chart export settings. Initialize builds a fresh
 * view model and binds it as DataContext. It also installs a drill-chart preview panel, so it must
 * run before Refresh or DoFix. View model changes queue redraws through the dispatcher, and only
 * the most recently queued one runs. DoFix passes straight to the view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;


namespace Renrano.UI.Dialog
{
	/// <summary>
   /// ExportSettingPcbNcDrillChartPrintControl.xaml の相互作用ロジック
   /// </summary>
	public partial class ExportSettingPcbNcDrillChartPrintControl : System.Windows.Controls.UserControl
	{
		private DrillChartPrintSettingViewModel _vm;
		private PCBPrintPreviewPanel _printPreviewPanel;
		private long _uid_refresh;

		public ExportSettingPcbNcDrillChartPrintControl()
		{
			InitializeComponent();
		}

		public void Initialize(string unit, ExportNCDrillChartPrintSetting export_drill_chart_print_setting, IEnumerable<string> drill_chart_print_target_names)
		{
			// Removing the old view model's handler stops a replaced view model from queuing
			// redraws.
			if (this._vm != null)
				this._vm.PropertyChanged -= this._vm_property_changed;

			// _vmは使い捨て
			this._vm = new DrillChartPrintSettingViewModel(unit, export_drill_chart_print_setting, drill_chart_print_target_names);
			this.DataContext = this._vm;
			this._vm.CurrentUnit = unit;

			this._vm.PropertyChanged += this._vm_property_changed;


			this._printPreviewPanel = new PCBPrintPreviewPanel(PCBPrintPreviewControlPrintMode.DrillChart);
			this.ctlPreviewWrapper.Content = this._printPreviewPanel;

			this.Refresh();
		}

		/// <summary>
		/// A change to SelectedDrillChart alone queues no redraw; any other property change does.
		/// </summary>
		private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(this._vm.SelectedDrillChart))
				return;

			this.Refresh();
		}

		public void DoFix()
		{
			this._vm.DoFix();
		}

		public void Refresh()
		{
			// Each call increments the counter and queues a redraw tagged with the new value, at
			// Input priority.
			this.Dispatcher.BeginInvoke(new Action<long>(this.Refresh), System.Windows.Threading.DispatcherPriority.Input, ++this._uid_refresh);
		}
		public void Refresh(long uid_refresh)
		{
			// Stale requests stop here. After two quick calls the counter is 2, so the redraw
			// tagged 1 returns and only one redraw runs.
			if(uid_refresh != this._uid_refresh)
				return;

			// With no selected chart, the panel keeps its previous content.
			if (this._vm.SelectedDrillChart is not { })
				return;

			// サンプル
			this._printPreviewPanel.Environments = new PCBEnvironment();
			this._printPreviewPanel.DataManager = this._create_sample();
			this._printPreviewPanel.PrinterSettingData = this._vm;
			this._printPreviewPanel.Title = this._vm.SelectedDrillChart.Name;

			// タイトルの表示はプリント項目の設定
			this._printPreviewPanel.Info = this._vm.SelectedDrillChart.Name;

			// This runs after Environments is replaced, because the new PCBEnvironment brings its
			// own layer settings.
			this._printPreviewPanel.Environments.LayerSetting.SetAllVisible();

			this._printPreviewPanel.Refresh();
		}

		private PCBObjects _create_sample()
		{
			var a_objects = new PCBObjects();

			a_objects.DataDictionary.Add(this._create_sample_text());

			return a_objects;
		}

		private Renrano.Data.PCB.Text _create_sample_text()
		{
			// The sample's sizes are written in millimetres and converted with Mm2Du.
			return new Renrano.Data.PCB.Text("座標原点点", "NCドリル表プレビュー", 0, 0, UnitConverterD.Mm2Du(31.5), UnitConverterD.Mm2Du(31.5), 0, UnitConverterD.Mm2Du(5),
				false, false, false, false, TextType.Filled, UnitConverterD.Mm2Du(5), Align.MiddleCenter, 1, "");
		}
	}
}
