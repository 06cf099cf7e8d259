/*
 * Hosts the maintenance tool window. It builds a MaintenanceToolViewModel as the data context and
 * routes its command bindings to view-model calls for system information, log archiving and
 * transfer, proxy settings, user data backup and license release. The window also registers itself
 * with ProgressNavigator as the main IServer, so progress reaches it through Begin, TickTack and
 * End. Begin either hands progress to a ProgressDialog kept in the server field, which TickTack
 * and End forward to and End disposes, or shows a percentage in the view model's status bar when
 * no dialog is created. Every CanExecute handler returns early while ViewModel is null, which
 * leaves CanExecute at its default of false.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using static System.LM;

using System.Security.Principal;

using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.Utility.CSharp;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Renrano.Utility.Dialog;
using Renrano.UI.Maintenance.ViewModels;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using RadioButton = System.Windows.Controls.RadioButton;

namespace Renrano.UI.Maintenance
{
    /// <summary>
    /// メンテナンスツールダイアログクラス
    /// </summary>
    public partial class MaintenaceToolDialog : RenranoWindow, IServer
    {
        // ビューモデル
        private MaintenanceToolViewModel ViewModel;

        // 処理を委譲するサーバー
        private IServer server;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MaintenaceToolDialog()
        {
            // InitializeComponent must run first so that named controls such as
            // ctlLicenseDeleteTab exist. The view model is created before SetupMainServer because
            // Begin, TickTack and End ignore every call while ViewModel is null.
            this.InitializeComponent();

            // インスタンス作成
            this.ViewModel = new MaintenanceToolViewModel();

            // サーバーを設定
            ProgressNavigator.SetupMainServer(this);

            // コンポーネントにビューモデルを設定
            this.DataContext = this.ViewModel;

            // EXEバージョンを設定
            this.Title = string.Format("ソフトウェアケアツール Ver:{0} {1}bit", ApplicationPath.CurrentApplicationVersion, ApplicationPath.GetProcessBit());

            // タスクバーに表示
            this.ShowInTaskbar = true;

            // グループ名を新規に作成する
            foreach (var item in WpfUtility.GetDescendantsByType<RadioButton>(this))
            {
                // A fresh GUID per button gives every RadioButton found under the window its own
                // group name. WPF therefore treats none of them as mutually exclusive by name, and
                // checking one does not clear another.
                item.GroupName = Guid.NewGuid().ToString();
            }

            // 管理者権限を判定する
            if (new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                // The license tab is shown and its data refreshed only when the current Windows
                // identity is in the Administrators role. For other users the tab keeps whatever
                // visibility the markup gives it, and its refresh happens before LoadView
                // initialises the other views.
                this.ctlLicenseDeleteTab.Visibility = Visibility.Visible;
                this.ViewModel.LicenseDelete.refresh();
            }

            // 各ビューを初期化
            this.ViewModel.LoadView();
        }

        /// <summary>
        /// ダイアログ初期処理処理
        /// </summary>
        protected override void InitializeLayout()
        {
            // ShowInTaskbar is set again after the base layout step, so the window appears in the
            // taskbar whatever that step sets.
            base.InitializeLayout();

            // タスクバーに表示する
            this.ShowInTaskbar = true;
        }

        /// <summary>
        /// ウィンドウのサイズを保存するか
        /// </summary>
        protected override bool IsSaveWindowSize => false;

        /// <summary>
        /// ウィンドウの位置を保存するか
        /// </summary>
        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// OKボタンの処理
        /// </summary>
        public override bool DoOk()
        {
            // The OK action closes the window and hands false back to the RenranoWindow caller.
            Close();
            return false;
        }

        /// <summary>
        /// サーバーがアクティベートされた直後に呼び出される命令
        /// </summary>
        /// <param name="e">杭</param>
        void IServer.Begin(Args e)
        {
            // ビューモデルがあるか
            if (this.ViewModel == null) return;

            // サーバーのインスタンスがあるか
            if (this.server != null)
            {
                // 現在のサーバーのインスタンスを破棄
                (this.server as IDisposable).SafeDispose();
                // A server left over from an earlier Begin is disposed and cleared first, so at
                // most one ProgressDialog is held at a time.
                this.server = null;
            }

            // プログレスダイアログを作成する
            ProgressDialog progressDialog = ProgressNavigator.CreateProgressDialog();
            // When no progress dialog can be created, progress falls back to the status bar: it is
            // made visible at step 0, server stays null, and TickTack then writes the percentage
            // there.
            if (progressDialog == null)
            {
                // ステータスバーで進捗を表示する
                this.ViewModel.ProgressIsVisible = true;
                this.ViewModel.ProgressCurrentStep = 0;
                return;
            }
            else
            {
                // プログレスダイアログをサーバーとして処理を委譲する
                this.server = progressDialog;
                // The dialog receives the same Begin arguments, and the later TickTack and End
                // calls are forwarded to it while it is stored in server.
                this.server.Begin(e);
                return;
            }
        }

        /// <summary>
        /// クライアントから処理ステップが上書きされたときに呼び出される命令
        /// </summary>
        /// <param name="e">杭</param>
        void IServer.TickTack(Args e)
        {
            // ビューモデルがあるか
            if (this.ViewModel == null) return;

            // サーバーを呼び出す
            if (this.server != null)
            {
                this.server.TickTack(e);
            }
            else
            {
                // Without a dialog, CurrentStep is scaled to a whole percentage for the status
                // bar; for example 0.456 becomes 45.6, and the int cast truncates it to 45.
                this.ViewModel.ProgressCurrentStep = (int)(e.client.CurrentStep * 100);
            }
        }

        /// <summary>
        /// 最後の処理ステップが指定された時点で呼ばれる命令
        /// </summary>
        /// <param name="e">杭</param>
        void IServer.End(Args e)
        {
            // ビューモデルがあるか
            if (this.ViewModel == null) return;

            // サーバーのインスタンスが正常か確認
            var current = this.server;
            // The dialog's End runs before the dialog is disposed, and server is cleared so the
            // next Begin starts fresh. The status bar is hidden only on the path that had no
            // dialog.
            if (current != null)
            {
                // サーバーのインスタンスを呼び出す
                this.server.End(e);

                // サーバーのインスタンスを破棄する
                (this.server as IDisposable).SafeDispose();
                this.server = null;
            }
            else
            {
                // ステータスバーを非表示にする
                this.ViewModel.ProgressIsVisible = false;
            }
        }


        // 以下はすべてコマンドハンドラ

        private void reserved1_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute is never set here, so the reserved1 command stays disabled whether or not
            // the view model exists.
            if (this.ViewModel == null) return;
        }

        private void reserved1_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void reserved2_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Like reserved1, this leaves CanExecute unset, so reserved2 stays disabled.
            if (this.ViewModel == null) return;
        }

        private void reserved2_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        // 閉じるコマンドが実行できるかを確認する
        private void closeDialog_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            // Closing is allowed as soon as the view model exists.
            e.CanExecute = true;
        }

        // 閉じるコマンドを実行する
        private void closeDialog_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        // 情報をコピーするコマンドが実行できるかを確認する
        private void updata_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute starts as true, so a SelectedIndex outside 0 to 5, such as -1 with no tab
            // selected, keeps the command enabled. Tabs 0 and 1 enable it and tabs 2 to 5 disable
            // it.
            if (this.ViewModel == null) return;
            e.CanExecute = true;
            try
            {
                switch (this.ctlSelectTab.SelectedIndex)
                {
                    case 0:
                        e.CanExecute = true;
                        break;
                    case 1:
                        e.CanExecute = true;
                        break;
                    case 2:
                        e.CanExecute = false;
                        break;
                    case 3:
                        e.CanExecute = false;
                        break;
                    case 4:
                        e.CanExecute = false;
                        break;
                    case 5:
                        e.CanExecute = false;
                        break;
                    default:         
                        break;
                }
            }
            catch
            {
                // Any exception while reading the tab selection disables the command.
                e.CanExecute = false;
            }
        }

        private void updata_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            // Copying happens only from ctlSystemTab or ctlGraphicTab; with any other tab selected
            // the method returns without touching the clipboard.
            if (!ctlSystemTab.IsSelected && !ctlGraphicTab.IsSelected) return;

            string data = "";
            // For the system tab, the text is the memory information followed by the PC
            // information and a newline. For the graphic tab, it is the SoftwareInformation text
            // and a newline.
            if (ctlSystemTab.IsSelected)
            {
                data += MemoryInformation.makeText();
                data += PCInformation.makeText();
                data += "\n";
            }
            if (ctlGraphicTab.IsSelected)
            {
                data += SoftwareInformation.makeText();
                data += "\n";
            }

            // The assembled text is placed on the clipboard through WrapperClipBoard.
            WrapperClipBoard clipBoard = new WrapperClipBoard();
            clipBoard.SetText(data);
        }

        private void folderOpen_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void folderOpen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        // 情報を更新するコマンドが実行できるかを確認する
        private void tempOutput_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
            try
            {
                // Same rule as updata_CanExecute: tabs 0 and 1 enable refreshing, tabs 2 to 5
                // disable it, other indices keep the initial true, and an exception disables it.
                switch (this.ctlSelectTab.SelectedIndex)
                {
                    case 0:
                        e.CanExecute = true;
                        break;
                    case 1:
                        e.CanExecute = true;
                        break;
                    case 2:
                        e.CanExecute = false;
                        break;
                    case 3:
                        e.CanExecute = false;
                        break;
                    case 4:
                        e.CanExecute = false;
                        break;
                    case 5:
                        e.CanExecute = false;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                e.CanExecute = false;
            }
        }

        // 情報を更新する
        private void tempOutput_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;

            // The first arguments to CreateSubNavigator, 0.2, 0.5 and 0.3, add up to 1. Each using
            // block disposes its sub-navigator before the next refresh starts, so PC, memory and
            // software information are updated one after another in that order.
            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null))
            {
                using (ProgressNavigator.ISubClient sub = client.CreateSubNavigator(0.2f, 1))
                {
                    this.ViewModel.SystemInformation.PCInformation.updata();
                }
                using (ProgressNavigator.ISubClient sub = client.CreateSubNavigator(0.5f, 1))
                {
                    this.ViewModel.SystemInformation.MemoryInformation.updata();
                }
                using (ProgressNavigator.ISubClient sub = client.CreateSubNavigator(0.3f, 1))
                {
                    this.ViewModel.SoftwareInformation.updata();
                }
            }
        }

        // 一時フォルダに出力コマンドが実行できるかを確認する
        private void tempOutputNew_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        // 圧縮ファイルを作成する
        private void tempOutputNew_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // フォルダーダイアログを開く
            var fb = new System.Windows.Forms.FolderBrowserDialog();
            // Cancelling the folder browser returns before the wait cursor is set, so there is
            // nothing to restore.
            if (fb.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // カーソルを砂時計にする
            System.Windows.Input.Mouse.OverrideCursor = Cursors.Wait;

            // launge receives the string returned by the chosen LogGet method. It stays null when
            // nothing was produced, and only a non-null value leads to the completion message.
            string launge = null;
            try
            {
                // Combo box indices 0 to 5 select the archive kind as labelled on each case. Any
                // other index, such as -1, matches the empty default, leaves launge null and ends
                // without a message.
                switch (this.ctlSelectComboBox.SelectedIndex)
                {
                    case 4:     // システム
                        launge = this.ViewModel.LogGet.systemZipGet(fb.SelectedPath);
                        break;
                    case 5:     // ソフトウェア
                        launge = this.ViewModel.LogGet.softwareZipGet(fb.SelectedPath);
                        break;
                    case 1:     // データベースメタ
                        launge = this.ViewModel.LogGet.databaseMetaZipGet(fb.SelectedPath);
                        break;
                    case 2:     // 実データ
                        launge = this.ViewModel.LogGet.realDataZipGet(fb.SelectedPath);
                        break;
                    case 3:     // 構成
                        launge = this.ViewModel.LogGet.configZipGet(fb.SelectedPath);
                        break;
                    case 0:     // システムログ
                        string text = this.ViewModel.LogGet.systemLogZipGet(fb.SelectedPath);
                        // systemLogZipGet returns the literal "none" when there is no source to
                        // archive. That case shows the no-source message and keeps launge null, so
                        // no completion message follows.
                        if (text == "none")
                        {
                            MessageDialog.Show(Renrano_.Message(Message.system_maintenance_source_no_exists), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                            launge = null;
                        }
                        else
                        {
                            launge = text;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from a LogGet call is shown as its message text. launge keeps its
                // earlier null because the assignment never completed, so the method ends after
                // restoring the cursor.
                MessageDialog.Show(ex.Message.ToString(), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
            }

            // カーソルを元に戻す
            Mouse.OverrideCursor = null;

            // 圧縮ファイル先のパスが正常かを確認する
            if (launge == null) return;
            MessageDialog.Show(Renrano_.Message(Message.system_maintenance_output_complete), MessageDialog.CaptionType.Question, MessageBoxButton.OK);
        }

        // 転送コマンドが実行できるかを確認する
        private void transfer_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        // 抽出したログデータを転送する
        private void transfer_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // 一時フォルダにパスを取得
            string tempFolderPath = System.IO.Path.GetTempPath();

            // 一時フォルダのパスにスクリプト用のフォルダ名を結合
            string path = tempFolderPath + @"\QuadceptMaintenances";

            // フォルダーが存在するか確認
            if (!System.IO.Directory.Exists(path))
            {
                // 新規作成
                System.IO.Directory.CreateDirectory(path);
            }

            // ログ新規作成
            string launge = null;
            // Archives go into a fixed subfolder of the user's temp path, created above if it is
            // missing, so no folder is asked for here, unlike in tempOutputNew_Executed.
            try
            {
                // Same index mapping, "none" handling and exception handling as
                // tempOutputNew_Executed, but the output is written to the temp subfolder.
                switch (this.ctlSelectComboBox.SelectedIndex)
                {
                    case 4:     // システム
                        launge = this.ViewModel.LogGet.systemZipGet(path);
                        break;
                    case 5:     // ソフトウェア
                        launge = this.ViewModel.LogGet.softwareZipGet(path);
                        break;
                    case 1:     // データベースメタ
                        launge = this.ViewModel.LogGet.databaseMetaZipGet(path);
                        break;
                    case 2:     // 実データ
                        launge = this.ViewModel.LogGet.realDataZipGet(path);
                        break;
                    case 3:     // 構成
                        launge = this.ViewModel.LogGet.configZipGet(path);
                        break;
                    case 0:     // システムログ
                        string text = this.ViewModel.LogGet.systemLogZipGet(path);
                        if (text == "none")
                        {
                            MessageDialog.Show(Renrano_.Message(Message.system_maintenance_source_no_exists), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                            launge = null;
                        }
                        else
                        {
                            launge = text;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageDialog.Show(ex.Message.ToString(), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
            }

            // 圧縮ファイル先のパスが正常かを確認する
            if (launge == null) { Mouse.OverrideCursor = null; return; }

            // 転送ダイアログを開く
            try
            {
                // InputDialog receives the view model, and the archive is transmitted only when
                // the dialog returns true. Any other result leaves the archive in the temp folder
                // and skips transmission; the using block disposes the dialog either way.
                using (var dialog = new InputDialog(this.ViewModel))
                {
                    if (dialog.ShowDialog() == true)
                    {
                        // カーソルを砂時計にする
                        Mouse.OverrideCursor = Cursors.Wait;

                        // 転送する
                        this.ViewModel.LogGet.transmission(launge);

                        // カーソルを元に戻す
                        Mouse.OverrideCursor = null;
                    }
                }
            }
            catch
            {
                // A failure in the dialog or in transmission shows one generic message. The cursor
                // reset after this block also covers an exception thrown while the wait cursor was
                // set.
                MessageDialog.Show(Renrano_.Message(Message.system_maintenance_wrong), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
            }

            // カーソルを元に戻す
            Mouse.OverrideCursor = null;
        }

        // 認証ツールコマンドが実行できるかを確認する
        private void config_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        // 認証ツールを実行
        private void config_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // 実行ファイルのパスを取得
            string exePath = Utility.exePathGet();
            // プロセスを開始
            Process.Start("CMD.exe", "/k " + exePath);
        }

        // プロキシ設定を読み込むコマンドが実行できるかを確認する
        private void proxy_Read_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void proxy_Read_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ViewModel.ConfigInformation.read();
        }

        private void proxy_Test_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void proxy_Test_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ViewModel.ConfigInformation.connectionTest();
        }

        private void proxy_Write_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void proxy_Write_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The settings are applied to the default web proxy and read back only after a
            // successful write, so the displayed values reflect what was stored. A failed write
            // does neither and shows an error instead.
            if (this.ViewModel.ConfigInformation.write())
            {
                // 設定値をライブラリに反映する
                ProxySettingUtility.SetupDefaultWebProxy();

                this.ViewModel.ConfigInformation.read();

                MessageDialog.Show(Renrano_.Message(Message.system_maintenance_write_config), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
            }
            else
            {
                MessageDialog.Show(Renrano_.Message(Message.system_maintenance_abend_config), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
            }
        }

        private void configDelete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void configDelete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ViewModel.DataManagement.configDelete();
        }

        private void backUpMake_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void backUpMake_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ViewModel.DataManagement.backUpMake();
        }

        private void backUpRestoration_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void backUpRestoration_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The restore source is looked up for the current UserID. A null result means there is
            // nothing to restore and is reported with a message; otherwise RestoreDialog opens
            // with Show, so it is modeless and this handler returns at once.
            string backUp = this.ViewModel.DataManagement.backUpRestoration(this.ViewModel.DataManagement.UserID);
            if (backUp == null)
            {
                MessageDialog.Show(Renrano_.Message(Message.system_maintenance_no_restraration), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                return;
            }
            // 復元ダイアログを開く
            new RestoreDialog(backUp).Show();
        }

        private void login_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void login_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Nothing changes unless login succeeds. Even then, the delete, backup and restore
            // controls are enabled only when a UserID is set, and nothing in this class disables
            // them again.
            if (!this.ViewModel.DataManagement.login()) return;

            string userID = this.ViewModel.DataManagement.UserID;
            if (userID != null)
            {
                // ログインできた場合は、
                ctlConfigDelete.IsEnabled = true;   // 削除と
                ctlBackUp.IsEnabled = true;         // バックアップと
                ctlRestoration.IsEnabled = true;    // 復元と
            }
        }

        private void liceseDelete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void liceseDelete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.ViewModel.LicenseDelete.acquisition();
        }

        private void licenseRelease_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ViewModel == null) return;
            e.CanExecute = true;
        }

        private void licenseRelease_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string message = Renrano_.Message(Message.system_maintenance_license_restoration_conform);
            var button = MessageBoxButton.YesNo;
            var dialogResult = MessageDialog.Show(message, MessageDialog.CaptionType.Alert, button);
            // Any answer other than Yes cancels the release before anything is changed.
            if (dialogResult != MessageBoxResult.Yes) return;

            if (!this.ViewModel.LicenseDelete.release())
            {
                // When the first release fails, anti_security runs and release is tried once more.
                // Because of the short-circuit, a false from anti_security skips the retry and
                // goes straight to the failure message.
                if (!this.ViewModel.LicenseDelete.anti_security() || !this.ViewModel.LicenseDelete.release())
                {
                    MessageDialog.Show(Renrano_.Message(Message.system_maintenance_license_restoration_fail), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                    return;
                }
            }
            // Reached when either the first release or the retry succeeded.
            MessageDialog.Show(Renrano_.Message(Message.system_maintenance_license_restoration_complete), MessageDialog.CaptionType.Information, MessageBoxButton.OK);
        }
    }
}
