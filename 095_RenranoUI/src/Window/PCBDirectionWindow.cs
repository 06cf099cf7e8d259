/*
 * Implements a dockable window that shows the PCB direction data of the active schematic project
 * or PCB document as three sortable lists: components, nets and others. From these lists the user
 * can jump to matching objects, export the lists to CSV, open the settings editor, or apply net
 * colors to the board. When the active document changes, the window picks the PCBDirection behind
 * that document and stores it in viewData. Refresh then builds a new view model and makes it the
 * DataContext, and the DataContextChanged handler records it in viewModel and listens to its
 * PropertyChanged. Property changes are merged through the dispatcher by the two delay_update
 * overloads before the view model is updated and the application is notified.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using AbstractData = Renrano.Data.AbstractData;
using Entity = Renrano.UI.Dialog.PartsObjects.Entity;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window
{
  /// <summary>
  /// PCBDirection.xaml の相互作用ロジック
  /// </summary>
  public partial class PCBDirectionWindow : IPCBDirectionWindow, IDisposable
  {
    // 親ウィンドウ
    private IRenranoWindow parentWindow_;

    // VMデータ
    private PCBDirectionViewModel viewModel;

    // データ
    private PCBDirection viewData;

    // ソート
    private GridViewSortHelper cmpSortHelper;
    private GridViewSortHelper netSortHelper;
    private GridViewSortHelper othSortHelper;

    // 遅延アップデート用
    private uint updateTimeEvent_Count = 0;
    #region ctor

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="parentWindow">親</param>
    public PCBDirectionWindow(IRenranoWindow parentWindow)
    {
      InitializeComponent();
      parentWindow_ = parentWindow;

      // ページが切り替わったらすぐファイル情報を更新
      ((IRenranoService)parentWindow_).DocumentManager.DocumentService.ActiveDocumentChanged -= DockManager_ActiveDocumentChanged;
      ((IRenranoService)parentWindow_).DocumentManager.DocumentService.ActiveDocumentChanged += DockManager_ActiveDocumentChanged;
      // Removing the handler before adding it leaves a single subscription even if the handler was
      // already attached; the document-changed subscription above uses the same pattern.
      ApplicationRole.LimitStateChanged -= ApplicationRole_LimitStateChanged;
      ApplicationRole.LimitStateChanged += ApplicationRole_LimitStateChanged;

      // ダブルクリックしたらジャンプする
      ctlComponent.MouseDoubleClick += ctlComponent_MouseDoubleClick;
      ctlNet.MouseDoubleClick += ctlNet_MouseDoubleClick;

      // ボタンの手続き
      ctlEdit.Click += ctlEdit_Click;
      ctlSave.Click += ctlSave_Click;
      ctlNetTransfer.Click += ctlNetTransfer_Click;

      // ソート
      cmpSortHelper = new GridViewSortHelper(ctlComponent);
      // The helpers are kept in fields so that Refresh can reapply the last sort after the lists
      // are rebound to a new view model.
      cmpSortHelper.AutoRegistHandler();

      netSortHelper = new GridViewSortHelper(ctlNet);
      netSortHelper.AutoRegistHandler();

      othSortHelper = new GridViewSortHelper(ctlOther);
      othSortHelper.AutoRegistHandler();

      ctlComponent.RegistryCalcAction();
      ctlNet.RegistryCalcAction();
      ctlOther.RegistryCalcAction();

      // Hooked before DataContext is first assigned, so the initial view model already passes
      // through window_DataContextChaged and is stored in viewModel with its PropertyChanged
      // subscribed.
      DataContextChanged += window_DataContextChaged;

      // 一応ここで、設定用のViewModel作っておく
      DataContext = new PCBDirectionViewModel();

      // ここで手動でリフレッシュを行う
      Refresh();
    }

    /// <summary>
    /// Re-enables all panels and the save and net transfer buttons whenever the limit state
    /// changes; only the edit button depends on the state and stays disabled while the viewer limit
    /// applies.
    /// </summary>
    private void ApplicationRole_LimitStateChanged()
    {
      ctlComponentPanel.IsEnabled = true;
      ctlNetPanel.IsEnabled = true;
      ctlOtherPanel.IsEnabled = true;
      ctlSave.IsEnabled = true;
      ctlNetTransfer.IsEnabled = true;
      if (ApplicationRole.IsViewerLimit())
      {
        ctlEdit.IsEnabled = false;
      }
      else
      {
        ctlEdit.IsEnabled = true;
      }
    }

    private void window_DataContextChaged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // Detaching from the old view model stops a replaced context from still triggering updates.
      // A new value that is not an Entity returns early and leaves viewModel pointing at the
      // previous object.
      if (e.OldValue is Entity oldVM) oldVM.PropertyChanged -= vm_PropertyChaged;
      if (e.NewValue is Entity newVM)
      {
        // The cast requires every Entity placed in DataContext to be a PCBDirectionViewModel.
        viewModel = (PCBDirectionViewModel)newVM;
      }
      else
      {
        return;
      }

      // 強制リフレッシュ(VM変更)
      newVM.PropertyChanged -= vm_PropertyChaged;
      newVM.PropertyChanged += vm_PropertyChaged;
    }

    /// <summary>
    /// Routes view model changes: list-wide changes go through the merged delayed update, while a
    /// single net color change is written straight back into viewData.
    /// </summary>
    private void vm_PropertyChaged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "DefaultColor":
        case "RefreshView":
          // Several such notifications in a row lead to one viewModel.Update instead of one per
          // notification.
          delay_update();
          return; //当然ここで強制リフレッシュ指導

        case "Color":
          // Color changes are handled only when the sender is a net row. The row's color is copied
          // to the net of the same name in viewData, and the application is notified with both the
          // direction and that net.
          var net = sender as PCBDirection_Net;
          if (net == null) return;
          var pcbDirectionNet = viewData.GetNet(net.NetName);
          if (pcbDirectionNet == null) return;
          pcbDirectionNet.Color = net.Color;
          (Application.Current as IRenranoApplication)?.OnNotifyEvent(this, new(Interface.UI.NotifyEvent.Types.pcbdirection_changed, viewData, pcbDirectionNet));
          return;
      }
    }

    // 遅延アップデート
    private void delay_update()
    {
      // このウィンドウを見てないときは、UpDate拒否
      if (viewModel is null) return;

      // A nonzero count means a callback is already queued, so further requests only raise the
      // count. Only the first request posts a callback, carrying the count value 1.
      if (updateTimeEvent_Count > 0u)
      {
        this.updateTimeEvent_Count++;
        return;
      }
      else
      {
        // Background priority lets pending input and rendering run first, which gives further
        // requests time to arrive and be merged into the same update.
        this.Dispatcher.BeginInvoke(new Action<uint>(delay_update), DispatcherPriority.Background, ++this.updateTimeEvent_Count);
      }
    }
    /// <summary>
    /// The callback that runs the update once requests have stopped arriving. It compares the count
    /// it was posted with against the current count.
    /// </summary>
    private void delay_update(uint shadow)
    {
      var cnt = this.updateTimeEvent_Count;

      // Example: requests raise the count to 1, 2, 3 before the callback runs with shadow 1. Since
      // 1 differs from 3, it reposts with 3, and the next run sees 3 equal to 3 and performs a
      // single update.
      if (shadow != cnt)
      {
        this.Dispatcher.BeginInvoke(new Action<uint>(delay_update), DispatcherPriority.Normal, this.updateTimeEvent_Count);
        return;
      }

      // Resetting to zero before updating lets the next request post a fresh callback.
      this.updateTimeEvent_Count = 0u;

      {
        // 回路図の時と、PCBの時で処理を分ける
        if (viewModel is null) return;


        // The update applies only if viewData is still the direction of the current document's
        // project. If the user has switched documents in the meantime, the method returns without
        // updating or notifying.
        if (parentWindow_.CurrentIDataCoreBase is IDataCore dataCore)
        {
          IProjectManager projectManager = dataCore.ParentProject;
          if (projectManager != null)
          {
            if (projectManager.Project.ProjectEnvironment.PCBDirection != viewData) return;
            viewModel.Update(viewData);
          }
        }
        // For a PCB document the direction comes from the board environment instead of the
        // project.
        if (parentWindow_.CurrentIDataCoreBase is IPCBDataCore pCBDataCore)
        {
          if (pCBDataCore.Environment.PCBDirection != viewData) return;
          viewModel.Update(viewData);
        }
      }
      (Application.Current as IRenranoApplication)?.OnNotifyEvent(this, new(Interface.UI.NotifyEvent.Types.pcbdirection_changed, viewData));
    }

    #endregion

    #region 更新

    /// <summary>
    /// 更新
    /// </summary>
    public void Refresh()
    {
      // 回路図の時と、PCBの時で処理を分ける
      var viewModel = PCBDirectionViewModel.LoadView(viewData);
      // With no viewData, LoadView's model keeps its own EditType and DefaultColor, and the net
      // transfer button keeps its current visibility.
      if (viewData != null)
      {
        var dataCore = parentWindow_.CurrentDataCore;
        if (dataCore != null)
        {
          // Schematic documents use the signal wire color as the default net color and hide net
          // transfer, which only makes sense on a board.
          viewModel.EditType = EditType.Schematic.ToString();
          viewModel.DefaultColor = dataCore.SchematicEnvironment.Colors.SignalWireLineColor;
          ctlNetTransfer.Visibility = Visibility.Collapsed;
        }
        var pCBDataCore = parentWindow_.CurrentPCBDataCore;
        // When both a schematic core and a PCB core in PCB edit mode are present, this later block
        // wins and the PCB settings replace the schematic ones.
        if (pCBDataCore != null && pCBDataCore.EditType == EditType.PCB)
        {
          viewModel.EditType = EditType.PCB.ToString();
          viewModel.DefaultColor = pCBDataCore.Environment.LayerSetting.RatLayer.Color;
          ctlNetTransfer.Visibility = Visibility.Visible;
        }
      }

      // Assigning the new model triggers window_DataContextChaged, which moves the PropertyChanged
      // subscription from the old model to this one and updates the viewModel field.
      DataContext = viewModel;

      // ソート
      if (viewModel.Components.Any()) cmpSortHelper.ReSetLastSort();
      // The last sort is reapplied only to lists that have rows after rebinding.
      if (viewModel.Nets.Any()) netSortHelper.ReSetLastSort();
      if (viewModel.Others.Any()) othSortHelper.ReSetLastSort();

      QuickCheckBox.Dispose("componentPinNumber");
      QuickCheckBox.Dispose("ComponentEnabled");
      QuickCheckBox.Dispose("UsePrimaryRoutingLayer");
      QuickCheckBox.Dispose("NetEnabled");
      QuickCheckBox.Dispose("OtherEnabled");


    }
    #endregion

    /// <summary>csvエクスポート</summary>
    private void ExportCSV(string path, string defaultFilePath, bool isSilent)
    {
      // The builder carries the configured CSV separator and encoding, which the save dialog may
      // change before any rows are written.
      CSVBuilder builder = Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

      // ファイルが指定されていない場合
      if (string.IsNullOrEmpty(path))
      {
        // An empty path means the user chooses the file. A cancelled dialog returns an empty
        // string, which stops the export on the next check.
        path = SelectExportFilePath(builder, defaultFilePath);
      }

      // 空文字の場合
      if (string.IsNullOrEmpty(path)) return;

      // data
      ctlComponent.ListViewContentToCsvFormat(builder);
      // Three blank lines separate the component, net and other sections within the single CSV
      // file.
      for (int i = 0; i < 3; i++) builder.NewLine();
      ctlNet.ListViewContentToCsvFormat(builder);
      for (int i = 0; i < 3; i++) builder.NewLine();
      ctlOther.ListViewContentToCsvFormat(builder);

      // ダイアログからファイルを出力
      if (!builder.ExportCSVFile(path)) return;
      // A silent export only writes the file; otherwise the written file is opened through the
      // shell.
      if (isSilent) return;

      // 完了したら開く
      Utility.IO.Process.Start(path, null);
    }

    /// <summary>
    /// ファイル出力先絶対パスを選択
    /// </summary>
    private string SelectExportFilePath(CSVBuilder builder, string defaultFileName)
    {
      // The dialog starts with the builder's current separator and encoding so that the user sees
      // the settings the export will use.
      using (var dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
      {
        dialog.FileName = defaultFileName;
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          // The user's choices are copied back into the builder, so the data written afterwards
          // uses the selected encoding and separator.
          builder.Encoding = dialog.Encoding;
          builder.FS = dialog.FS;
          return dialog.FileName;
        }
      }
      // An empty string signals a cancelled dialog to ExportCSV.
      return string.Empty;
    }

    // ページが切り替わったユーザーコントロールを更新するようにする
    private void DockManager_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
    {
      // Picks the direction that belongs to the new active document. Schematic projects marked as
      // ghosts are ignored, and a PCB core in PCB edit mode overrides a schematic result.
      if (viewModel is null) return;

      // コンポーネントを探す
      PCBDirection? direction = null;
      var dataCore = parentWindow_.CurrentDataCore;

      if (dataCore != null && dataCore.ParentProject != null && !dataCore.ParentProject.IsGhost)
      {
        direction = dataCore.ParentProject.ProjectEnvironment.PCBDirection;
      }

      var pCBDataCore = parentWindow_.CurrentPCBDataCore;
      if (pCBDataCore != null && pCBDataCore.EditType == EditType.PCB)
      {
        direction = pCBDataCore.Environment.PCBDirection;
      }

      // もし現在見ているオブジェクトと違うならば終了
      if (viewData == direction) return;
      // A null direction disables the whole window, and Refresh then binds a model built from
      // null.
      viewData = direction;

      // 画面が不要になった場合は、表示を空にする
      IsEnabled = (viewData != null);

      // リフレッシュ
      Refresh();
    }
    /// <summary>
    /// Jumps to the parts whose shared reference matches the double-clicked row. In a schematic it
    /// searches every sheet of the project; in a PCB it searches only the current board.
    /// </summary>
    private void ctlComponent_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      var selected = this.ctlComponent.SelectedItem as PCBDirection_Component;
      if (selected is null) return;

      string reference = selected.Reference;

      var dataCore = parentWindow_.CurrentDataCore;
      if (dataCore != null)
      {
        var projectManager = parentWindow_.CurrentDataCore.ParentProject;
        if (projectManager == null) return;

        // Indexing a sheet that has no entry yet yields a list to add to, so only sheets with at
        // least one match become keys, and items.Count is the number of sheets with matches.
        SafetyNewDictionary<IDataCore, List<AbstractData>> items = new();
        foreach (var core in parentWindow_.CurrentDataCore.GetSameProjectSheets)
        {
          foreach (var id in core.DataManager.Objects.SymbolIDs)
          {
            var data = core.DataManager.Objects[id];
            if (data.SharedReference != reference) continue;
            items[core].Add(data);
          }
        }

        if (items.Count == 0)
        {
          RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.ObjectNotFound), MessageDialog_CaptionType.Warning);
          return;
        }

        IDataCore dataCore1 = items.Keys.First();

        // When matches span several sheets, the user chooses a sheet. If no sheet name equals the
        // chosen view name, the first sheet with matches is used.
        if (items.Count > 1)
        {
          var dialogItems = new List<ISelectTargetSchOrPCBDialogInnerFile>();
          foreach (var core in items.Keys)
          {
            dialogItems.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType.Sch, default, core.DocumentPath, core.DocumentName));
          }

          var dialog = RenranoModule.UIDialog.CreateSelectTargetSchOrPCBDialog(dialogItems);

          // キャンセルなら終わり
          var res = dialog.ShowDialog();
          if (!res.GetValueOrDefault()) return;

          // 選択されたのを格納
          var selectedName = dialog.SelectedFile.ViewName;
          foreach (var core in items.Keys)
          {
            if (core.DocumentName != selectedName) continue;
            dataCore1 = core;
            break;
          }
        }

        // 回路図ページに切り替える
        projectManager.Commands.EditSheet.Exucecute(dataCore1.DocumentName);

        // Redraw stays off while the selection is cleared and each object is selected one by one,
        // so the sheet is repainted once after the loop rather than once per object.
        var dataCore2 = dataCore1;

        // まず画面の再描画を遮断
        dataCore2.DocConfig.EnableRedraw = false;

        // 選択を解除する
        dataCore2.CommandManager.Commands.Select.Exucecute();

        // 領域を結合しながら選択
        var totalArea = new MaximalAreaBuilder();
        // The combined area of all selected objects becomes the rectangle that the final pan
        // brings into view.
        foreach (var data in items[dataCore1])
        {
          totalArea.AddArea(data.GetArea());
          dataCore2.CommandManager.Commands.SelectObject.Exucecute(data.ID);
        }

        // 再描画を開始
        var area = totalArea.Build();
        dataCore2.DocConfig.EnableRedraw = true;

        // パンする
        dataCore2.CommandManager.Commands.Pan.Exucecute(area.X, area.Y, area.Right, area.Bottom);
      }
      else if (parentWindow_.CurrentPCBDataCore is not null)
      {
        // PCBのパッド一覧を作る
        var core1 = parentWindow_.CurrentPCBDataCore;

        // リファレンス名からPCBパッドを探す
        var selectedIds = new List<int>();
        // On a board, the matching symbols are collected first and then selected with one call.
        foreach (var id in core1.DataManager.Objects.SymbolIDs)
        {
          if (core1.DataManager.Objects[id].SharedReference != reference) continue;
          selectedIds.Add(id);
        }

        if (selectedIds.Count == 0)
        {
          RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.ObjectNotFound), MessageDialog_CaptionType.Warning);
          return;
        }

        // 領域を結合しながら選択
        var totalArea = new MaximalAreaBuilder();
        // The using block restores redraw when the section is disposed, even if a command throws.
        using (core1.Environment.CreateSection_DisableRedraw())
        {
          core1.CommandManager.Commands.Select.Exucecute();
          foreach (var id in selectedIds)
          {
            totalArea.AddArea(core1.DataManager.Objects[id].GetArea());
          }

          core1.CommandManager.Commands.SelectObjects.Exucecute(selectedIds.ToArray());
        }

        // 再描画を開始
        var area = totalArea.Build();

        // パンする
        core1.CommandManager.Commands.Pan.Exucecute(area.X, area.Y, area.Right, area.Bottom);
      }
    }

    /// <summary>
    /// Like the component jump, but it matches net names. In a schematic it compares pin shapes and
    /// signal wires; in a PCB it compares routes, vias, pads and dynamic copper.
    /// </summary>
    private void ctlNet_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      var selected = this.ctlNet.SelectedItem as PCBDirection_Net;
      if (selected is null) return;

      string netName = selected.NetName;

      var dataCore = parentWindow_.CurrentDataCore;
      if (dataCore != null)
      {
        var projectManager = parentWindow_.CurrentDataCore.ParentProject;
        if (projectManager == null) return;

        // 回路図のページ(＝選択した値を持つ)を作る
        SafetyNewDictionary<IDataCore, List<AbstractData>> items = new();
        // The net calculator turns a raw shared net name into the defined name shown in the list;
        // this is needed only when an object has no net label name of its own.
        NetCalculator netCalculator = projectManager.GetNetCalculator(false);
        foreach (var core in parentWindow_.CurrentDataCore.GetSameProjectSheets)
        {
          foreach (var id in core.DataManager.Objects.PinShapeIDs.Concat(core.DataManager.Objects.SignalWireIDs))
          {
            var data = core.DataManager.Objects[id];
            var name = data.SharedNetLabelName;
            // Example: a wire with no net label name is matched by its calculated defined net
            // name, while a wire with a label name is matched by that label alone.
            if (string.IsNullOrEmpty(name)) name = netCalculator.ToDefinedNetName(data.SharedNetName);
            if (name != netName) continue;
            items[core].Add(data);
          }
        }

        if (items.Count == 0)
        {
          RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.ObjectNotFound), MessageDialog_CaptionType.Warning);
          return;
        }

        IDataCore dataCore1 = items.Keys.First();

        if (items.Count > 1)
        {
          var dialogItems = new List<ISelectTargetSchOrPCBDialogInnerFile>();
          foreach (var core in items.Keys)
          {
            dialogItems.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType.Sch, default, core.DocumentPath, core.DocumentName));
          }

          var dialog = RenranoModule.UIDialog.CreateSelectTargetSchOrPCBDialog(dialogItems);

          // キャンセルなら終わり
          var res = dialog.ShowDialog();
          if (!res.GetValueOrDefault()) return;

          // 選択されたのを格納
          var selectedName = dialog.SelectedFile.ViewName;
          foreach (var core in items.Keys)
          {
            if (core.DocumentName != selectedName) continue;
            dataCore1 = core;
            break;
          }
        }

        // まず画面の再描画を遮断
        dataCore1.DocConfig.EnableRedraw = false;

        // 回路図ページに切り替える
        projectManager.Commands.EditSheet.Exucecute(dataCore1.DocumentName);

        // 選択を解除する
        dataCore1.CommandManager.Commands.Select.Exucecute();

        // 領域を結合しながら選択
        var totalArea = new MaximalAreaBuilder();
        foreach (var data in items[dataCore1])
        {
          totalArea.AddArea(data.GetArea());
          dataCore1.CommandManager.Commands.SelectObject.Exucecute(data.ID);
        }

        // 再描画を開始
        var area = totalArea.Build();
        dataCore1.DocConfig.EnableRedraw = true;

        // パンする
        dataCore1.CommandManager.Commands.Pan.Exucecute(area.X, area.Y, area.Right, area.Bottom);
      }
      else if (parentWindow_.CurrentPCBDataCore is not null)
      {
        // PCBのパッド一覧を作る
        var core1 = parentWindow_.CurrentPCBDataCore;

        // ネット名からPCBパッドを探す
        var selectedIds = new List<int>();
        // Objects are fetched through GetData here, unlike the component jump, which indexes
        // DataManager.Objects.
        foreach (var id in core1.DataManager.Objects.RouteIDs
                                                    .Concat(core1.DataManager.Objects.ViaStackIDs)
                                                    .Concat(core1.DataManager.Objects.PadShapeIDs)
                                                    .Concat(core1.DataManager.Objects.AllDynamicCopperIDs))
        {
          if (core1.GetData(id).SharedNetName != netName) continue;
          selectedIds.Add(id);
        }

        // もし選択されたネットに接続部分がない場合
        if (selectedIds.Count == 0)
        {
          RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.ObjectNotFound), MessageDialog_CaptionType.Warning);
          return;
        }

        // FootPrintBoardエディタ上でなければ
        if (!core1.Environment.IsEditableFootPrintMode)
        {
          // Outside footprint editing, IDs that are in AllDynamicCopperIDs but not in
          // DynamicCopperIDs are removed from the selection. The HashSet also drops duplicate IDs
          // collected from the concatenated ID lists.
          var dynIds = core1.DataManager.Objects.DynamicCopperIDs;
          var item = core1.DataManager.Objects.AllDynamicCopperIDs.Except(dynIds).ToArray();
          selectedIds = new List<int>(new HashSet<int>(selectedIds.Except(item)));
        }

        // 領域を結合しながら選択
        var totalArea = new MaximalAreaBuilder();
        // Clearing the selection, building the area and selecting all matches happen in one
        // redraw-disabled section.
        using (core1.Environment.CreateSection_DisableRedraw())
        {
          core1.CommandManager.Commands.Select.Exucecute();
          foreach (var id in selectedIds)
          {
            totalArea.AddArea(core1.GetData(id).GetArea());
          }
          core1.CommandManager.Commands.SelectObjects.Exucecute(selectedIds.ToArray());
        }
        // 再描画を開始
        var area = totalArea.Build();

        // パンする
        core1.CommandManager.Commands.Pan.Exucecute(area.X, area.Y, area.Right, area.Bottom);
      }
    }

    /// <summary>
    /// 編集ボタンが押されたら呼ばれる
    /// </summary>
    private void ctlEdit_Click(object sender, RoutedEventArgs e)
    {
      // 設定変更関連
      var dataCore = parentWindow_.CurrentDataCore;
      // A schematic document opens the general setting command with the key used by the PCB
      // settings page. A PCB core opens the DRC settings only in PCB edit mode; in any other mode
      // the button does nothing.
      if (dataCore != null)
      {
        dataCore.CommandManager.Commands.Setting.Exucecute("PcbSetting");
        return;
      }
      var pCBDataCore = parentWindow_.CurrentPCBDataCore;
      if (pCBDataCore != null)
      {
        if (pCBDataCore.EditType == EditType.PCB) pCBDataCore.CommandManager.Commands.SettingDRC.Exucecute("PcbSetting");
        return;
      }
    }

    /// <summary>
    /// 編集後の保存ボタン
    /// </summary>
    private void ctlSave_Click(object sender, RoutedEventArgs e) => ExportCSV(string.Empty, "オプション無し.rae", false);

    /// <summary>
    /// Netインポート
    /// </summary>
    private void ctlNetTransfer_Click(object sender, RoutedEventArgs e)
    {
      // Applies the direction's net list to the board's net color settings, refreshes the board,
      // confirms to the user, and marks the document dirty so the change can be saved.
      var pCBDataCore = parentWindow_.CurrentPCBDataCore;
      if (pCBDataCore != null)
      {
        if (pCBDataCore.EditType == EditType.PCB)
        {
          pCBDataCore.Environment.NetColorSettings.ApplyDirectionNet(pCBDataCore.Environment.PCBDirection.Net.ToList());
          pCBDataCore.CommandManager.Commands.Refresh.Exucecute();
          RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.NetColorApplied), MessageDialog_CaptionType.Information);
          // IsDirty is set only when it is not already true.
          if (!pCBDataCore.IsDirty) pCBDataCore.IsDirty = true;
        }
        return;
      }
    }

    /// <summary>
    /// Gives each color combo box, as it loads, the default net color chosen by Refresh for the
    /// current document type; combo boxes that load before any view model exists are left alone.
    /// </summary>
    private void color_Loaded(object sender, RoutedEventArgs e)
    {
      if (viewModel is null) return;
      if (sender is not UserControlLibrary.EditSchematicObjectColorComboBox buttonWithColorSelector) return;
      buttonWithColorSelector.DefaultColor = viewModel.DefaultColor;
    }

    /// <summary>
    /// Explicit interface implementation with an empty body, so disposing the window releases
    /// nothing.
    /// </summary>
    void IDisposable.Dispose()
    {
    }
  }
}
