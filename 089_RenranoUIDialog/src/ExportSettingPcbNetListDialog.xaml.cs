/*
 * Edits an ExportPcbNetListSetting through a PcbNetListSettingHost built from its NetListOption,
 * with a PCBNetlistViewModel for its NetListSetting attached as SettingViewModel. OK and Export
 * rebuild both parts from the view models the same way; OK stores them into the caller's setting
 * and closes, while Export wraps them in a new ExportPcbNetListSetting and saves that to a file.
 * Import reads a loaded file into the existing view models, and Cancel closes leaving the setting
 * untouched.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// ExportSettingPcbNetListDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class ExportSettingPcbNetListDialog : RenranoWindow, IExportSettingPcbNetListDialog
  {
    private ExportPcbNetListSetting _model;
    private PcbNetListSettingHost _viewmodel;

    /// <summary>
    /// コンスラクタ。
    /// </summary>
    /// <param name="setting">基板製作設定データ。</param>
    /// <param name="attributes">絞り込み属性名一覧。</param>
    public ExportSettingPcbNetListDialog(ExportPcbNetListSetting setting, IEnumerable<string> attributes)
    {
      InitializeComponent();

      this._model = setting;
      // The host is built from the caller's current option and the offered attribute names; the
      // setting view model is attached separately on the next line.
      this._viewmodel = new PcbNetListSettingHost(setting.NetListOption, attributes);
      this._viewmodel.SettingViewModel = new PCBNetlistViewModel(setting.NetListSetting);
      this.DataContext = this._viewmodel;
    }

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

    #region private動作関数
    /// <summary>Cancelが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _cancel_button_click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    /// <summary>OKが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _ok_button_click(object sender, RoutedEventArgs e)
    {
      var net_list_option = this._viewmodel.ToModel();
      // A new PCBNetlistSetting is passed to SetConfig, so the stored setting is a fresh object,
      // not the one the view model was constructed with.
      var net_list_setting = new PCBNetlistSetting();
      this._viewmodel.SettingViewModel.SetConfig(net_list_setting);

      // 設定を修正します
      this._model.NetListOption = net_list_option;
      // The caller's own object is updated in place, which is how the result reaches it; neither
      // property is written before both parts are built.
      this._model.NetListSetting = net_list_setting;

      // Closes a window shown with ShowDialog and reports true to the caller.
      this.DialogResult = true;
    }

    /// <summary>インポートが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _import_button_click(object sender, RoutedEventArgs e)
    {
      try
      {
        // インポート
        var model = new ModelImporter<ExportPcbNetListSetting>(FileDialog.CreateOpenExportSettingPcbNetListFileDialog).Import();
        // Null means nothing was imported and the view models keep their current state.
        if (model == null)
          return;

        // The imported values only update the view models; _model changes only if OK is pressed
        // afterwards.
        _viewmodel.InitSelected(model.NetListOption);
        _viewmodel.SettingViewModel.ReadConfig(model.NetListSetting);
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.MSG695), MessageDialog_CaptionType.Information);
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }

    /// <summary>エクスポートが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _export_button_click(object sender, RoutedEventArgs e)
    {
      try
      {
        // リコンストラクト
        var net_list_option = this._viewmodel.ToModel();
        // Same reconstruction as OK, but the parts go into a new ExportPcbNetListSetting, so
        // _model is not changed by exporting.
        var net_list_setting = new PCBNetlistSetting();
        this._viewmodel.SettingViewModel.SetConfig(net_list_setting);

        // エクスポートするインスタンス
        var model = new ExportPcbNetListSetting(net_list_option, net_list_setting);

        // エクスポート
        if (!new ModelExporter<ExportPcbNetListSetting>(FileDialog.CreateSaveExportSettingPcbNetListFileDialog).Export(model))
          return;

        // Reached only when Export returned true; a false result returns without a message.
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.MSG567), MessageDialog_CaptionType.Information);
      }
      catch (Exception ex)
      {
        ExceptionTool.Trap_ShowMessage(ex);
      }
    }
    #endregion
  }
}
