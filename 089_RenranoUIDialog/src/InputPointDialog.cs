/*
 * Manages one point-entry dialog per data core, keyed by the core's Shadow value in a static
 * dictionary, so the static GetInstance, DoOpen, DoClose and SetVisibility members can reach it.
 * The view model holds the X/Y values, the absolute or relative mode, the display unit and two
 * value histories. The constructor loads these from the shared InputPointDialogConfig, and
 * OnClosed writes them back. Apply runs the relative or absolute move command with X and Y while
 * Environment.IsInputPoint is true. It then pushes both values to the front of their histories and
 * rebuilds the combo box lists in the current unit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog
{

    /// <summary>
    /// InputPointDialogViewModel のプロパティ
    /// </summary>
    public class InputPointDialogViewModel : Utility.Wpf.ObservableObject
    {
        /// <summary>
        ///   CurrentUnit プロパティ
        /// </summary>
        public const string CurrentUnitPropertyName = nameof(CurrentUnit);

        /// <summary>
        /// 表示単位プロパティ
        /// </summary>
        private string currentUnit = string.Empty;

        /// <summary>
        /// 表示単位を取得または設定する
        /// </summary>
        public string CurrentUnit
        {
            get => currentUnit;
            set => Set(CurrentUnitPropertyName, ref currentUnit, value);
        }

        /// <summary>
        ///  IsRelativeMove プロパティ
        /// </summary>
        public const string IsRelativeMovePropertyName = nameof(IsRelativeMove);

        /// <summary>
        /// 相対移動プロパティ用変数
        /// </summary>
        private bool isRelativeMove = false;

        /// <summary>
        /// 相対移動を取得または設定する
        /// </summary>
        public bool IsRelativeMove
        {
            get => isRelativeMove;
            set => Set(IsRelativeMovePropertyName, ref isRelativeMove, value);
        }

        /// <summary>
        ///   X プロパティ
        /// </summary>
        public const string XPropertyName = nameof(X);

        /// <summary>
        /// X プロパティ用変数
        /// </summary>
        private long x = 0;

        /// <summary>
        /// X を取得または設定する
        /// </summary>
        public long X
        {
            get => x;
            set => Set(XPropertyName, ref x, value);
        }

        /// <summary>
        ///   Y プロパティ
        /// </summary>
        public const string YPropertyName = nameof(Y);

        /// <summary>
        /// Y プロパティ用変数
        /// </summary>
        private long y = 0;

        /// <summary>
        /// Y を取得または設定する
        /// </summary>
        public long Y
        {
            get => y;
            set => Set(YPropertyName, ref y, value);
        }

        /// <summary>
        ///   XHistory プロパティ
        /// </summary>
        public const string XHistoryPropertyName = nameof(XHistory);

        /// <summary>
        /// X履歴を取得または設定する
        /// </summary>
        public List<long> XHistory
        {
            get => xHistory;
            set => Set(XHistoryPropertyName, ref xHistory, value);
        }
        private List<long> xHistory = new List<long>();

        /// <summary>
        ///   YHistory プロパティ
        /// </summary>
        public const string YHistoryPropertyName = nameof(YHistory);

        /// <summary>
        /// Y履歴を取得または設定する
        /// </summary>
        public List<long> YHistory
        {
            get => yHistory;
            set => Set(YHistoryPropertyName, ref yHistory, value);
        }
        private List<long> yHistory = new List<long>();
    }

    /// <summary>
    /// InputPointDialog
    /// </summary>
    public partial class InputPointDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IInputPointDialog
    {
        /// <summary>
        /// Maps a data core's Shadow key to its open dialog; entries are removed on close or when
        /// the window handle is gone.
        /// </summary>
        private static Dictionary<string, InputPointDialog> dic = new Dictionary<string, InputPointDialog>();

        /// <summary>
        /// InputPointDialog インスタンスを取得する
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static InputPointDialog GetInstance(IDataCoreInfoBase window)
        {
            // Returns null both for a null window and for a key with no registered dialog.
            if (window is null) { return null; }

            var key = window.Shadow;
            return dic.ContainsKey(key) ? dic[key] : null;
        }

        /// <summary>
        ///   DoOpen の処理を行います。
        /// </summary>
        /// <param name="window"></param>
        public static void DoOpen(IPCBDataCore window)
        {
            if (window is null) { return; }

            var key = window.Shadow;
            var dialog = dic.At(key);
            // A visible dialog is only brought to the front; a missing or hidden one leads to a
            // new dialog that overwrites the dictionary entry.
            if ((dialog is object) && dialog.IsVisible)
            {
                dialog.Activate();
                return;
            }

            dic[key] = new InputPointDialog(window);
            dic[key].Show();
        }

        /// <summary>
        ///   DoClose の処理を行います。
        /// </summary>
        /// <param name="window"></param>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window is null) { return; }

            var key = window.Shadow;
            var dialog = dic.At(key);
            // Closes the window before removing its entry, so the Closed path that saves the
            // config still runs.
            if (dialog is object)
            {
                dialog.Close();
                dic[key] = null;
                dic.Remove(key);
            }
        }

        /// <summary>
        ///   Visibility を設定します。
        /// </summary>
        /// <param name="window"></param>
        /// <param name="visible"></param>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window is null) { return; }

            var key = window.Shadow;
            var dialog = dic.At(key);
            if (dialog is object)
            {
                try
                {
                    // A zero handle means the window no longer has a native window, so the stale
                    // entry is dropped instead of being shown or hidden.
                    if (dialog.Hwnd != IntPtr.Zero)
                        dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    else
                    {
                        dic[key] = null;
                        dic.Remove(key);
                    }
                }
                catch (Exception)
                {
                    // Any failure while changing visibility also drops the entry, so the next
                    // DoOpen creates a fresh dialog.
                    dic[key] = null;
                    dic.Remove(key);
                }
            }
        }

        /// <summary>
        /// ViewModel
        /// </summary>
        private InputPointDialogViewModel viewModel = new InputPointDialogViewModel();

        /// <summary>
        /// mWindow
        /// </summary>
        private IPCBDataCore mWindow;

#pragma warning disable CS8618 // null 非許容のフィールドには、コンストラクターの終了時に null 以外の値が入っていなければなりません。 NULL 許容として宣言することをご検討ください。
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window"></param>
        protected InputPointDialog(IPCBDataCore window)
        {
            // The controls must exist before the view model is filled, the lists are refreshed and
            // the radio buttons are set.
            this.InitializeComponent();

            this.mWindow = window;
            var config = Data.Serialize.Config.AbstractConfig.InputPointDialogConfig;

            this.viewModel.IsRelativeMove = config.IsRelativeMove;
            this.viewModel.X = config.X;
            this.viewModel.Y = config.Y;
            this.viewModel.XHistory.AddRange(config.XHistory);
            this.viewModel.YHistory.AddRange(config.YHistory);
            // CurrentUnit must be set before RefreshList, because RefreshList converts each
            // history value into this unit.
            this.viewModel.CurrentUnit = this.mWindow.Environment.Unit;
            this.RefreshList();

            this.AddEventlisner();
            this.DataContext = this.viewModel;
            // The radio buttons are set by hand from the loaded mode; their click handler later
            // copies the state back into the view model.
            this.ctlAbsolute.IsChecked = !this.viewModel.IsRelativeMove;
            this.ctlRelative.IsChecked = this.viewModel.IsRelativeMove;
        }
#pragma warning restore CS8618 // null 非許容のフィールドには、コンストラクターの終了時に null 以外の値が入っていなければなりません。 NULL 許容として宣言することをご検討ください。

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Shows the last edited point again on every activation, so it stays current while the
            // dialog is open.
            this.ctlDevPoint.Text = $@"{this.mWindow.Environment.LastEditedPoint.X} , {this.mWindow.Environment.LastEditedPoint.Y}";
        }

        /// <summary>
        /// Reports false and does nothing; in this class, moves happen only through the Apply
        /// button handler.
        /// </summary>
        public override bool DoOk() => false;

        protected override void OnClosed(EventArgs e)
        {
            var config = Data.Serialize.Config.AbstractConfig.InputPointDialogConfig;

            config.IsRelativeMove = this.viewModel.IsRelativeMove;
            config.X = this.viewModel.X;
            config.Y = this.viewModel.Y;
            // Clearing first makes the config lists an exact copy of the view-model histories
            // rather than an append.
            config.XHistory.Clear();
            config.YHistory.Clear();
            config.XHistory.AddRange(this.viewModel.XHistory);
            config.YHistory.AddRange(this.viewModel.YHistory);
            base.OnClosed(e);
        }

        /// <summary>
        ///   リストの再描画
        /// </summary>
        private void RefreshList()
        {
            this.RefreshList(this.ctlX, this.viewModel.XHistory);
            this.RefreshList(this.ctlY, this.viewModel.YHistory);
        }

        /// <summary>
        ///   履歴リストを更新します。
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="list"></param>
        private void RefreshList(UserControlLibrary.EditDuComboBox cmb, List<long> list)
        {
            // Keeps only the currently selected item and removes all others; with items [a,b,c]
            // and index 1, a and c go and b stays.
            var selectedIndex = cmb.SelectedIndex;
            var items = cmb.List.ToArray();
            for (var i = 0; i < items.Length; i++)
            {
                if (selectedIndex != i)
                {
                    cmb.List.Remove(items[i]);
                }
            }

            foreach (var value in list)
            {
                // Each stored value is converted to the display unit and floored before it is
                // shown.
                var knownValue = Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(this.viewModel.CurrentUnit, value).Floor();
                // With no selection every value is added; otherwise a value equal to the kept item
                // is skipped, so it is not listed twice.
                if (selectedIndex < 0 || knownValue != items[selectedIndex])
                    cmb.List.Add(knownValue);
            }
        }

        #region 各種イベント

        /// <summary>
        ///   各種のイベントとボタンを結びつける
        /// </summary>
        private void AddEventlisner()
        {
            this.ctlClear.Click += this.ctlClear_Click;
            this.ctlApply.Click += this.ctlApply_Click;
            // Both radio buttons share one handler, which reads the Relative button's state.
            this.ctlAbsolute.Click += this.ctlAbsolute_Click;
            this.ctlRelative.Click += this.ctlAbsolute_Click;
        }

        /// <summary>
        ///   絶対移動・相対移動のボタンが押されたときに相対移動の設定を更新する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlAbsolute_Click(object sender, RoutedEventArgs e)
        {
            // A null checked state counts as false, which selects absolute movement.
            this.viewModel.IsRelativeMove = this.ctlRelative.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        ///   ctlApply_Click の処理を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlApply_Click(object sender, RoutedEventArgs e)
        {
            var env = this.mWindow.Environment;
            // The flag is set only for the duration of the move command and cleared right after
            // it.
            env.IsInputPoint = true;
            if (this.viewModel.IsRelativeMove)
                this.mWindow.CommandManager.Commands.mMoveRelative.Exucecute(this.viewModel.X, this.viewModel.Y);
            else
                this.mWindow.CommandManager.Commands.mMoveAbsolute.Exucecute(this.viewModel.X, this.viewModel.Y);
            this.mWindow.Environment.IsInputPoint = false;
            // Histories are updated only after the command has run.
            this.AddToHistory(this.viewModel.XHistory, this.viewModel.X);
            this.AddToHistory(this.viewModel.YHistory, this.viewModel.Y);
            this.RefreshList();
        }

        /// <summary>
        ///  座標値をクリアするボタンを押されたとき、テキストボックスの初期化を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlClear_Click(object sender, RoutedEventArgs e)
        {
            // Resets only the entered values; the histories and the mode stay unchanged.
            this.viewModel.X = 0;
            this.viewModel.Y = 0;
        }

        /// <summary>
        /// 座標履歴に座標値を追加処理
        /// </summary>
        /// <param name="list"></param>
        /// <param name="value"></param>
        private void AddToHistory(List<long> list, long value)
        {
            // A value already present is ignored and is not moved to the front; with [3,2,1],
            // adding 2 leaves the list unchanged.
            if (list.Contains(value))
            {
                return;
            }

            void Add(int index_, long value_) { list.Insert(index_, value_); }
            Add(0, value);
            // Newest values go first; [3,2,1,0,9] plus 7 becomes [7,3,2,1,0,9], and the trailing 9
            // is then removed, leaving five.
            if (list.Count > 5)
            {
                list.Remove(list[list.Count - 1]);
            }
        }

        /// <summary>
        /// X のコンボボックスでEnterが押されたとき行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlX_PreviewKeyDown(object sender, KeyEventArgs e)
        {

            void DoAction_()
            {
                this.ctlY.Focus();
            }
            switch (e.Key)
            {
                // Enter moves focus from X to Y; marking it handled stops the combo box from
                // processing the key further.
                case Key.Enter:
                    DoAction_();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Y のコンボボックスでEnterが押されたとき行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlY_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            void DoAction_()
            {
                this.ctlApply.Focus();
            }

            switch (e.Key)
            {
                // Enter in Y moves focus to the Apply button without pressing it.
                case Key.Enter:
                    DoAction_();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Forwards the dialog interface's result to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        #endregion

    }
}
