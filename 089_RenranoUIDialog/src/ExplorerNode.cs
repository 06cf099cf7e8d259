/*
 * Holds one node of a tree view model: a name, an edit-mode flag, an expanded flag, a reactive
 * collection of child nodes and a link to the parent node. The reactive properties are built in
 * _create_property and registered with _cd. The constructor then records the parent, wraps the
 * node in an ExplorerNodeDecorator and sets the name. The IBreadCrumbExplorerNode members are
 * implemented explicitly: expansion, parent, child access and index lookup map onto these
 * properties, and up/down navigation is handed to the decorator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;

/// <summary>
/// ツリー構造の項目の単位
/// </summary>
internal abstract class ExplorerNode : AbstractReactivePropertyViewModel, IBreadCrumbExplorerNode {
  // 項目の種類
  public enum NodeKind {
    Root = 0,
    Group = 1,
    Layer = 2,
    LayerItem = 3,
    // The system rows of the simple layer setting tree (LayerSettingLight), named there.
    SystemLv1,
    SystemLv2
  }

  // 自分のクラスタイプを保持
  private readonly NodeKind _Kind;
  /// <summary>
  /// No constructor here assigns _Kind, so the base getter reads as Root (0); the layer setting
  /// items override Kind with fixed values.
  /// </summary>
  public virtual NodeKind Kind => _Kind;

  // 名前
  public ReactiveProperty<string> Name { get; private set; }

  // 編集状態かどうか
  public ReactiveProperty<bool> IsInEditMode { get; private set; }

  // 子供の項目
  public ReactiveCollection<ExplorerNode> Items { get; private set; }

  // トグルボタンが押されたかどうかを示す値
  public ReactiveProperty<bool> IsExpanded { get; private set; }

  // 親のアイテム
  private ExplorerNode _ParentNode;

  // アイテム操作用のデータ
  private ExplorerNodeDecorator _NodeDecorator;

  // アイテムを編集することができるかどうか
  internal        virtual bool          IsEditable => false;

  // コンストラクタ
  internal ExplorerNode(string name, ExplorerNode parent_node) {
    _ParentNode = parent_node;
    _NodeDecorator = new ExplorerNodeDecorator(this);
    // Name is created in _create_property, so that must have run before this assignment or it
    // throws NullReferenceException.
    this.Name.Value = name;
  }

  // 子供のアイテムを返す
  internal IEnumerable<ExplorerNode> GetAllChildItems() =>
                                      this.Items.Select(item => item);

  // 同じ階層のアイテムを返す
  internal IEnumerable<ExplorerNode> GetAllSameLevelItems() =>  _ParentNode?.Items.
                         Where(item => item != this).Select(item => item) ?? new ExplorerNode[0];

  // 各プロパティを作る
  protected override void _create_property() {
    // Each property is added to _cd, so disposing that container releases it together with the
    // node.
    Name = new ReactiveProperty<string>().AddTo(_cd);
    Items = new ReactiveCollection<ExplorerNode>().AddTo(_cd);

    IsExpanded = new ReactiveProperty<bool>().AddTo(this._cd);

    IsInEditMode = new ReactiveProperty<bool>().AddTo(_cd);

  }

  // コマンドを作る
  protected override void _create_command() {
  }

  #region IBreadCrumbExplorerNodeの実装
  bool IBreadCrumbExplorerNode.IsExpanded {
    get { return this.IsExpanded.Value; }
    set { this.IsExpanded.Value = value; }
  }

  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.ParentNode => _ParentNode;

  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.Get(int index) => this.Items[index];

  int IBreadCrumbExplorerNode.ItemsCount => this.Items.Count;

  /// <summary>
  /// A node of another type becomes null through the as cast and is looked up as null.
  /// </summary>
  int IBreadCrumbExplorerNode.IndexOf(IBreadCrumbExplorerNode node) => this.Items.IndexOf(node as ExplorerNode);

  /// <summary>
  /// Navigation relies on the decorator built in the constructor around this node.
  /// </summary>
  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetDownNode() => _NodeDecorator.GetDownNode();

  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetDownNodeSameLevel() => _NodeDecorator.GetDownNodeSameLevel();

  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetUpNode() => _NodeDecorator.GetUpNode();

  IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetUpNodeSameLevel() => _NodeDecorator.GetUpNodeSameLevel();
  #endregion
}
