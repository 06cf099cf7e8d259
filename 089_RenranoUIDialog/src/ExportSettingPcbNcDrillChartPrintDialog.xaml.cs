/*
 * Edits an NC drill chart print setting through three controls: a drill setting control, a drill
 * chart setting control, and a print-target control shown as an extra tab inside the latter.
 * _refresh_control builds the first two anew, re-initialises the reused print control and makes
 * the given model the working copy in _reconstruction_model. The constructor passes a DeepClone of
 * _model, so _model changes only when OK calls Update. OK and Export first call DoFix on all three
 * controls; OK then copies the working copy's three parts into _model, Export saves it to a file,
 * and Import swaps in a loaded model as the working copy.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Data.PCB;
using System;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using System.Windows.Controls;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// ExportSettingPcbNcDrillChartPrintDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class ExportSettingPcbNcDrillChartPrintDialog : RenranoWindow, IExportSettingPcbNcDrillChartPrintDialog
  {
    #region private変数

    private DialogCommandViewModel _viewmodel;
    private ExportPcbNcDrillChartPrintSetting _model;
    private LayerStack _layer_stack;
    private readonly IAssignableNCDrillChartPrintTargetNameProvider _assignable_nc_drill_chart_print_target_name_provider;
    private string _unit;
    /// <summary>
    /// Working copy the controls are initialised from; replaced on every _refresh_control call and
    /// read by OK and Export after DoFix.
    /// </summary>
    private ExportPcbNcDrillChartPrintSetting _reconstruction_model;
    /// <summary>
    /// Created once and kept across refreshes, unlike the two setting controls that
    /// _refresh_control replaces.
    /// </summary>
    private ExportSettingPcbNcDrillChartPrintControl _nc_drill_inch_chart_print_control;

    #endregion

    #region 構築

    /// <summary>指定したモデルを編集するダイアログを構築します。</summary>
    /// <param name="setting">プリント設定。</param>
    /// <param name="layer_stack">基板の層情報。</param>
    /// <param name="assignable_nc_drill_chart_print_target_name_provider">NCドリルの名前の一覧を取得するプロバイダ。</param>
    /// <param name="unit">単位情報。</param>
    public ExportSettingPcbNcDrillChartPrintDialog(
      ExportPcbNcDrillChartPrintSetting setting,
      LayerStack layer_stack,
      IAssignableNCDrillChartPrintTargetNameProvider assignable_nc_drill_chart_print_target_name_provider,
      string unit)
    {
      this._model = setting;
      this._layer_stack = layer_stack;
      this._assignable_nc_drill_chart_print_target_name_provider = assignable_nc_drill_chart_print_target_name_provider;
      this._unit = unit;

      this.DataContext = this._viewmodel = new DialogCommandViewModel();

      InitializeComponent();

      // Has to exist before the _refresh_control call below, which adds it to a tab and
      // initialises it.
      this._nc_drill_inch_chart_print_control = new ExportSettingPcbNcDrillChartPrintControl();

      // ルート上のコントロールを更新
      this._refresh_control(this._model.DeepClone());

      // 購読
      this._subscribe();
    }
    #endregion

    #region 破棄

    /// <summary>このオブジェクトによって使用されているすべてのリソースを破棄します。</summary>
    void IDisposable.Dispose()
    {
      // VMで変更が起減らないようにデータコンテキストをnull設定
      this.DataContext = null;

      // ビューモデル破棄
      this._viewmodel.SafeDispose(false);
      this._viewmodel = null;

      // 走らせた非同期タスク全て破棄
      this.DeepDispose();
    }
    #endregion

    #region 変更適用

    /// <summary>変更を適用します。</summary>
    /// <returns>変更適用に成功した場合は true を、失敗した場合は false を返します。</returns>
    public override bool DoOk()
    {
      // このダイアログではなにもしない
      return false;
    }
    #endregion

    #region ウィンドウ位置を保存するかどうか

    /// <summary>ウィンドウ位置を保存するかどうか。</summary>
    protected override bool IsSaveWindowPosition => false;
    #endregion

    #region 内部

    #region 購読

    /// <summary>購読</summary>
    private void _subscribe()
    {
      // The handlers run on each Execute of the matching view model command; the subscription
      // handles are not kept.
      _ = this._viewmodel.OKCommand.Subscribe(this._event_ok);
      this._viewmodel.CancelCommand.Subscribe(this._event_cancel);
      this._viewmodel.ImportCommand.Subscribe(this._event_import);
      this._viewmodel.ExportCommand.Subscribe(this._event_export);
    }

    /// <summary>Ok</summary>
    private void _event_ok()
    {
      try
      {
        // 確定
        this.ctl_setting_control1.DoFix();
        // All three controls flush their edits before Update reads the working copy; if a DoFix
        // throws, the message is shown, _model keeps its old values and the dialog stays open.
        this.ctl_setting_control2.DoFix();
        this._nc_drill_inch_chart_print_control.DoFix();

        // 内容を更新
        this._model.Update(this._reconstruction_model.NCDrillSetting, this._reconstruction_model.NCDrillChartSetting, this._reconstruction_model.NCDrillChartPrintSetting);

        // Setting DialogResult closes a window shown with ShowDialog and reports true to the
        // caller.
        this.DialogResult = true;
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>キャンセル</summary>
    private void _event_cancel()
    {
      // Closing without DialogResult makes ShowDialog return false, and _model is left as it was.
      this.Close();
    }

    /// <summary>エクスポート</summary>
    private void _event_export()
    {
      try
      {
        // リコンストラクション
        this.ctl_setting_control1.DoFix();
        this.ctl_setting_control2.DoFix();
        // Same flush as OK, but the edits go only to the working copy, so exporting does not
        // commit them to _model.
        this._nc_drill_inch_chart_print_control.DoFix();

        // エクスポート
        if (!new ModelExporter<ExportPcbNcDrillChartPrintSetting>(FileDialog.CreateSaveExportSettingPcbNcDrillChartPrintFileDialog).Export(this._reconstruction_model))
          return;

        // Reached only when Export returned true; a false result returns without a message.
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.MSG567), MessageDialog_CaptionType.Information);
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>インポート</summary>
    private void _event_import()
    {
      try
      {
        // インポート
        var second_model = new ModelImporter<ExportPcbNcDrillChartPrintSetting>(FileDialog.CreateOpenExportSettingPcbNcDrillChartPrintFileDialog).Import();
        // Null means nothing was imported and the current edits stay; otherwise the refresh below
        // replaces the working copy and both setting controls, discarding unsaved edits, and the
        // imported values reach _model only if OK follows.
        if (second_model == null)
          return;

        // ルートのコントロールを最新に再構築
        this._refresh_control(second_model);

        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.MSG695), MessageDialog_CaptionType.Information);
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>
    /// システム(NCドリルの設定、NCドリルol図の設定、プリントの設定)に接続されたコントロールの更新。
    /// </summary>
    /// <param name="model">使用されるモデル。</param>
    private void _refresh_control(ExportPcbNcDrillChartPrintSetting model)
    {
      // The old controls are held so they are disposed only after the new ones have taken their
      // place in the roots.
      var old_ctl_setting_control1 = this.ctl_setting_control1;
      var old_ctl_setting_control2 = this.ctl_setting_control2;

      this._reconstruction_model = model;


      this.ctl_setting_control1 = new NCDrillSettingControl();
      this.ctl_setting_control2 = new NCDrillChartSettingControl();

      this.ctl_setting_control1.Initialize(model.NCDrillSetting);
      this.ctl_setting_control2.Initialize(this._unit, this._layer_stack, model.NCDrillChartSetting);
      this.ctl_setting_control2._tab_control.Items.Add(new TabItem() { Header = LM.GetResource("ExportSettingPcbNcDrillChartPrintDialog_TAB_NC_DRILL_INCH_CHART_PRINT_CAPTION"), Content = this._nc_drill_inch_chart_print_control });
      // Offered target names depend on this model's chart and drill settings, so they are
      // recomputed on every refresh, including after Import.
      var assignable_print_target_names = this._assignable_nc_drill_chart_print_target_name_provider.GetAssignablePrintTargetName(model.NCDrillChartSetting, model.NCDrillSetting);
      this._nc_drill_inch_chart_print_control.Initialize(this._unit, model.NCDrillChartPrintSetting, assignable_print_target_names);

      this.ctl_setting_root1.Content = this.ctl_setting_control1;
      this.ctl_setting_root2.Content = this.ctl_setting_control2;

      old_ctl_setting_control1.SafeDispose(false);
      old_ctl_setting_control2.SafeDispose(false);
    }
    #endregion
    #endregion
  }
}
