/*
 * Edits an ExportPcbReverseNetListSetting through a SchNetListSettingHost built from its
 * NetListOption, with a ReverseNetlistViewModel for its NetListSetting attached as
 * SettingViewModel. OK and Export both rebuild the option with ToModel and a fresh
 * PCBReverseNetlistSetting through SetConfig; OK assigns them to the caller's setting and closes,
 * and Export wraps them in a new ExportPcbReverseNetListSetting and saves it. Import pushes a
 * loaded file into the existing view models without touching the caller's setting.
 */
using Renrano.Data.Extension;
using Renrano.Data;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Windows;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// ExportSettingPcbReverseNetListDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class ExportSettingPcbReverseNetListDialog : RenranoWindow, IExportSettingPcbReverseNetListDialog
  {
    private ExportPcbReverseNetListSetting _model;
    private SchNetListSettingHost _viewmodel;

    /// <summary>
    /// コンスラクタ。
    /// </summary>
    /// <param name="setting">基板設定データ。</param>
    /// <param name="attributes">絞り込み属性名一覧。</param>
    public ExportSettingPcbReverseNetListDialog(ExportPcbReverseNetListSetting setting, IEnumerable<string> attributes)
    {
      InitializeComponent();

      this._model = setting;
      this._viewmodel = new SchNetListSettingHost(setting.NetListOption, attributes);
      this._viewmodel.SettingViewModel = new ReverseNetlistViewModel(setting.NetListSetting);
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

    #region イベント
    /// <summary>Cancelが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _cancel_button_click(object sender, RoutedEventArgs e)
    {
      // Closing without DialogResult makes ShowDialog return false, so the caller's setting keeps
      // its old values.
      this.Close();
    }

    /// <summary>OKが押されたときの動作</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _ok_button_click(object sender, RoutedEventArgs e)
    {
      var net_list_option = this._viewmodel.ToModel();
      // This new PCBReverseNetlistSetting is passed to SetConfig, so OK stores a fresh object
      // rather than the one the view model was built from.
      var net_list_setting = new PCBReverseNetlistSetting();
      this._viewmodel.SettingViewModel.SetConfig(net_list_setting);

      // 設定を修正します
      this._model.NetListOption = net_list_option;
      // Both properties are replaced on the caller's object only after both have been built.
      this._model.NetListSetting = net_list_setting;

      // Closes a window opened with ShowDialog, which then returns true.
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
        var model = new ModelImporter<ExportPcbReverseNetListSetting>(FileDialog.CreateOpenExportSettingPcbRevNetFileDialog).Import();
        // A null result means nothing was imported; the view models stay as they are.
        if (model == null)
          return;

        _viewmodel.InitSelected(model.NetListOption);
        // Only the view models change here; the imported values reach _model if OK is pressed
        // afterwards.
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
        // Built exactly as in OK, but placed in a new ExportPcbReverseNetListSetting, so exporting
        // leaves _model untouched.
        var net_list_setting = new PCBReverseNetlistSetting();
        this._viewmodel.SettingViewModel.SetConfig(net_list_setting);

        // エクスポートするインスタンス
        var model = new ExportPcbReverseNetListSetting(net_list_option, net_list_setting);

        // エクスポート
        if (!new ModelExporter<ExportPcbReverseNetListSetting>(FileDialog.CreateSaveExportSettingPcbRevNetFileDialog).Export(model))
          return;

        // Shown only when Export returned true; a false result returns silently.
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
