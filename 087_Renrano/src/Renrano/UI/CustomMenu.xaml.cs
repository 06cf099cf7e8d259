/*
 * A dialog for customizing the ribbon menus, toolbars, shortcut keys and mouse strokes of the main
 * window. The constructor builds the list of commands that can be picked and binds the dialog's
 * routed commands. It also keeps deep-cloned snapshots of the ribbon menu, the toolbar menu and
 * the toolbar locations. Edits go straight to the main frame's ribbon and toolbar manager.
 * OnClosed then reads okFlag: it either prepares the configs for saving and saves the shortcut and
 * stroke panels, or puts the snapshots back. Drag-and-drop mode is on from the moment the tab
 * control loads until the dialog closes. The file also holds two depth-first visual-tree search
 * helpers.
 */
using Renrano.Data;
using Renrano.Data.CommandMenu;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.UI.Ribbon;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using Menu = System.Windows.Controls.Menu;

namespace Renrano.UI {
  /// <summary>
  /// ユーザカスタムメニューダイアログ
  /// </summary>
  public partial class CustomMenu : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, INotifyPropertyChanged {

    #region ***** フィールド ***********************************************************

    /// <summary>Mainフレーム</summary>
    private RenranoWindow mainFrame;

    /// <summary>保存用メニュー階層</summary>
    private CommandMenu saveRibbonMenu;

    /// <summary>保存用メニュー階層</summary>
    private CommandMenu saveToolBarMenu;

    /// <summary>保存用ツールバー状態</summary>
    private IList<ToolBarLocation> saveToolBarState;

    /// <summary>Close時のOK/キャンセル区別フラグ</summary>
    private bool okFlag = false;


    /// <summary>OKコマンド</summary>
    private RoutedUICommand okCommand;

    /// <summary>キャンセルコマンド</summary>
    private RoutedUICommand cancelCommand;

    /// <summary>デフォルト初期化コマンド</summary>
    private RoutedUICommand readDefaultCommand;

    /// <summary>コマンドリスト</summary>
    private CommandMenu commands;
    #endregion

    #region ***** プロパティ ***********************************************************
    /// <summary>
    /// OKコマンドプロパティ
    /// </summary>
    public RoutedUICommand OKCommand {
      get { return this.okCommand; }
      set { this.okCommand = value; }
    }

    /// <summary>
    ///キャンセルコマンドプロパティ
    /// </summary>
    public RoutedUICommand CancelCommand {
      get { return this.cancelCommand; }
      set { this.cancelCommand = value; }
    }

    /// <summary>
    ///デフォルト初期化コマンドプロパティ
    /// </summary>
    public RoutedUICommand ReadDefaultCommand {
      get { return this.readDefaultCommand; }
      set { this.readDefaultCommand = value; }
    }

    /// <summary>
    /// ツールバー追加コマンド
    /// </summary>
    public RoutedUICommand NewToolBarCommand { get; set; }

    /// <summary>
    /// ツールバー削除コマンド
    /// </summary>
    public RoutedUICommand DeleteToolBarCommand { get; set; }

    /// <summary>
    /// デフォルト初期化コマンドプロパティ(Toolbar用)
    /// </summary>
    public RoutedUICommand ReadDefaultToolBarCommand { get; set; }

    /// <summary>
    /// カスタムコマンドプロパティ
    /// </summary>
    public CommandMenu Commands {
      get { return this.commands; }
      private set { this.commands = value; }
    }

    /// <summary>
    /// ツールバーの表示
    /// </summary>
    public ObservableCollection<ToolBarLocation> ToolBarState
      => this.mainFrame.quadceptToolBarManager.ToolBarState;
    #endregion

    #region ***** コンストラクタ *** public ****************************************************
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_mainFrame"></param>
    public CustomMenu(RenranoWindow _mainFrame) {
      // mainFrame must be set first. OnInitialized runs while InitializeComponent loads the XAML,
      // and it passes mainFrame to the shortcut and stroke panels.
      this.mainFrame = _mainFrame;
      // The owner shows a wait cursor while the dialog is built, and OnContentRendered puts the
      // arrow back once the content is drawn.
      if(this.Owner != null)
        this.Owner.Cursor = Cursors.Wait;

      //Configの設定を、PopupMenuにコピーする
      var _popup = Data.Serialize.Config.AbstractConfig.TitleMenu.DeepClone() as Data.Serialize.Config.TitleMenuConfig;
      // _popup is a deep clone of the title menu config, so the removal and the added header
      // change only the list this dialog shows, not the stored config.
      if(!Data.IO.Parts.UseCcm2IO) {
        /*------(マルチエディタ)-------*/
        // Ccm2IO オプションがOFFの場合,アドイン設定パネルを除く
        _popup.Commands.Items.Remove(_popup.Commands.Items.Find(LM.GetResource(LM.Menus.ConfigurationPanelAddIn)));
      }

      /*------(ヘッダ追加)-------*/
      var header = _popup.Commands.Items.AddHeader(LM.Menus.FavoriteCommands);
      //「パネル」を「ヘッダ」に分解追加する
      foreach(var top in Data.Serialize.Config.AbstractConfig.PopupMenu.Commands.Items) {
        // The favorites come from the popup menu config, read in place. Only each entry's Identify
        // is copied under the header, and entries that are not CommandMenuItem are skipped.
        var topItem = top as CommandMenuItem;
        if(topItem != null) {
          // Panels are flattened: each child of a panel becomes its own entry under the favorites
          // header. Top-level items without children are added directly.
          if(topItem.Items.Count > 0) {
            //パネルの子要素処理
            foreach(var child in topItem.Items) {
              // Only one level is flattened. A child that has children of its own is added by its
              // own Identify, and its children are not added.
              var item = child as CommandMenuItem;
              if(item != null)
                header.Items.AddItem(item.Identify);
            }
          }
          else {
            //パネルの無い項目を追加
            header.Items.AddItem(topItem.Identify);
          }
        }
      }
      // Commands is bound from the XAML. Setting DataContext to this makes those bindings, the
      // command properties and ToolBarState resolve against the dialog itself.
      this.Commands = _popup.Commands;

      this.DataContext = this;

      // The commands are created before InitializeComponent because their property setters raise
      // no change notification. Bindings read at load would otherwise see null.
      this.OKCommand = new RoutedUICommand("OKCommand", "OKCommand", typeof(CustomMenu));
      // Cancel uses the localized cancel text as both its name and its text, while the other
      // commands use fixed names.
      this.CancelCommand = new RoutedUICommand(LM.GetResource(LM.String.Str_Cancel), LM.GetResource(LM.String.Str_Cancel), typeof(CustomMenu));
      this.ReadDefaultCommand = new RoutedUICommand("ReadDefaultCommand", "ReadDefaultCommand", typeof(CustomMenu));

      this.NewToolBarCommand = new RoutedUICommand("NewToolBarCommand", "NewToolBarCommand", typeof(CustomMenu));
      this.DeleteToolBarCommand = new RoutedUICommand("DeleteToolBarCommand", "DeleteToolBarCommand", typeof(CustomMenu));
      this.ReadDefaultToolBarCommand = new RoutedUICommand("ReadDefaultToolBarCommand", "ReadDefaultToolBarCommand", typeof(CustomMenu));

      this.CommandBindings.Add(new CommandBinding(this.OKCommand, this.ExecutedOKCommand));
      this.CommandBindings.Add(new CommandBinding(this.CancelCommand, this.ExecutedCancelCommand));
      this.CommandBindings.Add(new CommandBinding(this.ReadDefaultCommand, this.ExecutedReadDefaultCommand));
      this.CommandBindings.Add(new CommandBinding(this.NewToolBarCommand, this.ExecutedNewToolBarCommand));
      // Delete is the only command with a CanExecute handler. OnIsEnabledDelete keeps it disabled
      // for the first toolbar and when nothing is selected.
      this.CommandBindings.Add(new CommandBinding(this.DeleteToolBarCommand, this.ExecutedDeleteToolBarCommand, this.OnIsEnabledDelete));
      this.CommandBindings.Add(new CommandBinding(this.ReadDefaultToolBarCommand, this.ExecutedReadDefaultToolBarCommand));
      
      this.InitializeComponent();

      //ドラッグ初期化設定
      this.ctlTab.Loaded += CustomMenu_Loaded;

      //ツールバー初期化
      this.ctlToolBarList.KeyDown += this.ctlToolBarList_KeyDown;
      // The first toolbar is selected at start, so Delete starts disabled.
      this.ctlToolBarList.SelectedIndex = 0;

      //各設定保存
      var ribbonConf = Data.Serialize.Config.AbstractConfig.RibbonMenu.DeepClone() as Data.Serialize.Config.RibbonMenuConfig;
      // The snapshots are deep clones taken while the dialog opens. OnClosed restores them when
      // okFlag is still false.
      var toolbarConf = Data.Serialize.Config.AbstractConfig.ToolBarMenu.DeepClone() as Data.Serialize.Config.ToolBarMenuConfig;

      this.saveRibbonMenu = ribbonConf.Commands;
      this.saveToolBarMenu = toolbarConf.Commands;
      // The cloned locations are copied into a new List, so later changes to the manager's live
      // ToolBarState collection do not reach the snapshot.
      this.saveToolBarState = new List<ToolBarLocation>(
        (Data.Serialize.Config.AbstractConfig.ToolBarState.DeepClone()
          as Data.Serialize.Config.ToolBarStateConfig).Locations);
    }
    #endregion

    #region ***** 仮想メソッド *** protected ****************************************************
    /// <summary>
    /// OnContentRendered イベントの直後に発生します。
    /// </summary>
    /// <param name="e">イベント引数</param>
    protected override void OnContentRendered(EventArgs e) {
      // ダイアログの表示
      base.OnContentRendered(e);

      // This undoes the wait cursor set in the constructor.
      if(this.Owner != null)
        this.Owner.Cursor = Cursors.Arrow;

    }

    /// <summary>
    ///InitializedEvent を発生させます ( OnInitialized(EventArgs) のオーバーライド)。
    /// </summary>
    /// <param name="e">イベント引数</param>
    protected override void OnInitialized(EventArgs e) {
      // 初期化処理
      base.OnInitialized(e);
      // ショートカット初期化
      this.ctlShortcutPanel.Initialize(this.mainFrame);
      //ストローク初期化
      this.ctlStrokePanel.Initialize(this.mainFrame);
    }
    #endregion

    #region ***** 仮想イベントハンドラ *** public ******************************************
    /// <summary>
    ///OKボタン押下 (IDialogable の実装)
    /// </summary>
    /// <returns>常にfalse</returns>
    public override bool DoOk() {
      return false; // OKボタンで処理は行わず、closeの中で判定する
    }

    /// <summary>
    ///cancelボタン押下 (IDialogable の実装)
    /// </summary>
    /// <returns>常にtrue</returns>
    public override bool DoCancel() {
      // okFlag is not set here, so OnClosed restores the snapshots.
      this.Close();
      return true;
    }
    #endregion

    #region ***** コマンドハンドラ ***** private **********************************************************

    /// <summary>
    /// OKコマンドメソッド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedOKCommand(object sender, ExecutedRoutedEventArgs args) {
      // The live ribbon command tree is assigned to the config by reference, so the config now
      // holds exactly what the user edited.
      var ribbonConf = Data.Serialize.Config.AbstractConfig.RibbonMenu;
      // Each element of Ribbon.Items is cast to CommandMenuItemHeader by the foreach, so an
      // element of another type would throw InvalidCastException.
      var ribbonCommands = this.mainFrame.Ribbon.Commands;

      ribbonConf.Commands = ribbonCommands;

      //PopupMenuコマンド更新
      foreach(CommandMenuItemHeader headerCommand in mainFrame.Ribbon.Items)
        headerCommand.RebuilChildren();

      // okFlag must be set before Close, because OnClosed runs inside Close and reads it.
      this.okFlag = true;

      this.Close();
    }
    /// <summary>
    /// キャンセルコマンドメソッド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedCancelCommand(object sender, ExecutedRoutedEventArgs args) {
      // okFlag stays false, so OnClosed rolls the ribbon and toolbars back to the snapshots.
      this.Close();
    }

    /// <summary>
    /// Closeイベントハンドラー
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      base.OnClosed(e);

      // On OK, BeforeSerialize is called on the ribbon, toolbar-menu and toolbar-state configs,
      // and then the shortcut and stroke panels save their own settings.
      if(this.okFlag) {
        /*-------- ファイル出力--------*/
        AbstractConfig.RibbonMenu.BeforeSerialize();
        AbstractConfig.ToolBarMenu.BeforeSerialize();
        AbstractConfig.ToolBarState.BeforeSerialize();

        //ショートカットキーの保存
        this.ctlShortcutPanel.Save();
        //マウスジェスチャー設定の保存
        this.ctlStrokePanel.Save();
      }
      else
      {
        //キャンセルの場合は、元の状態に戻す
        this.mainFrame.Ribbon.Commands = this.saveRibbonMenu;

        // Cancel restores the ribbon from the snapshot and rebuilds the toolbars from the saved
        // items and locations. UpdateState then runs here and once more after the branch.
        this.mainFrame.Ribbon.UpdateState();
        //ツールバー再作成
        mainFrame.quadceptToolBarManager.ReloadToolBar(this.saveToolBarMenu.Items, this.saveToolBarState);
      }

      //再描画
      this.mainFrame.Ribbon.UpdateState();

      //ドラッグフラグを戻す
      DragDropManager.Instance.DragDropMode = false;
    }

    /// <summary>
    /// デフォルト初期化コマンドメソッド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedReadDefaultCommand(object sender, ExecutedRoutedEventArgs args) {
      // The caution message is formatted with the menu's name, and the reset goes ahead only when
      // the user answers OK.
      var caption = String_.F(
                      System.Renrano_.Message(LM.Message.Mes_ReadMenuDefault),
                      System.Renrano_.Message(LM.Menus.Menu_CustomizeMenu));
      if (Interface.RenranoModule.UIDialog.MessageDialog_Show(caption, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Caution, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
        return;
      var ribbonConf = Data.Serialize.Config.AbstractConfig.RibbonMenu;
      // The defaults are given to the ribbon first. The ribbon's value is then written back, so
      // the ribbon and the config share one command tree.
      var ribbonCommands = ribbonConf.GetDefaultCommands();
      this.mainFrame.Ribbon.Commands = ribbonCommands;
      ribbonConf.Commands = this.mainFrame.Ribbon.Commands;

      Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_SuccessSave), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);


      // okFlag is set to true, so closing keeps the defaults rather than the snapshot. OnClosed
      // also saves the shortcut and stroke panels as they stand.
      this.okFlag = true;

      this.Close();
    }

    /// <summary>
    /// ツールバー追加コマンド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedNewToolBarCommand(object sender, ExecutedRoutedEventArgs args) {
      // The result is null when the input dialog is cancelled or the text is empty, and then
      // nothing is added.
      var name = this.CreateCustomMenuAddToolBarDialog();
      if (name != null) {

        foreach(var item in this.mainFrame.quadceptToolBarManager.ToolBarState) {
          // Names are compared with string ==, which is ordinal and case-sensitive, so "Edit" and
          // "edit" count as different toolbars.
          if(item.Header == name) {
            MessageDialog.Show(String_.F(
              System.Renrano_.Message(LM.Message.Mes_AddError_Duplicate), name));
            return;
          }
        }

        this.mainFrame.quadceptToolBarManager.AddNewToolBar(name);
      }
    }

    /// <summary>
    /// ツールバー削除コマンド
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedDeleteToolBarCommand(object sender, ExecutedRoutedEventArgs args) {
      // With no selection, SelectedItem is null and the command does nothing.
      var item = (ToolBarLocation)this.ctlToolBarList.SelectedItem;
      if(item != null) {
        var caption = item.Header + ToolBarContext.SEPARATOR + LM.GetResource(LM.String.Str_Delete);
        if(Interface.RenranoModule.UIDialog.MessageDialog_Show(caption, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Caution, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
          return;

        // The new selection is worked out before the delete. If the last toolbar is selected, the
        // one before it is chosen; otherwise the same index now points to the next toolbar.
        // Example: with 4 toolbars, index 3 gives 2, and index 1 stays 1.
        int idx = (this.ctlToolBarList.SelectedIndex == this.ToolBarState.Count-1 ? this.ctlToolBarList.SelectedIndex - 1 : this.ctlToolBarList.SelectedIndex);
        this.mainFrame.quadceptToolBarManager.DeleteToolBar(item);
        this.ctlToolBarList.SelectedIndex = idx;
      }
    }
    
    /// <summary>デフォルト初期化コマンドメソッド</summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void ExecutedReadDefaultToolBarCommand(object sender, ExecutedRoutedEventArgs args) {
      var caption = String_.F(
                      System.Renrano_.Message(LM.Message.Mes_ReadMenuDefault),
                      System.Renrano_.Message(LM.Type.RibbonType_ToolBar));
      // Unlike the ribbon reset, this branch runs only on OK. It resets the toolbars through the
      // manager and then closes with okFlag set to true, so the snapshots are not restored.
      if (Interface.RenranoModule.UIDialog.MessageDialog_Show(caption, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Caution, MessageBoxButton.OKCancel) == MessageBoxResult.OK) {
        this.mainFrame.quadceptToolBarManager.DefaultToolBar();

        Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_SuccessSave), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);

        this.okFlag = true;

        this.Close();
      }
    }

    /// <summary>
    /// ドラッグ＆ドロップ設定
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CustomMenu_Loaded(object sender, RoutedEventArgs e) {
      // DragDropMode is turned off again at the end of OnClosed.
      DragDropManager.Instance.DragDropMode = true;
    }
    private void Menu_Loaded(object sender, RoutedEventArgs e) {
      // Each menu is registered with the drag-drop manager while it is loaded and unregistered in
      // Menu_Unloaded, so the two calls come in pairs.
      DragDropManager.Instance.Register(sender as Menu);
    }
    private void Menu_Unloaded(object sender, RoutedEventArgs e) {
      DragDropManager.Instance.UnRegister(sender as Menu);
    }
    private void IsVisibleChanged(object sender, RoutedEventArgs e) {
      // The sender is passed on unchanged, so the toolbar manager decides which toolbar's
      // visibility has changed.
      this.mainFrame.quadceptToolBarManager.SetVisibleToolBar(sender);
    }

    /// <summary>
    /// ツールバー追加ダイアログ呼出し
    /// </summary>
    /// <returns></returns>
    private string CreateCustomMenuAddToolBarDialog() {
      string _ret = null;
      var dialog = new CustomMenuAddToolBar();
      // A null ShowDialog result counts as not accepted.
      if(dialog.ShowDialog() ?? false) {
        _ret = dialog.InputText;
        // Empty input becomes null, so the caller treats it like a cancel. Text made only of
        // spaces is still passed through.
        if(_ret == "")
          _ret = null;
      }

      return _ret;
    }

    /// <summary>
    /// ツールバー削除ボタン有効/無効
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void OnIsEnabledDelete(object sender, CanExecuteRoutedEventArgs args) {
      // CanExecute starts as false, so SelectedIndex -1 (no selection) and 0 both leave Delete
      // disabled.
      args.CanExecute = false;
      //アプリとして必須の先頭のツールバーは削除できないように制限する
      if(this.ctlToolBarList.SelectedIndex > 0)
        args.CanExecute = true;
    }
    #endregion ***** コマンドハンドラ *****

    /// <summary>
    /// ToolBarList キー押下処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ctlToolBarList_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
      // F2 starts renaming the selected toolbar.
      if (e.Key == Key.F2)
        this.DoRenameSetting();
    }

    /// <summary>
    /// ToolBarList 名称変更
    /// </summary>
    private void DoRenameSetting() {
      var item = this.ctlToolBarList.SelectedItem;
      if (item == null) return;

      // The row's container is looked up and searched for an EditableTextBlock. Edit mode is
      // switched on only if one is found and it reports IsEditable.
      var listViewItem = this.ctlToolBarList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItemEx;
      var etb = Utility.Wpf.WpfUtility.GetDescendantByType<EditableTextBlock>(listViewItem as Visual);

      if (etb != null && etb.IsEditable) {
        etb.IsInEditMode = true;
      }
    }

    /// <summary>
    /// プロパティ変更通知イベント
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
   }


  #region ***** DependencyObject拡張メソッド *********************************************

  /// <summary>
  /// DependencyObject拡張メソッド
  /// </summary>
  public static class _DependencyObject {

    /// <summary>
    /// 子供を探す
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="element"></param>
    /// <returns></returns>
    public static T FindChildAll<T>(this DependencyObject element) where T : DependencyObject {
      // The search is depth-first and pre-order, and it returns the first match. The element
      // itself is not tested. Example: for a Grid holding a Border that wraps TextBlock A,
      // followed by TextBlock B, FindChildAll<TextBlock> returns A.
      var item = (DependencyObject)null;
      var childrenCount = VisualTreeHelper.GetChildrenCount(element);
      // A leaf element gives null at once.
      if(childrenCount == 0)
        return null;

      for(var i = 0; i < childrenCount; i++) {
        item = VisualTreeHelper.GetChild(element, i) as DependencyObject;
        if(item is T)
          return item as T;

        // The whole subtree of one child is searched before the next sibling is looked at.
        var check = item.FindChildAll<T>();
        if(check != null)
          return check;
      }

      return null;
    }

    /// <summary>
    /// 探す
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static T FindChild<T>(this DependencyObject obj)where T:class {
      // This uses the same depth-first search as FindChildAll, but with only a class constraint,
      // and each child is tested with an as-cast. So T can be an interface that a visual
      // implements.
      int childrenCount = VisualTreeHelper.GetChildrenCount(obj);
      for (int i = 0; i < childrenCount; i++) {
        DependencyObject gChild = VisualTreeHelper.GetChild(obj, i);
        var castChild = gChild as T;
        if (castChild != null) {
          return castChild;
        } else {
          // The recursion goes down through every child that does not match and stops at the first
          // match it finds.
          var foundChild = FindChild<T>(gChild);
          if (foundChild != null) {
            return foundChild;
          }
        }
      }

      return null;
    }

  }
  #endregion

}
