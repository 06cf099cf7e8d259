/*
 * Custom first-level item of the simple layer setting tree, reported as NodeKind.Layer and
 * editable, with add, rename and delete commands. Delete is enabled only while this item sits
 * third from the end of its parent's items. StartWith with a one-element array emits once at
 * construction, so that check runs immediately and again on every change to the parent's
 * collection.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.LayerSettingLight {
  // カスタム
  internal sealed class LayerSettingLightTreeItemCustomLv1 : ExplorerNode {
    public ReactiveCommand AddCommand { get; private set; }
    public ReactiveCommand RenameCommand { get; private set; }
    public ReactiveCommand DeleteCommand { get; private set; }

    public override NodeKind Kind => NodeKind.Layer;
    internal override bool IsEditable => true;

    // コンストラクタ
    internal  LayerSettingLightTreeItemCustomLv1(string name,
                                ExplorerNode parent_node): base(name, parent_node) {
      // 自分自身の削除は、親のアイテム数変更とともにコマンド通知変更
      DeleteCommand = (from _ in parent_node.Items.CollectionChangedAsObservable().StartWith(new System.Collections.Specialized.NotifyCollectionChangedEventArgs[1]) 
        select _can_delete(parent_node.Items)).ToReactiveCommand(true).AddTo(_cd);
    }

    protected override void _create_command() {
      base._create_command();

      // Add and rename carry no condition, unlike DeleteCommand, which is built in the constructor
      // because it needs the parent node.
      AddCommand = new ReactiveCommand()
        .AddTo(_cd);

      RenameCommand = new ReactiveCommand()
                      .AddTo(_cd);
    }

    // 削除できるかどうか
    private bool _can_delete(ReactiveCollection<ExplorerNode> parent_items) {
      // Example: with five siblings Count - 3 is 2, so only the item at index 2 can be deleted; an
      // absent item gives -1, which matches only when the parent holds two items.
      return parent_items.IndexOf(this) == parent_items.Count - 3;
    }
  }
}
