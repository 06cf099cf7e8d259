/*
 * Tab header and tab group controls for document views. A middle-button click on a header, with
 * little mouse movement between press and release, runs the close-view command. The group's left
 * and right template buttons run the move-view commands. DocumentViewGroupControl makes each of
 * its items a DocumentViewGroupItem, which adds the same click-to-close handling and takes focus
 * when selected. Each header keeps a nullable press position as its only state: it is set on a
 * middle press, cleared on mouse leave or a long drag, and read on release.
 */
using System;
using System.Windows;
using System.Windows.Input;

using Renrano.Utility;
using Math = System.Math;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    #region Documentのタイトルバーの制御
    #region Document
    /// <summary>
    /// 描画Viewのタイトル。
    /// </summary>
    internal sealed class DocumentItem : System.Windows.Controls.ContentControl
    {
        #region フィールド
        #endregion フィールド

        #region コンストラクター
        /// <summary>
        /// 静的コンストラクター。
        /// </summary>
        static DocumentItem()
        {
            //スタイルが継承後の適用になる様に継承スタイルを指定
            System.Windows.FrameworkElement.DefaultStyleKeyProperty.
                RegisterRenranoResources(typeof(DocumentItem));
        }
        #endregion コンストラクター

        #region プロパティ
        #endregion プロパティ

        #region オーバーライドメソッド
        /// <summary>
        /// キー押下時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // When no element holds keyboard focus, arrow and Tab presses are marked handled here,
            // before the base call, so handlers later on the route treat them as already consumed;
            // while something has focus, keys pass through untouched.
            if (System.Windows.Input.Keyboard.FocusedElement == null)
            {
                if (e.Key == System.Windows.Input.Key.Up
                    || e.Key == System.Windows.Input.Key.Down
                    || e.Key == System.Windows.Input.Key.Left
                    || e.Key == System.Windows.Input.Key.Right
                    || e.Key == System.Windows.Input.Key.Tab)
                {
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            // Leaving the header cancels a pending middle click, so pressing, moving out and
            // releasing elsewhere never closes the view.
            _startPosition = null;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Middle)
            {
                // The press is armed only when the event's source is exactly a DocumentItem, not
                // some element inside its content.
                if (e.Source != null && e.Source.GetType() == typeof(DocumentItem))
                    _startPosition = e.GetPosition(this);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (_startPosition != null)
            {
                var EndPoint = e.GetPosition(this);
                // The Manhattan distance between press and release decides the case;
                // GetValueOrDefault returns the stored press because it is non-null here. Example:
                // press (10,10) and release (14,16) give 4+6=10 > 9, so nothing closes; release
                // (13,15) gives 3+5=8, so the view closes.
                if (9d < Math.Abs(_startPosition.GetValueOrDefault(EndPoint).X - EndPoint.X)
                            + Math.Abs(_startPosition.GetValueOrDefault(EndPoint).Y - EndPoint.Y))
                {
                    //始点終点の距離が閾値を超える場合は処理をしない
                    _startPosition = null;
                }
                else if (e.ChangedButton == MouseButton.Middle)
                {
                    // Runs the close command with this header as target; marking the event handled
                    // keeps the release from reaching handlers further along its route.
                    DockCommands.CloseViewCommand.Execute(null, this);
                    e.Handled = true;
                }
            }

            base.OnMouseUp(e);
        }

        #endregion オーバーライドメソッド

        #region 独自のメソッド
        #endregion 独自のメソッド

        #region フィールド
        /// <summary>
        /// Press position of an armed middle click, or null when no click is pending.
        /// </summary>
        private Point? _startPosition;
        #endregion フィールド

    }
    #endregion Document
    #endregion Documentのタイトルバーの制御
    #region Documentのタブグループ表示・編集を制御
    #region DocumentTabGroupControl
    /// <summary>
    /// Document tab strip whose template may supply left and right move buttons, which send the
    /// move-view commands with this control as target.
    /// </summary>
    internal sealed class DocumentViewGroupControl : DocumentTabGroupControl
    {
        #region フィールド
        private System.Windows.Controls.Button MoveLeftViewButton = null;
        private System.Windows.Controls.Button MoveRightViewButton = null;
        private System.Windows.Controls.StackPanel ButtonPanel = null;
        #endregion フィールド

        #region コンストラクター
        /// <summary>
        /// 静的コンストラクター。
        /// </summary>
        static DocumentViewGroupControl()
        {
            //スタイルが継承後の適用になる様に継承スタイルを指定
            System.Windows.FrameworkElement.DefaultStyleKeyProperty.
                RegisterRenranoResources(typeof(DocumentViewGroupControl));
        }
        #endregion コンストラクター

        #region プロパティ
        #endregion プロパティ

        #region オーバーライドメソッド
        /// <summary>
        /// アイテム変更時に呼び出される処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            // Re-running template setup on every item change fetches the parts again and
            // rebinds the click handlers, keeping one Click handler per button.
            this.OnApplyTemplate();
        }

        protected override System.Windows.DependencyObject GetContainerForItemOverride()
        {
            // Every item container is a DocumentViewGroupItem that is given this control as its
            // parent.
            return new DocumentViewGroupItem(this);
        }
        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            //ボタンの取得
            MoveLeftViewButton = this.GetTemplateChild("PART_LeftMoveButton") as System.Windows.Controls.Button;
            MoveRightViewButton = this.GetTemplateChild("PART_RightMoveButton") as System.Windows.Controls.Button;
            ButtonPanel = this.GetTemplateChild("PART_ButtonPanel") as System.Windows.Controls.StackPanel;
            //クリックイベントを登録
            if (MoveLeftViewButton != null)
            {
                MoveLeftViewButton.Click -= Lb_Click;
                MoveLeftViewButton.Click += Lb_Click;
            }
            if (MoveRightViewButton != null)
            {
                MoveRightViewButton.Click -= Rb_Click;
                MoveRightViewButton.Click += Rb_Click;
            }
        }
        #endregion オーバーライドメソッド

        #region 独自のメソッド
        /// <summary>
        /// Sends the move-right command with this control as target and marks the click handled so
        /// it does not bubble to outer elements.
        /// </summary>
        private void Rb_Click(object sender, RoutedEventArgs e)
        {
            //アクティブなタブのみ右へ移動する
            DockCommands.MoveRightViewCommand.Execute(null, this);
            e.Handled = true;
        }

        /// <summary>
        /// Same as Rb_Click, but for the move-left command.
        /// </summary>
        private void Lb_Click(object sender, RoutedEventArgs e)
        {
            //アクティブなタブのみ左へ移動する
            DockCommands.MoveLeftViewCommand.Execute(null, this);
            e.Handled = true;
        }

        #endregion 独自のメソッド
    }
    #endregion DocumentTabGroupControl
    #region DocumentViewGroupItem
    internal sealed class DocumentViewGroupItem : DocumentTabGroupItem
    {
        public DocumentViewGroupItem(DocumentTabGroupControl parent) : base(parent)
        {
        }

        /// <summary>
        /// 選択時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelected(System.Windows.RoutedEventArgs e)
        {
            base.OnSelected(e);
            // Selecting a tab also gives it keyboard focus.
            this.Focus();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            _startPosition = null;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Middle)
            {
                // Unlike in DocumentItem, any middle press on the item arms the click, whatever
                // element the event came from.
                _startPosition = e.GetPosition(this);
            }
            base.OnMouseDown(e);
        }


        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (_startPosition != null)
            {
                var EndPoint = e.GetPosition(this);
                // Uses the same 9-unit Manhattan threshold as DocumentItem: a middle-button
                // release within it closes the view, and a wider one only disarms the click.
                if (9d < Math.Abs(_startPosition.GetValueOrDefault(EndPoint).X - EndPoint.X)
                            + Math.Abs(_startPosition.GetValueOrDefault(EndPoint).Y - EndPoint.Y))
                {
                    //始点終点の距離が閾値を超える場合は処理をしない
                    _startPosition = null;
                }
                else if (e.ChangedButton == MouseButton.Middle)
                {
                    DockWindow.DockCommands.CloseViewCommand.Execute(null, this);
                    e.Handled = true;
                }
            }

            base.OnMouseUp(e);
        }

        #region フィールド
        private Point? _startPosition;
        #endregion フィールド
    }
    #endregion DocumentViewGroupItem
    #endregion Documentのタブグループの表示・編集を制御
}
