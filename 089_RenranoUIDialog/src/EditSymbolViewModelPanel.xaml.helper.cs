/*
 * Exposes the edited symbol and a pre-save validation to the host, and keeps the schematic preview
 * in step with the view model. DataContextChanged moves the PropertyChanged subscription to the
 * new view model and draws at once. Preview-relevant property changes call RePreview(), which
 * increments previewRequestNumber and queues RePreview(long) at Background priority. The queued
 * call draws only if its number is still the latest, so a burst of changes renders once. It also
 * wires focus, the Enter key and list sorting, and a helper focuses a given attribute row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// シンボルビューモデルパネル
    /// </summary>
    public partial class EditSymbolViewModelPanel : Grid
    {
        #region Event Interface

        #region Close
        /// <summary>
        /// この関数は使わない
        /// </summary>
        public void Close()
        {
            Renrano.Utility.Debug.Setting.Break();
        }
        #endregion

        #region GetSymbol を実装
        /// <summary>
        /// シンボルを取得する。
        /// </summary>
        public Renrano.Data.Symbol GetSymbol()
        {
            // Returns null when there is no view model or no ArgSymbol to edit. Otherwise it
            // returns a newly serialized symbol built from the current view model.
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm))
                return null;
            if (vm.ArgSymbol == null)
                return null;
            return vm.SerializeSymbol();
        }
        #endregion

        #region Confirm_BeforeSave を実装
        /// <summary>
        /// 確認と保存可否を問う。
        /// </summary>
        public bool Confirm_BeforeSave()
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return false;

            // チェックを開始
            var validate = Renrano.UI.Dialog.PartsObjects.ValidateError.Create(vm);
            // The result is stored on the view model and shown through showError before the check.
            // The loop returns false on the first symbol error, so only that message is shown.
            // With no symbol errors the save may go ahead.
            vm.CurrentValidateError = validate;

            // 警告
            showError(validate);
            // エラーがあれば中止
            foreach (var caution in validate.GetSymbolErrors(null))
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(caution.Message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }

            // エラーなし
            return true;
        }

        /// <summary>
        /// チェッカー結果を表示
        /// </summary>
        void showError(Renrano.UI.Dialog.PartsObjects.ValidateError validate)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;

            // ピン選択解除
            vm.SelectedPin = null;
            // 一旦エラーを全解除、見つけたら注意を促す。
            foreach (var item in vm.Pins)
                item.IsSelected = false;
            // Pins are deselected first, so UpdateErrorFlags starts from a clean state. The
            // preview is then queued to redraw with the new flags.
            vm.UpdateErrorFlags(validate);
            RePreview();
        }

        #endregion

        #region Internal Method
        /// <summary>
        /// データコンテキストが変わったら呼ばれる。
        /// </summary>
        private void LibraryEditDocument_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The old view model is unsubscribed, so it no longer triggers previews for this
            // panel.
            if (e.OldValue is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel oysym) oysym.PropertyChanged -= vm_PropertyChanged;
            if (e.NewValue is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)
            {
                // Removing before adding keeps exactly one subscription when the same view model
                // is set again.
                vm.PropertyChanged -= vm_PropertyChanged;
                vm.PropertyChanged += vm_PropertyChanged;
                // 初回選択で（Previewで取れるけど、何故か取れないので、手動だ。）
                if (vm.SelectedPin != null) vm.SelectedPin.IsSelected = true;
                if (vm.SelectedAttribute != null) vm.SelectedAttribute.IsSelected = true;
                // 描画環境があれば、もらったデータに書き換え
                if (vm.ArgIDataCore?.SchematicEnvironment != null)
                    ctlSchPreview.Environments = vm.ArgIDataCore.SchematicEnvironment;
                // Incrementing previewRequestNumber and drawing synchronously with that number
                // also makes any redraw already queued out of date, so it skips drawing.
                RePreview(++previewRequestNumber);
            }
        }

        /// <summary>
        /// プロパティ変更
        /// </summary>
        private void vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 内部状態チェック
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel vm)) return;
            // propertyChangeGuard holds true for the whole handler. Only the property names listed
            // below lead to a redraw, and any other name returns without drawing.
            using var _ = propertyChangeGuard.CreateSection_Change(true);
            var name = e.PropertyName;
            if (name == null) return;
            // プレビューに影響するプロパティ
            if (name == StringTable.GetString(159238)
                || name == StringTable.GetString(159246)
                || name == StringTable.GetString(159254)
                || name == StringTable.GetString(159262)
                || name == StringTable.GetString(159272)
                || name == StringTable.GetString(159278)
                || name == StringTable.GetString(159285)
                || name == StringTable.GetString(159294)
                || name == StringTable.GetString(159304)
                || name == StringTable.GetString(159322)
                || name == StringTable.GetString(159712)
                || name == StringTable.GetString(159724))
                RePreview();
        }
        #endregion

        #region Events
        private void TreeItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void ctlTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }

        /// <summary>
        /// 再プレビュー
        /// </summary>
        void RePreview()
        {
            //次のディスパッチに予約する。（バインディングが完了してからが望ましい。）
            Dispatcher.BeginInvoke(new Action<long>(RePreview), System.Windows.Threading.DispatcherPriority.Background, new object[] { ++previewRequestNumber });
        }
        /// <summary>
        /// プレビュー時間制御付
        /// </summary>
        void RePreview(long time)
        {
            // ビューモデルの取得
            if (!(this.DataContext is Renrano.UI.Dialog.PartsObjects.EditSymbolViewModel view1)) return;
            // スレッド管理
            if (previewRequestNumber != time) return;

            // プレビューを初期化して、更新する。
            try
            {
                // Each draw serializes a fresh symbol and clears both preview managers before
                // adding it. Move(-SharedPointX, -SharedPointY) puts the shared point at the
                // origin. For example, a shared point of (100, 40) moves the symbol by (-100,
                // -40).
                var symbol = view1.SerializeSymbol();
                var v_temp = ctlSchPreview.TempDataManager;
                var v_data = ctlSchPreview.DataManager;
                v_temp.Clear();
                v_data.ClearAll();
                if (symbol != null)
                {
                    // シンボルを原点に移動する
                    symbol.Move(-symbol.SharedPointX, -symbol.SharedPointY);
                    v_data.Objects.Add(symbol);
                    // 新規部品（または、代替を作成した警告）とする
                    if (Data.IO.Parts.Header.Path2ID(symbol.Path) == Data.IO.Parts.Header.Path2ID(view1.ArgSymbol.Path))
                        ctlSchPreview.SetPreviewIcon(Type.PreviewIconType.placed);
                    else
                    {
                        // 見つかったなら、パスから、パーツの種類を判明させる
                        var header = Data.IO.Parts.Header.Create(symbol.Path);
                        // When the serialized path's ID differs from ArgSymbol's ID, the icon
                        // comes from the Spatial value in the path's header.
                        ctlSchPreview.SetPreviewIcon(Exception_.ToPreviewIconType(header.Spatial));
                    }
                }

                // ピンを操作されているならそれを使う。
                var pin = view1.SelectedPin;
                // The selected pin is looked up by pin number in the serialized symbol, so the
                // Pick handle lands on the drawn pin and not on the list model.
                if (pin != null)
                {
                    // 手動描画では、symbol から取得したものを入れる。
                    var linked = ((Renrano.Data.Interface.ILinkedSymbol)symbol).GetPinFromPinNo(pin.PinNumber);
                    if (linked != null)
                        v_temp.AddHandle(linked, Type.ItemHandleType.Pick);
                }

                // フィットオール
                ctlSchPreview.Fit();

                // The navigator shows a 1-based position and the alternate count. For example,
                // index 1 of 3 passes 2 and 3 to the format string. When no alternate's ID
                // matches, the visibility is left as it was.
                if (2 <= view1.Symbol.Alternates.Count())
                {
                    // IDを取る。
                    var v_id = (Renrano.Data.IO.Parts.Header.Create(view1.Symbol.SymbolPath));
                    // IDが一致する代替の位置を表示
                    foreach (var v_pair in view1.Symbol.Alternates.ToIndexPair())
                        if (Renrano.Data.IO.Parts.Header.Create(v_pair.Type2).ID == v_id.ID)
                        {
                            view1.AlternateNavi.Visibility = Visibility.Visible;
                            view1.AlternateNavi.Text = StringTable.GetString(159337).F(v_pair.Type1 + 1, view1.Symbol.Alternates.Count());
                            break;
                        }
                }
                else
                {
                    view1.AlternateNavi.Visibility = Visibility.Collapsed;
                }
            }
            catch
            {
                // Drawing errors are swallowed after a debug break, which can leave the preview
                // cleared or partly drawn.
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        /// <summary>
        /// ユーザーコントロールの初期化。
        /// </summary>
        void AddEventlisner()
        {
            // On load, focus goes to ctlReference with the caret after its last character, because
            // Select uses the text length as the start and zero as the length.
            this.Loaded += (a, b) =>
            {
                try
                {
                    ctlReference.Focus();
                    ctlReference.Select(ctlReference.Text.CountOrZero(), 0);
                }
                catch
                {
                    Renrano.Utility.Debug.Setting.Break();
                }
            };

            // エンターキーを使って、閉じる。（ドキュメントなので、OKして次へ）
            ctlReference.KeyDown += (sender, e) =>
            {
                // Return runs the OK command with this panel as the target, whatever the rest of
                // the text box holds.
                if (e.Key == Key.Return) Renrano.UI.Dialog.PartsObjects.Commands.OK.Execute(null, this);
            };

            // グリッドソート
            // 末尾につなげて、並び順を保障する
            ctlAttribute.RegistryCalcAction();
            ctlPin.RegistryCalcAction();
            // Pins get a multi-key sort helper and attributes a single-key one. Each helper then
            // registers its own handlers.
            gridSortHelpers = new Utility.Wpf.GridViewSortHelper[] { new Utility.Wpf.GridViewSortHelper(ctlPin) { IsMultiKey = true }, new Utility.Wpf.GridViewSortHelper(ctlAttribute) };
            for (int i = 0; i < gridSortHelpers.Length; i++)
                gridSortHelpers[i].AutoRegistHandler();
        }

        #region Focus
        /// <summary>
        /// Looks for a descendant ListViewItem whose DataContext is the model and focuses it,
        /// returning true. When no such container exists, or for tree items and other models, it
        /// returns false.
        /// </summary>
        bool Focus(Renrano.UI.Dialog.PartsObjects.EntityBase model)
        {
            switch (model)
            {
                case Renrano.UI.Dialog.PartsObjects.TreeViewItemModel _:
                    break;
                case Renrano.UI.Dialog.PartsObjects.SymbolHasAttribute _:
                    var itemcoltap = ctlAttribute.GetDescendantsByType<ListViewItem>();
                    foreach (var item in itemcoltap)
                    {
                        if (item.DataContext == model)
                        {
                            item.Focus();
                            return true;
                        }
                    }
                    break;
                default: break;
            }
            return false;
        }
        #endregion
        #endregion
        #endregion
    }
}
