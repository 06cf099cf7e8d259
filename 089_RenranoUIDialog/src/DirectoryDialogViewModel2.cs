/*
 * A view model for a folder-picking dialog that builds a tree of DirectoryItemViewModel items from
 * IBreadCrumbNode input and lets the user move through it, expand or collapse folders, and add,
 * rename or delete them. LoadDirectoryStructure empties Directories, places the root item at the
 * top level, and merges each input node beneath it by name. As each item is created, it also
 * remembers the item whose original ViewName matches the requested start node. Every item gets its
 * Add, Rename and Delete commands wired to the private handlers, which show dialogs, validate
 * names and change the tree. SelectedDirectory is the state these members share. Directories,
 * SelectedDirectory and the commands exist only after the _create_property and _create_command
 * overrides have run.
 */
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Resources;
using System;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System.Windows;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using InputDialog = Renrano.Utility.Dialog.InputDialog;

/// <summary>
/// 保存先フォルダを選択するための標準ダイアログViewModel
/// </summary>
internal sealed class DirectoryDialogViewModel2 : AbstractReactivePropertyViewModel
{
    #region パブリックプロパティ

    /// <summary>OKコマンド</summary>
    public ReactiveCommand OKCommand { get; private set; }
    /// <summary>キャンセルコマンド</summary>
    public ReactiveCommand CancelCommand { get; private set; }
    /// <summary>エクスポートコマンド</summary>
    public ReactiveCommand<BreadCrumbTreeDialog> ExportCommand { get; set; }
    /// <summary>インポートコマンド</summary>
    public ReactiveCommand<BreadCrumbTreeDialog> ImportCommand { get; set; }
    /// <summary>ディレクトリの編集を完了する</summary>
    public ReactiveCommand EditDirectoryNameFinishCommand { get; private set; }
    /// <summary>フォルダ一覧</summary>
    public ReactiveCollection<DirectoryItemViewModel> Directories { get; private set; }
    /// <summary>選択中のフォルダ</summary>
    public ReactiveProperty<DirectoryItemViewModel> SelectedDirectory { get; private set; }
    /// <summary>選択中フォルダのパス</summary>
    public ReactiveProperty<string> SelectedDirectoryPath { get; private set; }
    #endregion

    #region プライベート変数
    /// <summary>
    /// ルートノード
    /// </summary>
    private IBreadCrumbNode _root_node;
    /// <summary>
    /// 最初に選択するノード
    /// </summary>
    private IBreadCrumbNode _first_select;
    /// <summary>
    /// 最初に選択したノード
    /// </summary>
    private DirectoryItemViewModel _first_selected_node;
    #endregion

    #region コンストラクタ
    /// <summary>コンストラクタ</summary>
    internal DirectoryDialogViewModel2(IBreadCrumbNode root_node)
    {
        // Only the root is stored here, and no items are built yet, so the tree stays empty until
        // LoadDirectoryStructure is called.
        _root_node = root_node;
    }
    #endregion

    #region パブリックメソッド
    /// <summary>
    /// Returns the item that matched first_selected_node, or the root item when no item matched or
    /// first_selected_node is null.
    /// </summary>
    internal DirectoryItemViewModel LoadDirectoryStructure(IEnumerable<IBreadCrumbNode> nodes,
        IBreadCrumbNode first_selected_node)
    {
        Directories.Clear();

        _first_select = first_selected_node;
        // With no parent, the root item goes straight into Directories, and because the collection
        // was just cleared it is always newly created and checked against the start node too.
        DirectoryItemViewModel root_node = _find_or_create_node(_root_node);

        foreach (var node in nodes)
        {
            _directory_structuer(node, root_node);
        }
        return _first_selected_node ?? root_node;
    }

    /// <summary>
    /// 編集モードに切り替える
    /// </summary>
    internal void ShiftEditMode()
    {
        if (SelectedDirectory.Value == null)
            return;

        SelectedDirectory.Value.IsInEditMode.Value = true;
        // ReactiveProperty replays its current value, here true, when subscribed, so only a later
        // change back to false runs EditDirectoryNameFinishCommand to signal that renaming ended.
        SelectedDirectory.Value.IsInEditMode.Subscribe(b =>
        {
            if (b == false)
            {
                EditDirectoryNameFinishCommand.Execute();
            }
        });
    }

    /// <summary>
    /// 上のノードに移動する
    /// </summary>
    internal void UpNode()
    {
        if (SelectedDirectory.Value == null)
            return;

        // If the neighbour is null or not a DirectoryItemViewModel, the selection stays where it
        // is.
        if (!(((IBreadCrumbExplorerNode)SelectedDirectory.Value).GetUpNode() is DirectoryItemViewModel up_node))
            return;

        SelectedDirectory.Value = up_node;
    }

    /// <summary>
    /// 下のノードに移動する
    /// </summary>
    internal void DownNode()
    {
        if (SelectedDirectory.Value == null)
            return;

        if (!(((IBreadCrumbExplorerNode)SelectedDirectory.Value).GetDownNode() is DirectoryItemViewModel dw_node))
            return;

        SelectedDirectory.Value = dw_node;
    }

    /// <summary>
    /// ディレクトリノードをExpandする
    /// </summary>
    internal void ExpandedNode(bool expand)
    {
        if (SelectedDirectory.Value == null)
            return;

        // Both branches ignore folders with no child items, so a leaf folder is never marked
        // expanded or collapsed.
        if (expand)
        {
            if (SelectedDirectory.Value.Items.Value.Count == 0)
                return;

            SelectedDirectory.Value.IsExpanded.Value = true;
        }
        else
        {
            if (SelectedDirectory.Value.Items.Value.Count == 0)
                return;

            SelectedDirectory.Value.IsExpanded.Value = false;
        }
    }

    /// <summary>
    /// 選択したノードを削除する
    /// </summary>
    internal void DeleteNode()
    {
        _delete_directory(SelectedDirectory.Value);
    }

    /// <summary>
    /// ノードを追加する
    /// </summary>
    internal void AddNode()
    {
        _add_directory(SelectedDirectory.Value);
    }

    /// <summary>
    /// 編集モードになっているかを取得する
    /// </summary>
    /// <returns>編集モード:<c>true</c>、<c>false</c>:上記以外</returns>
    internal bool IsEditNameMode()
    {
        if (SelectedDirectory.Value == null)
            return false;

        if (SelectedDirectory.Value.IsInEditMode.Value == true)
            return true;

        return false;
    }
    /// <summary>
    /// すべてのノードを取得する
    /// </summary>
    internal IEnumerable<IBreadCrumbNode> GetAllNodes()
    {
        // Takes the single top-level item, the root, and converts only its direct children, so the
        // root itself is not returned. First throws InvalidOperationException if Directories is
        // empty, and because Select is deferred, the nodes reflect the tree when enumerated, not
        // when this runs.
        IEnumerable<IBreadCrumbNode> nodes =
            Directories.First().Items.Value.Select(dir => dir.ToNode());
        return nodes;
    }

    /// <summary>
    /// 現在選択フォルダをセットする
    /// </summary>
    internal void SetSelectedDirectory(DirectoryItemViewModel directory)
    {
        SelectedDirectory.Value = directory;
        // _get_full_path returns just the folder's own name, so the "path" holds no parent names.
        SelectedDirectoryPath.Value = _get_full_path(directory);
    }

    /// <summary>
    /// ディレクトリ名の妥当性をチェックする
    /// </summary>
    internal bool IsValidateName(string new_dir_name, bool case_add = false)
    {
        // Blank and invalid-character names both show the COMMON_407 message and are rejected
        // before any duplicate check.
        if (new_dir_name.IsEmpty())
        {
            //空のディレクトリ名は作成できません。
            MessageDialog.Show(Renrano_.Message(LM.Message.COMMON_407));
            return false;
        }

        if (Path.IsEnableFileName(new_dir_name) == false)
        {
            //ファイル名に使用できない文字種が含まれています。
            MessageDialog.Show(Renrano_.Message(LM.Message.COMMON_407));
            return false;
        }

        // For a rename, the new name is compared with the selected folder's siblings; for an add,
        // with its children. The comparison is an exact, case-sensitive string match, so "Docs"
        // and "docs" can both exist.
        var directories = SelectedDirectory.Value.GetAllSameLevelDirectries();
        if (case_add)
            directories = SelectedDirectory.Value.GetAllChildDirectries();

        foreach (DirectoryItemViewModel directory in directories)
        {
            if (directory.Name.Value == new_dir_name)
            {
                MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.COMMON_440),
                                                        new_dir_name));
                return false;
            }
        }
        return true;
    }
    #endregion

    #region プライベートメソッド

    /// <summary>
    /// ディレクトリ作成
    /// </summary>
    private DirectoryItemViewModel _find_or_create_node(IBreadCrumbNode crumb_node, DirectoryItemViewModel parent = null)
    {
        // Items are matched by name within one parent, so two input nodes called "A" under the
        // root become one item "A" whose children are combined, e.g. A/B and A/C give A with B and
        // C.
        ReactiveCollection<DirectoryItemViewModel> items = parent == null ? Directories : parent.Items.Value;
        var child_directory = items.FirstOrDefault(n => n.Name.Value == crumb_node.Name);
        if (child_directory == null)
        {
            child_directory = new DirectoryItemViewModel(crumb_node, parent);

            items.Add(child_directory);
            // Commands are subscribed only for newly created items, so a merged name does not get
            // its handlers attached twice.
            _subscribe_to_commands(child_directory);
            if (_first_select != null)
            {
                // When several created items share the requested ViewName, the last one created
                // becomes the start selection.
                if (child_directory.GetOrgNode().ViewName == _first_select.ViewName)
                {
                    _first_selected_node = child_directory;
                }
            }
        }
        return child_directory;
    }

    /// <summary>
    /// コマンド登録
    /// </summary>
    private void _subscribe_to_commands(DirectoryItemViewModel item)
    {
        // Subscriptions are added to _cd, so they are disposed along with the view model.
        item.AddCommand.Subscribe(a => _add_directory(item)).AddTo(_cd);
        item.RenameCommand.Subscribe(a => _rename_directory(item)).AddTo(_cd);
        item.DeleteCommand.Subscribe(a => _delete_directory(item)).AddTo(_cd);
    }

    /// <summary>
    /// ディレクトリ追加
    /// </summary>
    private void _add_directory(DirectoryItemViewModel parent)
    {
        // Nothing happens without a selection, even when a parent is passed in.
        if (SelectedDirectory.Value == null)
            return;

        string message = "folder";
        using (var dialog = new InputDialog(Renrano_.Message(LM.Message.COMMON_370),
                                        Renrano_.Message(LM.String.グループ名)))
        {
            dialog.Text = message;
            bool? ok = dialog.ShowDialog();
            // ShowDialog returns a nullable bool, and both false and null count as cancel.
            if (ok != true)
                return;

            message = dialog.Text.ToStringOrEmpty().Trim();
            // With case_add set, the name is checked against the children of the selected folder.
            if (!IsValidateName(message, true))
                return;

            var item = new DirectoryItemViewModel(message, parent);
            _subscribe_to_commands(item);
            parent.Items.Value.Add(item);
            // The parent is expanded so that the new child is visible at once.
            parent.IsExpanded.Value = true;
        }

        // Setting null and then the same item again forces a change notification, because setting
        // an equal value alone would raise none, so bindings that depend on the selection refresh
        // after the tree changed.
        DirectoryItemViewModel org_selected = SelectedDirectory.Value;
        SelectedDirectory.Value = null;
        SelectedDirectory.Value = org_selected;
    }

    /// <summary>
    /// ディレクトリの名称を変更
    /// </summary>
    private void _rename_directory(DirectoryItemViewModel directory)
    {
        // The root can be neither renamed nor deleted.
        if (directory.IsRoot())
            return;

        directory.IsInEditMode.Value = true;
    }

    /// <summary>
    /// ディレクトリを削除
    /// </summary>
    private void _delete_directory(DirectoryItemViewModel directory)
    {
        if (directory.IsRoot())
            return;

        // The confirmation text names the selected folder, not the directory argument, and any
        // answer other than Yes cancels.
        if (MessageDialog.Show(Renrano_.Message(LM.Message.COMMON_045, SelectedDirectory.Value.Name.Value),
                                    captionType: MessageDialog.CaptionType.Question,
                                    button: MessageBoxButton.YesNo) != MessageBoxResult.Yes)
        {
            return;
        }
        // The parent is found by searching the tree. If none is found, nothing is removed, but the
        // selection is still re-notified below.
        DirectoryItemViewModel parent = _find_parent(directory);
        bool removed = parent?.Items.Value.Remove(directory) ?? false;

        DirectoryItemViewModel org_selected = SelectedDirectory.Value;
        SelectedDirectory.Value = null;
        SelectedDirectory.Value = org_selected;
    }

    /// <summary>
    /// 親ディレクトリを取得
    /// </summary>
    private DirectoryItemViewModel _find_parent(DirectoryItemViewModel child)
    {
        // A top-level item has no parent inside the tree, so searching for one yields null.
        foreach (DirectoryItemViewModel root in Directories)
        {
            DirectoryItemViewModel parent = _find_parent_recursive(root, child);
            if (parent != null)
                return parent;
        }
        return null;
    }

    /// <summary>
    /// 親ディレクトリを再起的に取得する
    /// </summary>
    private DirectoryItemViewModel _find_parent_recursive(DirectoryItemViewModel parent, DirectoryItemViewModel child)
    {
        // Depth-first search: each level's direct children are checked before descending into
        // them, and the first match found is returned.
        if (parent.Items.Value.Contains(child))
            return parent;
        foreach (DirectoryItemViewModel folder in parent.Items.Value)
        {
            DirectoryItemViewModel ret = _find_parent_recursive(folder, child);
            if (ret != null)
                return ret;
        }
        return null;
    }

    private string _get_full_path(DirectoryItemViewModel directory)
    {
        return directory.Name.Value;
    }

    /// <summary>
    /// ディレクトリ構成を作成する
    /// </summary>
    /// <param name="node">ディレクトリのノード</param>
    /// <param name="parent_node">親ノードの名前を設定</param>
    private void _directory_structuer(IBreadCrumbNode node, DirectoryItemViewModel parent_node)
    {
        // The matched or new item becomes the parent for this node's children, so the tree mirrors
        // the nesting of the input nodes. A null Nodes list marks a leaf.
        DirectoryItemViewModel child = _find_or_create_node(node, parent_node);

        parent_node = child;
        if (node.Nodes == null)
            return;

        foreach (IBreadCrumbNode doc_node in node.Nodes)
        {
            _directory_structuer(doc_node, parent_node);
        }
    }
    #endregion

    #region オーバーライド
    /// <summary>
    /// 独自にPropertyを定義したい場合はOverrideしてくだされ
    /// </summary>
    protected override void _create_property()
    {
        // All three are added to _cd, so they are disposed along with the view model.
        Directories = new ReactiveCollection<DirectoryItemViewModel>().AddTo(_cd);
        SelectedDirectory = new ReactiveProperty<DirectoryItemViewModel>().AddTo(_cd);
        SelectedDirectoryPath = new ReactiveProperty<string>().AddTo(_cd);
    }
    /// <summary>
    /// 独自にCommandを定義したい場合はOverrideしてくだされ
    /// </summary>
    protected override void _create_command()
    {
        // None of these commands has a handler in this class, and EditDirectoryNameFinishCommand
        // is only executed from ShiftEditMode.
        OKCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
        ExportCommand = new ReactiveCommand<BreadCrumbTreeDialog>();
        ImportCommand = new ReactiveCommand<BreadCrumbTreeDialog>();
        EditDirectoryNameFinishCommand = new ReactiveCommand().AddTo(_cd);
    }
    #endregion
}
