/*
 * Shows the commands available in a window as a sortable list where the user can assign, clear,
 * import, export and reset keyboard shortcuts. Initialize stores the window, sets up sorting and
 * event handlers, then DoBinding fills Commands from GetCommands and builds the category list.
 * Each ReFilter refreshes the default view of Commands, and its filter reads the category combo,
 * the assigned-only checkbox and the search box again. Key presses on the list edit the selected
 * command's ShortCut, and Save writes the edited keys back into AbstractConfig.ShortCutKeyConfig.
 */
using Renrano.Data;
using Renrano.Data.CommandMenu;
using Renrano.Data.IO;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.Utility.Debug;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility;
using Renrano.Data.Interface;
using Renrano.Interface;

namespace Renrano.UI
{
    /// <summary>
    /// ShortCutKeyPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class ShortCutKeyPanel : ContentControl
    {
        /// <summary>
        /// Set by Initialize. DoBinding reads its CommandAttributeManager through GetCommands, so
        /// Initialize must run before any rebind.
        /// </summary>
        private IRenranoWindow m_Window;

        private List<string> m_SelectedCommandRoots = new List<string>();

        /// <summary>
        /// Fixed category labels: GetCommands gives every command ms_MenuCommand by default and
        /// ms_EtcCommand to unplaced Plotsetting commands, and ms_AllCommand heads the filter list
        /// and turns off the category test.
        /// </summary>
        private static string ms_MenuCommand = LM.GetResource(LM.Menus.Menu);
        private static string ms_EtcCommand = LM.GetResource(LM.String.Str_Set_Other);
        private static string ms_AllCommand = ResourceStrings.GetResourceString(28696);

        /// <summary>
        /// Kept in a field once Initialize has attached it to the ctlCommand list.
        /// </summary>
        private GridViewSortHelper gridViewSortHelper;

        private CommandDatas m_Commands;

        /// <summary>
        /// コマンド一覧
        /// </summary>
        public CommandDatas Commands
        {
            get
            {
                // Created lazily so the filter is attached only once, to the default view of this
                // one collection instance; the lambda then runs for every item on each Refresh.
                if (m_Commands == null)
                {
                    m_Commands = new CommandDatas();
                    CollectionViewSource.GetDefaultView(m_Commands).Filter = item =>
                    {
                        // The selection is read on each call, so the filter follows the combo. The
                        // category test below uses StartsWith, so choosing header "A" also keeps
                        // commands whose category GetCommands built as "A＞B".
                        var category = ctlCategoryFilter.SelectedValue.ToStringOrEmpty();
                        var command = item as CommandData;

                        // A command with no command string or no name is never listed.
                        if (command.Command.IsEmpty())
                            return false;
                        if (command.Name.IsEmpty())
                            return false;

                        // 対象外のコマンド
                        if (command.Identify.EqualsAny(CommandIdentify.Undo, CommandIdentify.Redo))
                            return false;
                        // Zoom in and out are excluded along with undo and redo.
                        if (command.Identify == CommandIdentify.ZoomIn)
                            return false;
                        if (command.Identify == CommandIdentify.ZoomOut)
                            return false;

                        // メニューを飛ばす
                        if (!Parts.UseCcm2IO && command.Category == LM.GetResource(LM.Menus.Menu))
                            return false;

                        // カテゴリ
                        if (!ms_AllCommand.Equals(category) && !command.Category.StartsWith(category))
                            return false;

                        // ショートカット設定済みのみ
                        if (ctlIsAssignedShortCutCommandOnly.IsChecked.GetValueOrDefault() && string.IsNullOrEmpty(command.ShortCut))
                            return false;

                        // 検索
                        if (ctlSearch.Text.IsEmpty())
                            ctlSearch.Text = ResourceStrings.GetResourceString(28692);

                        // An empty search box was refilled with the placeholder text just above.
                        // While it holds that text, every command that passed the earlier tests is
                        // shown.
                        if (ctlSearch.Text == ResourceStrings.GetResourceString(28692))
                            return true;

                        // Otherwise the typed text is matched against the command name only, not
                        // its category or command string.
                        return new SearchEngine(ctlSearch.Text, false, true, false).IsHit(command.Name);
                    };
                }
                return m_Commands;
            }
        }

        public ShortCutKeyPanel()
        {
            InitializeComponent();

            // Makes the XAML bindings resolve against this panel, including the Commands property.
            this.DataContext = this;
        }
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="window"></param>
        public void Initialize(IRenranoWindow window)
        {
            // Initialize must be called after construction. Until it is, the list stays empty and
            // no buttons or key handlers are attached.
            m_Window = window;

            // 一覧ソート機能を追加
            gridViewSortHelper = new GridViewSortHelper(ctlCommand);
            // Lets the column headers of ctlCommand sort the list.
            gridViewSortHelper.AutoRegistHandler();

            // 検索用に入力値を空文字列にする。
            ctlSearch.Text = string.Empty;

            // Handlers are attached before DoBinding, so setting the category selection there
            // already triggers ReFilter.
            AddEventlisner();

            // Fills the list and the category filter from the current config.
            DoBinding();
        }
        /// <summary>
        /// イベントリスナの追加
        /// </summary>
        private void AddEventlisner()
        {
            ctlDeleteShortCut.Click += (sender, e) => this.DeleteSelectedShortCut();
            ctlCategoryFilter.SelectionChanged += (sender, e) => this.ReFilter();
            ctlIsAssignedShortCutCommandOnly.Click += (sender, e) => this.ReFilter();
            // The search is applied only on Enter or when the box loses focus, not on each
            // keystroke.
            ctlSearch.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Return)
                {
                    this.ReFilter();
                }
            };
            ctlSearch.LostFocus += (sender, e) => this.ReFilter();
            ctlCommand.PreviewKeyDown += ctlCommand_PreviewKeyDown;
            ctlReadDefault.Click += ctlReadDefault_Click;
            ctlExport.Click += ctlExport_Click;
            ctlImport.Click += ctlImport_Click;
        }

        /// <summary>
        /// 初期値を読み込みボタンが押された時の処理
        /// </summary>
        private void ctlReadDefault_Click(object sender, RoutedEventArgs e)
        {
            // The reset message is formatted with the name of the shortcut-key setting.
            var message = Renrano_.Message(LM.Message.Mes_ReadMenuDefault).F(Renrano_.Message(LM.String.Str_Setting_ShortCutKey));

            // 読み込み確認ダイアログを表示
            if (RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // A fresh ShortCutKeyConfig replaces the current one, and DoBinding rebuilds the
                // list from it. Because GetCommands reads ShortCut from this config, edits not yet
                // saved are discarded.
                AbstractConfig.ShortCutKeyConfig = new ShortCutKeyConfig();
                DoBinding();
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_FinishReadRibbonDefault), MessageDialog_CaptionType.Information);
            }
        }
        /// <summary>
        /// インポートボタンが押された時の処理
        /// </summary>
        private void ctlImport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using (var dlg = FileDialog.CreateOpenXmlFileDialog())
                {
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    // A rejected path ends the import without any message.
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName))
                        return;

                    using (var sr = new StreamReader(dlg.FileName, Encoding.UTF8))
                    {
                        // ファイル読み込み
                        var config = AbstractConfig.ShortCutKeyConfig.DoDeserialize(sr.BaseStream) as ShortCutKeyConfig;
                        // A null result means the file did not deserialize to a ShortCutKeyConfig,
                        // so control falls through to the import error dialog.
                        if (config != null)
                        {
                            AbstractConfig.ShortCutKeyConfig = config;
                            // The list is rebuilt so its ShortCut values come from the imported
                            // config.
                            DoBinding();
                            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Import), MessageDialog_CaptionType.Information);
                            return;
                        }
                    }
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ImportError), MessageDialog_CaptionType.Warning);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are only logged; no dialog tells the user.
                Logger.Default.Out(exception.ToString());
            }
        }
        /// <summary>
        /// エクスポートボタンが押された時の処理
        /// </summary>
        private void ctlExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                using (var dlg = FileDialog.CreateSaveXmlFileDialog())
                {
                    // Suggested file name shown in the save dialog.
                    dlg.FileName = "ShortCutKeyConfig.Config";

                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName))
                        return;

                    // Serializes the stored config, not the list. Edits made since the last Save
                    // are therefore not exported.
                    var xml = AbstractConfig.ShortCutKeyConfig.DoSerialize();
                    if (!xml.IsEmpty())
                    {
                        // ファイル書き込み
                        if (StringsWriter.Instance.Write(dlg.FileName, new StringBuilder(xml), Encoding.UTF8))
                        {
                            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Export), MessageDialog_CaptionType.Information);
                            return;
                        }
                    }
                }
                // Reached when the XML is empty or the write fails. A cancelled dialog or a
                // rejected path has already returned.
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ExportError), MessageDialog_CaptionType.Warning);
            }
            catch (Exception exception)
            {
                // As with import, failures are only logged.
                Logger.Default.Out(exception.ToString());
            }
        }
        /// <summary>
        /// ショートカット登録用のキー入力時の処理
        /// </summary>
        private void ctlCommand_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //キー入力のハンドラを何にも飛ばさないようにする
            e.Handled = true;

            // Every key is marked handled first, so arrows and other keys never move the list
            // selection. With nothing selected, the press is simply swallowed.
            if (ctlCommand.SelectedItem == null)
                return;

            //押されたキーが無視処理
            switch (e.Key)
            {
                // Modifier and system keys alone are ignored, so the shortcut is captured when the
                // main key arrives. With Alt held, WPF reports Key.System, so those presses also
                // return here.
                case Key.Pause:
                case Key.Snapshot:
                case Key.LWin:
                case Key.RWin:
                case Key.Apps:
                case Key.NumLock:
                case Key.Scroll:
                case Key.LeftShift:
                case Key.RightShift:
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftAlt:
                case Key.RightAlt:
                case Key.System:
                    return;
            }

            // Stays empty when the IME reports no real key.
            var s = string.Empty;
            var command = ctlCommand.SelectedItem as CommandData;

            //設定されているキーを取る
            if (e.Key == Key.ImeProcessed)
            {
                // While an IME is active the real key is in ImeProcessedKey, so that key is
                // formatted with the current modifier state instead.
                if (e.ImeProcessedKey != Key.ImeProcessed)
                    s = KeyState.Instance.GetNowStateKeyFormat(e.ImeProcessedKey.ToString());
            }
            else
                s = KeyState.Instance.GetNowStateKeyFormat(e.Key.ToString());

            // Returns the existing uses of the key string, and any use at all leads to the checks
            // below.
            var getList = this.Commands.GetUsedCommandList(s);
            if (getList.Count > 0)
            {
                // ショートカットキーが設定しているキーと同じ場合は、設定を解除する
                if (command.ShortCut.Equals(s))
                {
                    // Pressing the key the selected command already has clears it rather than
                    // asking.
                    command.ShortCut = string.Empty;
                    return;
                }
                // 「～をアサイン」か
                var strs = new List<string>() { ResourceStrings.GetResourceString(28815) };
                foreach (var pair in getList)
                {
                    // Each conflict is appended as a fixed Japanese line that names its Type1 and
                    // Type2.
                    strs.Add(string.Format("{0}は{1}に登録されているため実行できません", pair.Type1, pair.Type2));
                }

                //メッセージボックスを出す
                var message = string.Format(Renrano_.Message(LM.Message.Mes_DuplicateShortCutKey), s);
                foreach (var w in strs)
                {
                    message += w;
                }
                // No keeps the previous key. Yes assigns the key; other holders of the same key
                // are left unchanged by this method.
                if (RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    return;
            }
            // Reached when there is no conflict, or after the user confirms one.
            command.ShortCut = s;
        }

        /// <summary>
        /// 一覧やコンボボックスとのバインド
        /// </summary>
        private void DoBinding()
        {
            // 各ページ毎のコマンド
            this.Commands.Clear();

            // Rebuilding starts from empty each time, so repeated calls do not duplicate entries.
            m_SelectedCommandRoots.Clear();
            // Each CommandData carries its ShortCut from AbstractConfig.ShortCutKeyConfig as it is
            // at this moment.
            foreach (var command in GetCommands(m_Window))
            {
                this.Commands.Add(command);
            }

            //カテゴリフィルタ用
            var filter = new List<string>() { ms_AllCommand };
            // One entry per top-level TitleMenu header, in menu order. The Menu header is skipped
            // under the same Parts.UseCcm2IO rule the item filter applies.
            foreach (var item in AbstractConfig.TitleMenu.Commands.Items)
            {
                var header = item as CommandMenuItemHeader;
                // メニューを飛ばす
                if (!Parts.UseCcm2IO && header.Text == LM.GetResource(LM.Menus.Menu))
                    continue;

                filter.Add(header.Text);
            }
            // The Other and Menu labels are appended after the headers so they cover commands
            // placed under those labels by GetCommands.
            filter.Add(ms_EtcCommand);
            filter.Add(ms_MenuCommand);

            this.ctlCategoryFilter.ItemsSource = filter;
            // Index 0 is ms_AllCommand, so a rebind starts with no category restriction.
            this.ctlCategoryFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds one CommandData per CommandIdentify that the window's CommandAttributeManager
        /// knows. It places each command under the TitleMenu header or header＞submenu that contains
        /// it, or else under the Menu or Other label.
        /// </summary>
        internal static CommandDatas GetCommands(IRenranoWindow window)
        {
            var commands = new CommandDatas();

            // 登録済みのコマンド一覧
            var registedCommandList = new HashSet<string>();

            // Enum.GetNames also lists alias names, so a value can come up twice. The upper-cased
            // duplicate check below keeps only the first entry for each command string.
            var identifies = Enum.GetNames(typeof(CommandIdentify));
            foreach (var name in identifies)
            {
                CommandIdentify identify = (CommandIdentify)Enum.Parse(typeof(CommandIdentify), name);
                if (window.CommandAttributeManager.Commands.ContainsKey(identify))
                {
                    var tag = window.CommandAttributeManager.Commands[identify];
                    if (string.IsNullOrEmpty(tag.Command))
                        continue;
                    // Commands with these prefixes, compared case-insensitively, are never offered
                    // for shortcuts.
                    if (tag.Command.ToUpper().StartsWith("MARCO$"))
                        continue;
                    if (tag.Command.ToUpper().StartsWith("FONTP$"))
                        continue;
                    if (registedCommandList.Contains(tag.Command.ToUpper()))
                        continue;


                    // The list icon uses the resource key with "L" appended; TryFindResource
                    // yields null when no such resource exists.
                    var key = tag.IconResourceKey + "L";

                    var commandBase = new CommandData(identify)
                    {
                        Category = ms_MenuCommand,
                        Name = tag.LocalName,
                        Command = tag.Command,
                        ShortCut = ReadShortCutKey(AbstractConfig.ShortCutKeyConfig, tag.Command),
                        Icon = Application.Current.TryFindResource(key)
                    };
                    var flag = false;

                    // The outer loop does not stop after a match. A later header whose submenu
                    // also holds the command overwrites Category, while the header-level test is
                    // skipped once flag is set.
                    foreach (var item in AbstractConfig.TitleMenu.Commands.Items)
                    {
                        var itemHeaderItem = item as CommandMenuItemHeader;
                        foreach (var cmenu in itemHeaderItem.Items)
                        {
                            if (ContainsRibbonRoot(cmenu as CommandMenuItemBase, tag))
                            {
                                // For header "A" whose submenu "B" contains the command, Category
                                // becomes "A＞B".
                                commandBase.Category = itemHeaderItem.Text + "＞" + cmenu.Text;
                                flag = true;
                                break;
                            }
                        }
                        if (!flag && ContainsRibbonRoot(itemHeaderItem, tag))
                        {
                            commandBase.Category = itemHeaderItem.Text;
                            flag = true;
                        }
                    }
                    // Unplaced commands whose enum name contains "Plotsetting" go to Other. The
                    // rest keep the Menu label.
                    if (!flag && name.Contains("Plotsetting"))
                    {
                        commandBase.Category = ms_EtcCommand;
                    }

                    // Recorded upper-cased so later commands differing only in case are skipped.
                    registedCommandList.Add(commandBase.Command.ToUpper());
                    commands.Add(commandBase);
                }
            }

            return commands;
        }

        /// <summary>
        /// コマンドフィルタ
        /// </summary>
        private void ReFilter()
        {
            var view = CollectionViewSource.GetDefaultView(this.Commands);
            view.Refresh();
        }
        /// <summary>
        /// コマンドが指定されたルートにあれば返却する
        /// </summary>
        private static bool ContainsRibbonRoot(CommandMenuItemBase root, ICommandAttribute command)
        {
            // The loop body runs at most once, because r is set to null after the first pass. It
            // searches depth-first through Items, recursing into each CommandMenuItem that has
            // children.
            for (var r = root; r != null; r = null)
            {
                // An item with no children cannot contain the command.
                if (root.Items == null)
                    return false;

                foreach (var item in root.Items)
                {
                    var itemBase = item as CommandMenuItem;
                    if (itemBase == null)
                        continue;

                    var itemCommand = item as CommandMenuItem;
                    // Compares the item's Command with the attribute using Equals, so matching
                    // follows that type's equality.
                    if (itemCommand.Command.Equals(command))
                        return true;

                    if (itemCommand.Items == null)
                        continue;

                    if (ContainsRibbonRoot(itemCommand, command))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// コマンドが指定されたルートにあれば返却する
        /// </summary>
        private static string CategoryName(CommandMenuItemBase root, ICommandAttribute command)
        {
            // Returns the path of item texts from below root down to the matching item, without
            // root's own text. For child "B" containing item "C" with the command, it gives "B＞C";
            // it returns an empty string when nothing matches.
            foreach (var item in root.Items)
            {
                var itemBase = item as CommandMenuItem;
                if (itemBase == null)
                    continue;

                var itemCommand = item as CommandMenuItem;
                if (itemCommand.Command.Equals(command))
                {
                    return itemCommand.Text;
                }

                if (itemCommand.Items == null)
                    continue;

                var subName = CategoryName(itemCommand, command);
                if (string.IsNullOrEmpty(subName))
                    continue;
                return itemCommand.Text + "＞" + subName;
            }
            return string.Empty;
        }

        private static string ReadShortCutKey(ShortCutKeyConfig config, string command)
        {
            // Only the first entry found for the command is used; no entry gives an empty
            // ShortCut.
            var c = config.FindCommands(command).FirstOrDefault();
            if (c != null)
                return c.Key;
            else
                return string.Empty;

        }

        /// <summary>
        /// 選択されたコマンドのショートカットキーを削除する
        /// </summary>
        private void DeleteSelectedShortCut()
        {
            // Clears the key of every selected row; rows already empty are left untouched.
            if (ctlCommand.SelectedItems.Count == 0)
                return;

            foreach (var item in ctlCommand.SelectedItems)
            {
                if (!string.IsNullOrEmpty((item as CommandData).ShortCut))
                {
                    (item as CommandData).ShortCut = string.Empty;
                }
            }
        }
        /// <summary>
        /// セーブ処理を呼び出します
        /// </summary>
        public void Save()
        {
            // The config's key list is replaced with a new collection built from the current rows.
            // Edits reach AbstractConfig only through this call, and a rebind before it discards
            // them.
            AbstractConfig.ShortCutKeyConfig.KeyCommands = new ObservableCollection<ShortCutKeyData>(this.Commands.GetShortCutKeyDatas());
        }
    }
}
