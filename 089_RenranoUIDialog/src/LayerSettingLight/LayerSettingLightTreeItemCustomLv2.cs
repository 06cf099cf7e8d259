/*
 * Custom second-level item of the simple layer setting tree, reported as NodeKind.LayerItem and
 * editable, with rename, delete, move-up and move-down commands. Whether it can move is recomputed
 * from the parent's item list, once at construction and then on every collection change. The
 * position checks treat the Lv2 custom items as one block at the end of the parent's list.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.LayerSettingLight {
  // カスタム
  internal sealed class LayerSettingLightTreeItemCustomLv2 : ExplorerNode {
    public ReactiveCommand RenameCommand { get; private set; }
    public ReactiveCommand DeleteCommand { get; private set; }
    public ReactiveCommand MoveUpCommand { get; private set; }
    public ReactiveCommand MoveDownCommand { get; private set; }
    public override NodeKind Kind => NodeKind.LayerItem;
    internal override bool IsEditable => true;

    // コンストラクタ
    internal LayerSettingLightTreeItemCustomLv2(string name,
                                ExplorerNode parent_node):base(name, parent_node) {
      // The one-element array from StartWith makes both move commands evaluate once right away,
      // before any collection change arrives.
      MoveUpCommand = (from _ in parent_node.Items.CollectionChangedAsObservable().StartWith(new System.Collections.Specialized.NotifyCollectionChangedEventArgs[1])
        select _can_move_up(parent_node.Items)).ToReactiveCommand(true).AddTo(_cd);

      MoveDownCommand = (from _ in parent_node.Items.CollectionChangedAsObservable().StartWith(new System.Collections.Specialized.NotifyCollectionChangedEventArgs[1])
        select _can_move_down(parent_node.Items)).ToReactiveCommand(true).AddTo(_cd);
    }

    protected override void _create_command() {
      base._create_command();

      // Rename and delete have no condition, so their enablement does not follow the list.
      RenameCommand = new ReactiveCommand()
                      .AddTo(_cd);

      DeleteCommand = new ReactiveCommand()
                      .AddTo(_cd);
    }

    // 上に移動できるかどうか
    private bool   _can_move_up(ReactiveCollection<ExplorerNode> parent_items) {
      var index = parent_items.IndexOf(this);

      var custom_items = parent_items.OfType<LayerSettingLightTreeItemCustomLv2>().ToArray();

       // 先頭の位置を求める
      var min = parent_items.Count - custom_items.Length;

      // Example: the parent holds 6 items, 2 of them Lv2 custom items, so min is 4; index 4 cannot
      // move up but index 5 can. Lv2 items elsewhere in the list are still counted as if they
      // trailed it.
      return index > min;
    }

    // 下に移動できるかどうか
    private bool _can_move_down(ReactiveCollection<ExplorerNode> parent_items) {
      // The last item, at index Count - 1, cannot move down; an item missing from the list gets -1
      // and so reports true.
      return parent_items.IndexOf(this) < parent_items.Count - 1;
    }
  }
}
