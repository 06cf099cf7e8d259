/*
 * Edits the draw-priority groups held in the config's DrawPriority for a list view, where list
 * order is the priority order. Initialize fills Items with deep clones of the stored groups, so
 * edits stay local until SaveDefault clears the stored Commands and refills them from Items.
 * Routed commands and F2 drive one-place moves, grouping, ungrouping and inline renaming, and each
 * has a can-execute check that reads the list's current selection. Drag and drop and each edit
 * raise a property-change notification whose name comes from the string table. ReadDefault does
 * not reload Items.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Utilities;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PriorityGroup = Renrano.Data.PriorityGroup;
using PriorityItem = Renrano.Data.PriorityItem;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// DrawPrioritySetting.xaml
    /// </summary>
    public abstract partial class AbstractDrawPrioritySettingPanel : AbstractSettingPanel
    {
        #region プロパティ

        /// <summary>
        /// 描画の優先度設定クラス
        /// </summary>
        public SchematicEnvironmentDrawPriority Setting
        {
            // Reads through to the config passed to the constructor, so this is null-safe only
            // after _Config has been assigned.
            get { return _Config.DrawPriority; }
        }

        /// <summary>
        /// Working copy of the groups; its order is exactly what SaveDefault writes back into
        /// Setting.Commands.
        /// </summary>
        private ObservableCollection<PriorityGroup> _items;

        /// <summary>
        /// 優先度のリスト
        /// </summary>
        public ObservableCollection<PriorityGroup> Items
        {
            get { return _items; }
            set { ; }
        }

        /// <summary>
        /// 最前面へ移動のコマンド
        /// </summary>
        public RoutedCommand MoveToTopCommand { get; set; }

        /// <summary>
        /// 最背面へ移動のコマンド
        /// </summary>
        public RoutedCommand MoveToBottomCommand { get; set; }

        /// <summary>
        /// グループ化のコマンド
        /// </summary>
        public RoutedCommand GroupingCommand { get; set; }

        /// <summary>
        /// グループ解除のコマンド
        /// </summary>
        public RoutedCommand ReleaseCommand { get; set; }


        /// <summary>
        /// 名称変更のコマンド
        /// </summary>
        public RoutedUICommand ContextRenameCommand { get; set; }

        public override string Name
        {
            get { return LM.GetResource(LM.String.G_String01086); }
        }

        #endregion

        string _name;
        IRenranoWindow _window;
		SchematicEnvironment _Config;
		ListViewDragDropManager<PriorityGroup> _dragMgr;

		#region コンストラクタ

		public AbstractDrawPrioritySettingPanel(IRenranoWindow window, SchematicEnvironment config, string name)
		{
			InitializeComponent();

			_window = window;
			_Config = config;
			_name = name;

			// Initialize reads Setting, which goes through _Config, so it must run after the
			// fields above are assigned.
			Initialize();

			this.MoveToTopCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu00314), StringTable.GetString(188684), typeof(AbstractDrawPrioritySettingPanel));
			this.MoveToBottomCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Menu00305), StringTable.GetString(188674), typeof(AbstractDrawPrioritySettingPanel));
			this.GroupingCommand = new RoutedUICommand(LM.GetResource(LM.String.G_String00472), StringTable.GetString(188697), typeof(AbstractDrawPrioritySettingPanel));
			this.ReleaseCommand = new RoutedUICommand(LM.GetResource(LM.String.G_String00942), StringTable.GetString(188718), typeof(AbstractDrawPrioritySettingPanel));
			this.ContextRenameCommand = new RoutedUICommand(LM.GetResource(LM.String.G_String00945), StringTable.GetString(188710), typeof(AbstractDrawPrioritySettingPanel));

			// Each binding pairs a command with its action and a can-execute check; WPF calls the
			// check to enable or disable whatever is bound to that command.
			this.CommandBindings.Add(new CommandBinding(this.MoveToTopCommand, (s2, e) => OnMoveToTop(), OnIsEnabledTop));
			this.CommandBindings.Add(new CommandBinding(this.MoveToBottomCommand, (s2, e) => OnMoveToDown(), OnIsEnabledDown));
			this.CommandBindings.Add(new CommandBinding(this.GroupingCommand, (s2, e) => OnGrouping(), OnIsEnabledGrouping));
			this.CommandBindings.Add(new CommandBinding(this.ReleaseCommand, (s2, e) => OnRelease(), OnIsEnabledRelease));

			// F2 reaches OnRename directly through ctlList_KeyDown without this check, so editing
			// then hinges only on the text block's IsEditable.
			this.CommandBindings.Add(new CommandBinding(this.ContextRenameCommand, (a, b) => OnRename(), OnIsEnabledRename));
			// Bindings resolve against the panel itself, so Items and the command properties are
			// available as binding paths.
			this.DataContext = this;
		}

		#endregion

		#region 初期化

		private void Initialize()
        {
            AddEventlisner();

            _items = new ObservableCollection<PriorityGroup>();
            foreach (PriorityGroup src in this.Setting.Commands)//プロパティから内容を取り込む
            {
                // Cloning keeps the stored groups untouched while the user edits; a clone that is
                // not a PriorityGroup is skipped.
                PriorityGroup dst = src.DeepClone_Extend() as PriorityGroup;
                if (dst != null)
                {
                    PriorityItem item = dst.Items.FirstOrDefault();
                    // A group holding exactly one item is labelled with its type's description
                    // when the dictionary knows the item name, and it stays non-renamable.
                    if (item != null && dst.Items.Count == 1)
                    {
                        ItemType target = Renrano.Type.ItemType.Dictionary.At(item.ItemName);
                        if (target != null)
                        {
                            dst.GroupName = target.ToDescription();
                        }
                    }
                    else
                    {
                        // Groups with zero or several items keep their stored name and may be
                        // renamed, the same flag OnGrouping sets on merged groups.
                        dst.CanRename = true;
                    }

                    _items.Add(dst);
                }
            }
        }

        private void AddEventlisner()
        {
            this.ctlList.KeyDown += ctlList_KeyDown;

            // The drag manager works on ctlList, and this panel only hooks the point after a drop.
            this._dragMgr = new ListViewDragDropManager<PriorityGroup>(this.ctlList);
            this._dragMgr.ProcessAfterDrop += _dragMgr_ProcessAfterDrop;
        }

        /// <summary>
        /// ドロップ後のアクション
        /// </summary>
        private void _dragMgr_ProcessAfterDrop(object sender, ProcessAfterDropEventArgs<PriorityGroup> e)
        {
            // Raises the same kind of notification that the move, group and release commands raise
            // after their edits.
            this.OnPropertyChanged(StringTable.GetString(188728));
        }

        void ctlList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                this.OnRename();
            }
        }

        #endregion

        #region コマンド実行可能判定
        /// <summary>
        /// 最前面に移動できるかどうかを判定する
        /// </summary>
        private void OnIsEnabledTop(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = false;
            // Index 0 is already first and -1 means nothing is selected, so both disable the
            // command.
            if (this.ctlList.SelectedIndex > 0)
            {
                args.CanExecute = true;
            }
        }

        /// <summary>
        /// 最背面に移動できるかどうかを判定する
        /// </summary>
        private void OnIsEnabledDown(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = false;
            // With three groups, selecting the last one (index 2) fails 2 < 2 and disables the
            // command.
            if (this.ctlList.SelectedIndex < this.Items.Count - 1)
            {
                args.CanExecute = true;
            }
        }

        /// <summary>
        /// グループ化できるかどうかを判定する
        /// </summary>
        private void OnIsEnabledGrouping(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = false;
            // Grouping needs at least two selected groups to merge.
            if (this.ctlList.SelectedItems.Count > 1)
            {
                args.CanExecute = true;
            }
        }

        /// <summary>
        /// グループ解除できるかどうかを判定する
        /// </summary>
        private void OnIsEnabledRelease(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = false;
            // Enabled as soon as any one selected group holds more than one item.
            foreach (object obj in this.ctlList.SelectedItems)
            {
                PriorityGroup group = obj as PriorityGroup;
                int index = this.Items.IndexOf(group);
                if (group.Items.Count > 1)//複数要素がある場合は解除できる
                {
                    args.CanExecute = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 名称変更できるかどうかを判定する
        /// </summary>
        private void OnIsEnabledRename(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = false;
            System.Collections.IList item = this.ctlList.SelectedItems;
            // Exactly one selected group is required; a multiple or empty selection leaves the
            // command disabled.
            if (item.Count == 1)
            {
                PriorityGroup group = item[0] as PriorityGroup;
                if (group.Items.Count > 1)//複数要素がある場合は名称変更できる
                {
                    args.CanExecute = true;
                    return;
                }
            }
        }


        #endregion

        #region コマンド
        /// <summary>
        /// 最前面に移動する
        /// </summary>
        private void OnMoveToTop()
        {
            int selectedIndex = this.ctlList.SelectedIndex;
            if (selectedIndex > -1)
            {
                //Selectedに追従してるので一時変数として土台を残しておく必要がある
                PriorityGroup temp = this.Items[this.ctlList.SelectedIndex];

                int current = this.ctlList.SelectedIndex;
                int j = this.ctlList.SelectedIndex - 1;
                // Example: with [A,B,C] and C at index 2, j is 1 and MoveItem yields [A,C,B].
                if (j > -1)
                {
                    //移動先に取り出した方を移動する
                    //移動元は一時変数をあてて移動先に追加し、移動元の重複を削除する
                    this.MoveItem(j, current, temp);
                    // Reselecting the moved group lets repeated commands keep moving the same
                    // group.
                    this.ctlList.SelectedIndex = j;
                }
            }
        }

        /// <summary>
        /// 最背面に移動する
        /// </summary>
        private void OnMoveToDown()
        {
            int selectedIndex = this.ctlList.SelectedIndex;
            if (selectedIndex > -1)
            {

                //Selectedに追従してるので一時変数として土台を残しておく必要がある
                PriorityGroup temp = this.Items[this.ctlList.SelectedIndex];

                int current = this.ctlList.SelectedIndex;
                int j = this.ctlList.SelectedIndex + 1;
                // Example: with [A,B,C] and A at index 0, j is 1 and MoveItem yields [B,A,C]; the
                // last group has no lower place to go.
                if (j < this.Items.Count)
                {
                    //移動先に取り出した方を移動する
                    //移動元は一時変数をあてて移動先に追加し、移動元の重複を削除する
                    this.MoveItem(j, current, temp);
                    // The selection follows the moved group, as in OnMoveToTop.
                    this.ctlList.SelectedIndex = j;
                }
            }
        }

        /// <summary>
        /// グループ化を実行する
        /// </summary>
        private void OnGrouping()
        {
            // The whole merge happens on the first pass, and after it only one selection remains,
            // so the loop does not merge again.
            for (int j = 0; j < this.ctlList.SelectedItems.Count; j++)
            {
                if (this.ctlList.SelectedItems.Count > 1)
                {
                    int count = this.ctlList.SelectedItems.Count;

                    // The first selected group absorbs all the others and keeps its place in the
                    // list.
                    PriorityGroup group1 = this.ctlList.SelectedItems[0] as PriorityGroup;

                    string str = this.CreateGroupName();

                    // A cancelled name dialog breaks out before anything is merged, so the list is
                    // left unchanged.
                    if (str == null)
                    {
                        break;
                    }
                    else
                    {

                        for (int i = 0; i < count - 1; i++)//値を持って来て元をRemoveしている為にCountをカウントごとに減算しながら捜査する
                        {
                            // Removing a group from Items also drops it from the selection, so
                            // index 1 always points at the next group still waiting to be merged.
                            PriorityGroup group2 = this.ctlList.SelectedItems[1] as PriorityGroup;


                            group1.GroupName = str;

                            foreach (PriorityItem priorityItem in group2.Items)
                            {
                                // An item name the dictionary does not know is moved over as it is.
                                ItemType item = ItemType.Dictionary.At(priorityItem.ItemName);
                                if (item != null)
                                {
                                    group1.AddPriorityItem(item);
                                }
                                else
                                {
                                    group1.Items.Add(priorityItem);
                                }
                            }
                            this.Items.Remove(group2);
                        }

                    }
                    // The merged group is renamable, which matches how Initialize treats stored
                    // multi-item groups.
                    group1.CanRename = true;
                    this.OnPropertyChanged(StringTable.GetString(188725));
                }
            }
        }

        /// <summary>
        /// グループ解除を実行する
        /// </summary>
        private void OnRelease()
        {
            // The selection is copied first because inserting and removing groups changes
            // SelectedItems while the loop runs.
            foreach (object obj in this.ctlList.SelectedItems.Cast<object>().ToList())
            {
                PriorityGroup group = obj as PriorityGroup;

                int index = this.Items.IndexOf(group);
              
                int count = group.Items.Count;
                if (count > 1)//複数要素がある場合は解除する
                {
                    // Walking from the last item and inserting each new group at the same index
                    // keeps the original order: for [x,y,z] at index k, inserting z, then y, then
                    // x gives x,y,z ahead of the old group.
                    for (int i = count - 1; i > -1; i--)
                    {
                        ItemType type = ItemType.Dictionary.At(group.Items[i].ItemName);
                        // Each split-off group holds one item and keeps CanRename unset, so it
                        // shows the type description (or the item name for an unknown type) and cannot be renamed.
                        PriorityGroup newGroup = new PriorityGroup() { GroupName = type != null ? type.ToDescription() : group.Items[i].ItemName, Items = new RaiseEventList<PriorityItem>() };

                        if (type != null)
                        {
                            newGroup.AddPriorityItem(type);
                        }
                        else
                        {
                            newGroup.Items.Add(group.Items[i]);
                        }


                        this.Items.Insert(index, newGroup);

                    }
                    // The old group is now after its split-off parts, and removing it leaves them
                    // exactly where it used to be.
                    this.Items.Remove(group);
                    this.OnPropertyChanged(StringTable.GetString(188746));
                }

               
            }
            
        }

       
        /// <summary>
        /// リネームを実行する
        /// </summary>
        private void OnRename()
        {
            object target = this.ctlList.SelectedItem;
            if (target == null)
            {
                return;
            }

            // The text block inside the row's container does the editing, and renaming only starts
            // when it reports IsEditable.
            ListViewItemEx item = this.ctlList.ItemContainerGenerator.ContainerFromItem(target) as ListViewItemEx;
            EditableTextBlock edit = WpfUtility.GetDescendantByType<EditableTextBlock>(item);

            if (edit != null)
            {
                if (edit.IsEditable)
                {
                   
                    edit.IsInEditMode = true;
                }
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 要素を入れ替える。
        /// </summary>
        /// <param name="higherIdx">上位に入れ替える要素のインデックス</param>
        /// <param name="lowerIdx">下位に入れ替える要素のインデックス</param>
        /// <param name="DataItem">入れ替える要素</param>
        private void MoveItem(int higherIdx, int lowerIdx, PriorityGroup DataItem)
        {
            // Both move commands pass the current selected index, which is at least 0, so they
            // always take the Move branch.
            if (lowerIdx < 0)
            {
                this.Items.Insert(higherIdx, DataItem);
            }
            else
            {
                // Both slots must hold a group before the swap takes place.
                if (this.Items[lowerIdx] == null || this.Items[higherIdx] == null)
                {
                    return;
                }
                this.Move(this.Items, lowerIdx, higherIdx);
            }
            this.OnPropertyChanged(StringTable.GetString(188738));
        }

        /// <summary>
        /// コレクション内の指定したインデックスの要素を指定した位置に移動する。
        /// </summary>
        /// <param name="list">コレクション</param>
        /// <param name="beforeIdx">移動前のインデックス</param>
        /// <param name="afterIdx">移動後のインデックス</param>
        private void Move(ObservableCollection<PriorityGroup> list, int beforeIdx, int afterIdx)
        {
            // Removing first and then inserting at afterIdx shifts the items in between; for
            // example, moving index 0 to 2 in [A,B,C] gives [B,C,A].
            PriorityGroup item = list[beforeIdx];
            list.Remove(item);
            list.Insert(afterIdx, item);
        }

        /// <summary>
        /// グループ名を作成する
        /// </summary>
        /// <returns>設定したグループ名</returns>
        private string CreateGroupName()
        {
            string str = null;

            DrawPrioritySettingCreateGroupDialog window = new DrawPrioritySettingCreateGroupDialog();
            // ShowDialog returns a nullable bool, and only true yields the entered text; false or
            // null returns null, which OnGrouping treats as a cancel.
            if (true == window.ShowDialog())
            {
                str = window.InputText;
            }
            return str;
        }
        #endregion

        #region SaveDefault

        /// <summary>
        /// 編集内容を保存します。
        /// </summary>
        /// <returns>成功/失敗</returns>
        public override bool SaveDefault()
        {
            // The working groups themselves are added here, not clones, so the stored config and
            // Items share the same instances after saving.
            this.Setting.Commands.Clear();

            foreach (var t in this.Items)
            {
                this.Setting.Commands.Add(t);
            }
            return true;
        }

        #endregion

        /// <summary>
        /// デフォルトの値を読み込みます。
        /// </summary>
        public override bool ReadDefault()
        {
            // Returns true without reloading anything, so the groups being edited stay as they
            // are.
            return true;
        }

        public override ExtensionType FileExtension { get { return ExtensionType.config; } }

    }
}
