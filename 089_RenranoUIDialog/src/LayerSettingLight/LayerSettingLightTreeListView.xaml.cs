/*
 * Code-behind for the simple layer setting tree: Initialize builds the view model from the
 * creation argument, binds it to ctlTreeView and wires view-model notifications back to the
 * control. Selection flows both ways: tree selection changes reach the view model through
 * SetSelectedItem, and the view model's SelectedItem is mirrored by finding the matching
 * TreeViewItem, then selecting, scrolling to and focusing it. Key presses are forwarded to
 * view-model operations, most of them skipped while a name is being edited. Initialize must run
 * before Dispose, AddPhysical or any handler, since they all use _ViewModel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog.LayerSettingLight {
  using QFileCreator;
  using System.Reactive.Linq;
  using System.Windows.Controls.Primitives;

  public partial class LayerSettingLightTreeListView : IDisposable {
    // ビューモデルのインスタンス
    private LayerSettingLightTreeListViewModel _ViewModel;
    internal LayerSettingLightTreeListViewModel ViewModel => _ViewModel;

    // 初期化
    public LayerSettingLightTreeListView() {
      InitializeComponent();
    }

    /// <summary>
    /// 解放 
    /// </summary>
    public void Dispose() {
      _ViewModel.SafeDispose(false);
    }

    // 初期化
    public void Initialize(Data.Interface.ICreateLayerStackArg arg) {
      // モデルを作成
      _ViewModel = new LayerSettingLightTreeListViewModel(arg);

      // ツリー構造に渡す
      ctlTreeView.DataContext = _ViewModel;

      // 選択したアイテムの変更通知
      _ViewModel.SelectedItem.Subscribe(
        tree_item => {
          // The search only reaches containers that have been generated, so an item in a collapsed
          // or not yet generated branch is not found and the tree selection stays as it is.
          var select_item = _find_tree_view_item(ctlTreeView, tree_item);

          if (select_item != null) {
            select_item.IsSelected = true;
            select_item.BringIntoView();
            select_item.Focus();
          }
        });

      // 名前変更の完了通知
      _ViewModel.EditDirectoryNameFinishCommand.Subscribe(() => {
        // Focus returns to the tree so that key input reaches the items again once renaming ends.
        ctlTreeView.Focus();
      });
    }

    public void AddPhysical() {
      _ViewModel.AddSystemLv1Item();
    }

    // ツリーからアイテムを再帰的に検索
    private static TreeViewItem _find_tree_view_item(ItemsControl parent, object item) {
      // Depth-first: each child's own subtree is searched before its next sibling.
      foreach (var child in parent.Items) {
        var container = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;

        if (container != null) {
          // Both sides are typed object, so this is a reference comparison.
          if (child == item)
            return container;

          var find = _find_tree_view_item(container, item);
          if (find != null)
            return find;
        }
      }

      return null;
    }

    // キーボード入力
    // InputBindingを書くのが正統なやり方だけど、いくつかはこのコードビハインドでの書き方となっている
    // このように書くのは間違ってるわけではないし、通知とかを抑止するという理由で書かざるならない時もあるので、使い分けする。
    // InputBinding…… メニューバーとか
    // コードビハインド…… それ以外
    private void _treeitem_key_down(object sender, KeyEventArgs e) {
      // With nothing selected, every key is ignored here.
      if (_ViewModel.SelectedItem.Value == null)
        return;

      switch (e.Key) {
      case Key.N:
      case Key.Insert: {
          // NはCtrlを押している時のみ
          if (((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control) && e.Key == Key.N)
            break;

          if (_ViewModel.IsEditNameMode())
            break;

          if (_ViewModel.SelectedItem.Value == null)
            break;

          _ViewModel.AddNode();
          e.Handled = true;
        }
        break;
      case Key.F2: {
          // F2 is neither blocked during editing nor marked handled, so the key keeps routing
          // after the switch.
          _ViewModel.ShiftEditMode();
        }
        break;
      case Key.Down: {
          if (_ViewModel.IsEditNameMode())
            break;

          _ViewModel.DownNode();
          // Marking the key handled keeps the TreeView's own arrow navigation from moving the
          // selection a second time.
          e.Handled = true;
        }
        break;
      case Key.Up: {
          if (_ViewModel.IsEditNameMode())
            break;

          _ViewModel.UpNode();
          e.Handled = true;
        }
        break;
      case Key.Right: {
          if (_ViewModel.IsEditNameMode())
            break;

          // Right expands and Left collapses the selected node through the same view-model call.
          _ViewModel.ExpandedNode(true);

          e.Handled = true;
        }
        break;
      case Key.Left: {
          if (_ViewModel.IsEditNameMode())
            break;

          _ViewModel.ExpandedNode(false);

          e.Handled = true;
        }
        break;
      case Key.Delete: {
          if (_ViewModel.IsEditNameMode())
            break;

          // The view model decides what the selected node allows; this handler only forwards the
          // key.
          _ViewModel.DeleteNode();

          e.Handled = true;
        }
        break;
      }
    }

    // 名前変更前の事前チェック
    private bool _renametext_beforerenameevent(object sender, string name) {
      return _ViewModel.IsValidateName(name, false);
    }

    // ツリーの選択アイテムが変更
    private void _tree_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
      // A cleared selection or one that is not an ExplorerNode leaves the view model untouched.
      var item = this.ctlTreeView.SelectedItem as ExplorerNode;
      if (item == null)
        return;

      // 選択アイテムを更新する
      _ViewModel.SetSelectedItem(item);
    }
  }
}
