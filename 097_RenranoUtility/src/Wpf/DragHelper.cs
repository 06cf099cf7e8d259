/*
 * Adds drag-and-drop handling with a visual drag indicator to a FrameworkElement. The constructor
 * puts a DragAdorner in the element's adorner layer, subscribes to its six drag events and turns
 * AllowDrop on; Dispose undoes each of these. Each handler first raises the matching public event,
 * so subscribers see the arguments first. The cursor, adorner-movement and leave-cancel handling
 * is skipped when a subscriber has marked the event handled. DragLeave sets a flag that
 * QueryContinueDrag reads, so leaving the scope's bounds cancels the drag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// 添付プロパティによるドラッグ＆ドロップ
    /// </summary>
    public class DragHelper : IDisposable
    {
        /// <summary>
        /// ドロップ時の名前の添付プロパティ
        /// </summary>
        public static readonly DependencyProperty DropNameProperty =
            DependencyProperty.RegisterAttached(
                "DropName",
                typeof(string),
                typeof(DragHelper),
                new FrameworkPropertyMetadata(null));

        /// <summary>
        /// ドロップ時の名前をのプロパティアクセサ
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetDropName(DependencyObject obj) { return (string)obj.GetValue(DropNameProperty); }

        /// <summary>
        /// ドロップ時の名前をのプロパティアクセサ
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="value"></param>
        public static void SetDropName(DependencyObject obj, string value) { obj.SetValue(DropNameProperty, value); }


        /// <summary>
        /// The element whose events are hooked. Dispose sets it to null, which makes a second
        /// Dispose return early.
        /// </summary>
        public FrameworkElement DragScope;
        /// <summary>
        ///  ドラッグでヒットしている描いているビジュアル
        /// </summary>
        public DragAdorner _adorner;
        /// <summary>
        ///  ドラッグでヒットしている描いているビジュアル
        /// </summary>
        public AdornerLayer _layer;

        private Cursor _originalCursor;
        private Window _window;
        /// <summary>
        /// ウィンドウの外にマウスカーソルが出てるか
        /// </summary>
        private bool _isMouseOutOfWindow;

        /// <summary>
        /// ドロップ前に見ていたかどうか
        /// </summary>
        private bool allowDrop;

        #region Dragイベントのラップ
        /// <summary>
        /// ドロップ先がマウスカーソル下にある時に発生するイベント
        /// </summary>
        public event DragEventHandler DragEnter;
        /// <summary>
        /// マウスカーソルが外に移動した時に発生するイベント
        /// </summary>
        public event DragEventHandler DragLeave;
        /// <summary>
        /// ドロップ先がマウスカーソル下にある時に発生するイベント
        /// </summary>
        public event DragEventHandler DragOver;
        /// <summary>
        /// マウスカーソル下の要素にドロップされた時に発生するイベント
        /// </summary>
        public event DragEventHandler Drop;
        /// <summary>
        /// ドロップアクションが変更された時(Move⇔Copy等）に発生するイベント
        /// </summary>
        public event GiveFeedbackEventHandler GiveFeedback;
        /// <summary>
        /// ドラッグ＆ドロップ操作が終了した時に発生するイベント
        /// </summary>
        public event QueryContinueDragEventHandler QueryContinueDrag;

#endregion

        /// <summary>
        /// ドラッグアンドドロップアイコン付き
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static DragHelper Create(FrameworkElement scope, DragIconAdorner.Icons icon)
        {
            // A null scope gives null instead of a helper, so callers must check the result.
            if (scope == null) { return null; }
            var adorner = new DragIconAdorner(scope, icon);
            return new DragHelper(scope, adorner);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="scope">ドラッグスコープ</param>
        /// <param name="adorner"></param>
        public DragHelper(FrameworkElement scope, DragAdorner adorner)
        {
            _adorner = adorner;
            // Without an adorner layer above the scope, no adorner is shown, but the drag events
            // are still hooked.
            _layer = AdornerLayer.GetAdornerLayer(scope);
            if (_layer != null) { _layer.Add(_adorner); }

            // DragEventHandlerと紐付け
            scope.GiveFeedback += scope_GiveFeedback;
            scope.DragOver += scope_DragOver;
            scope.DragLeave += scope_DragLeave;
            scope.DragEnter += scope_DragEnter;
            scope.Drop += scope_Drop;
            scope.QueryContinueDrag += scope_QueryContinueDrag;

            // The previous AllowDrop is saved for Dispose to restore; forcing it to true lets the
            // scope receive drop events.
            allowDrop = scope.AllowDrop;
            scope.AllowDrop = true;
            DragScope = scope;
        }

#region Dispose
        /// <summary>
        /// Adornerを破棄し、ドラッグ・ドロップのイベント紐付けを解除する。
        /// </summary>
        void IDisposable.Dispose()
        {
            // Because this is an explicit implementation, it runs only through an IDisposable
            // reference, such as a using block.
            var scope = this.DragScope;
            if (scope ==null) { return; }

            // イベントハンドラ解除
            DragEnter = null;
            // Clearing the public events drops every subscriber at once.
            DragLeave = null;
            DragOver = null;
            Drop = null;
            GiveFeedback = null;
            QueryContinueDrag = null;

            scope.AllowDrop = allowDrop;
            scope.QueryContinueDrag -= scope_QueryContinueDrag;
            scope.Drop -= scope_Drop;
            scope.DragEnter -= scope_DragEnter;
            scope.DragLeave -= scope_DragLeave;
            scope.DragOver -= scope_DragOver;
            scope.GiveFeedback -= scope_GiveFeedback;

            // The layer is looked up again rather than taken from _layer, and the adorner is
            // removed before the references are cleared.
            var layer = AdornerLayer.GetAdornerLayer(scope);
            if (layer != null) { layer.Remove(_adorner); }

            this._adorner = null;
            this.DragScope = null;

        }
#endregion

        /// <summary>
        /// Drag中のカーソルを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void scope_GiveFeedback(object sender, GiveFeedbackEventArgs args)
        {
            if (this.GiveFeedback != null) this.GiveFeedback(sender, args);
            // Every effect, including None through default, reaches the same branch: default
            // cursors are turned off and the event is marked handled.
            if (args.Handled == false)
            {
                switch (args.Effects)
                {
                    case DragDropEffects.Copy:
                    case DragDropEffects.Move:
                    case DragDropEffects.Link:
                    default:
                        args.UseDefaultCursors = false;
                        args.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// ドロップ先が見つかっている間は、ドラッグの状態を変えるたびに発生する
        /// Adornerも動かし続ける
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void scope_DragOver(object sender, DragEventArgs args)
        {
            if (this.DragOver != null) { this.DragOver(sender, args); }

            if (_adorner != null && args.Handled == false)
            {
                // The position is taken relative to DragScope, the element the adorner is built
                // on, so the adorner follows the pointer.
                _adorner.SetMousePosition(args.GetPosition(DragScope));
            }
        }

        private void scope_DragLeave(object sender, DragEventArgs args)
        {
            if (this.DragLeave != null) this.DragLeave(sender, args);

            // Only a leave raised by the scope itself counts, and only when the pointer lies
            // outside its content bounds. Moving off a child while still inside does not set the
            // flag.
            if (args.OriginalSource == this.DragScope && args.Handled == false)
            {
                var point = args.GetPosition(DragScope);
                var rect = VisualTreeHelper.GetContentBounds(DragScope);
                if (rect.Contains(point) == false)
                {
                    this._isMouseOutOfWindow = true;

                    // これ以上処理させない
                    args.Handled = true;
                }
            }
        }

        /// <summary>
        /// ドロップ先が変わるたびに発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">マウスカーソルの座標</param>
        void scope_DragEnter(object sender, DragEventArgs args)
        {
            if (this.DragEnter != null) { this.DragEnter(sender, args); }

            // 引数argsのEffectsはDragEventHandlerが設定する
            // DragOver時に設定等をしてみたがDragOverに処理が来ないためここで行う。
            var iconAdorner = _adorner as DragIconAdorner;
            // Goes through the elements returned for the source's visual parents, expanding each
            // TreeViewItem on the way, until the first one with a DropName. That name becomes the
            // icon adorner's TargetName. If no element has a DropName, TargetName keeps its
            // previous value.
            foreach (FrameworkElement element in WpfUtility.GetVisualParentIterator(args.OriginalSource as FrameworkElement))
            {
                var treeItem = element as TreeViewItem;
                if (treeItem != null)
                {
                    treeItem.IsExpanded = true;
                }

                var obj = element.GetValue(DropNameProperty);
                if (obj != null)
                {
                    if (iconAdorner == null) { break; }
                    iconAdorner.TargetName = obj.ToStringOrNull();
                    break;
                }
            }

            // Effects are read after the public DragEnter event has run, so the icon shows the
            // effect a subscriber chose.
            if (iconAdorner != null) { iconAdorner.DragDropEffect = args.Effects; }

        }

        /// <summary>
        /// drop時に呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">マウスカーソルの座標</param>
        void scope_Drop(object sender, DragEventArgs args)
        {
            if (this.Drop != null) this.Drop(sender, args);
        }

        /// <summary>
        /// ドラッグキャンセルを行ったりするかを設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void scope_QueryContinueDrag(object sender, QueryContinueDragEventArgs args)
        {
            // ドラッグ＆ドロップ操作の継続が可能かどうかを確認します。
            if (this.QueryContinueDrag != null) this.QueryContinueDrag(sender, args);

            // escapeキーが押されている
            if (args.EscapePressed)
            {
                // Escape cancels whatever subscribers set, and marking it handled also skips the
                // out-of-window check below.
                args.Action = DragAction.Cancel;
                args.Handled = true;
            }
            // The flag set in DragLeave cancels the drag at the next query, unless a subscriber
            // already handled it.
            if ((_isMouseOutOfWindow == true) && (args.Handled == false))
            {
                // ドラッグをキャンセルする
                args.Action = DragAction.Cancel;
                args.Handled = true;
            }
            // The drag is ending, so the next drag starts with the flag cleared.
            if (args.Action != DragAction.Continue)
            {
                _isMouseOutOfWindow = false;
            }
        }





    }
}
