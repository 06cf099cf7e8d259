/*
 * Drag preview built as a WPF adorner. It holds one Rectangle painted with a VisualBrush of the
 * adorned element, so the preview mirrors that element's current look at its rendered size. Layout
 * passes straight through to that single child. The window-related properties read their values
 * from the Window found as the adorner's parent, which is cached on first use.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    /// <summary>
    /// ドラッグするエリアを表示する半透明のオーナー。
    /// </summary>
    public class DragAdorner : System.Windows.Documents.Adorner
    {

        #region コンストラクター
        /// <summary>
        /// <paramref name="adornElement"/>オーナーUIElement。
        /// </summary>
        /// <param name="adornElement">半透明の対象となる要素。</param>
        public DragAdorner(System.Windows.UIElement adornElement) : base(adornElement)
        {
            #region ドラッグエリアを生成
            // The rectangle takes the adorned element's RenderSize at construction time as fixed
            // Width and Height values.
            var child = new Rectangle()
            {
                Width = adornElement.RenderSize.Width,
                Height = adornElement.RenderSize.Height,
                Fill = new VisualBrush(adornElement)
            };
            var position = Mouse.PrimaryDevice.GetPosition(adornElement);
            _child = child;
            // Registering the rectangle as a visual child is what lets VisualChildrenCount and
            // GetVisualChild expose it for rendering.
            AddVisualChild(_child);
            #endregion ドラッグエリアを生成
        }

        #endregion コンストラクター

        #region プロパティ
        #region オーナーウィンドウ・・・本体のウィンドウ
        /// <summary>
        /// オーナーウィンドウ。
        /// </summary>
        protected System.Windows.Window ParentWindow
        {
            get
            {
                // The lookup runs only while the cache is null, so if Parent is not a Window the
                // as-cast yields null and is tried again on the next read.
                if (_parentWindow == null)
                {
                    _parentWindow = this.Parent as System.Windows.Window;
                }
                return _parentWindow;
            }
        }
        #endregion オーナーウィンドウ・・・本体のウィンドウ
        #region ウィンドウハンドル・・・WPFのアドインウィンドウはこの処理やらないとWPFで番号を取得できない
        /// <summary>
        /// オーナーウィンドウのハンドル。
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                // The handle is fetched from the parent window's HwndSource the first time it is
                // read and cached from then on, with zero meaning not yet fetched.
                if (_hwnd == IntPtr.Zero)
                    _hwnd = ((HwndSource)PresentationSource.FromVisual(ParentWindow)).Handle;
                return _hwnd;
            }
        }
        #endregion ウィンドウハンドル・・・WPFのアドインウィンドウはこの処理やらないとWPFで番号を取得できない
        #region 表示位置・・・WPFのアドインウィンドウは画面からオフセットと言う扱いなのかMainWindowからという扱い
        /// <summary>
        /// 要素が表示する要素。
        /// </summary>
        public double Top
        {
            get
            {
                return (ParentWindow.Top);
            }
        }
        /// <summary>
        /// 要素が表示する要素。
        /// </summary>
        public double Left
        {
            get
            {
                return (ParentWindow.Left);
            }
        }
        /// <summary>
        /// 表示中のウィンドウの中心点。
        /// </summary>
        public Point ScreenPoint
        {
            get
            {
                // Center of the parent window in its Left/Top coordinates. Example: Left 100, Top
                // 50, Width 400 and Height 300 give (300, 200).
                return (new Point(Left + this.AdornerWidth / 2d, Top + this.AdornerHeight / 2d));
            }
        }
        /// <summary>
        /// オーナーウィンドウの幅。
        /// </summary>
        public double AdornerWidth
        {
            get
            {
                return ParentWindow.Width;
            }
        }
        /// <summary>
        /// オーナーウィンドウの高さ。
        /// </summary>
        public double AdornerHeight
        {
            get
            {
                return ParentWindow.Height;
            }
        }
        #endregion 表示位置・・・WPFのアドインウィンドウは画面からオフセットと言う扱いなのかMainWindowからという扱い
        #endregion プロパティ

        #region protectedプロパティ
        #region ビジュアルの数
        //論理的に、アドーナーは常に1つの子ビジュアルを持ちます。
        //これをオーバーライドするものはありません。
        /// <summary>
        /// ビジュアルの数。
        /// </summary>
        protected override int VisualChildrenCount
        {
            get
            {
                // Reports exactly one visual child, the rectangle, matching what GetVisualChild
                // returns.
                return 1;
            }
        }
        #endregion ビジュアルの数
        #endregion protectedプロパティ

        #region protectedメソッド
        #region 内包イメージの取得
        /// <summary>
        /// 内包イメージの取得。
        /// </summary>
        /// <param name="index">イメージ。</param>
        /// <returns></returns>
        protected override System.Windows.Media.Visual GetVisualChild(int index)
        {
            //論理的に、アドーナーは常に1つの子ビジュアルを持ちます。
            //これをオーバーライドするものはありません。
            return _child;
        }
        #endregion 内包イメージの取得
        #region レジストの取得
        protected override System.Windows.Size MeasureOverride(System.Windows.Size finalSize)
        {
            // The rectangle is measured against the offered size, and its desired size, set by its
            // explicit Width and Height, becomes the adorner's size.
            _child.Measure(finalSize);
            return _child.DesiredSize;
        }
        #endregion レジストの取得
        #region 子の描写位置
        protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize)
        {
            // The child is placed at the origin and stretched over the whole final size.
            _child.Arrange(new System.Windows.Rect(finalSize));
            return finalSize;
        }
        #endregion 子の描写位置
        #endregion protectedメソッド

        #region フィールド
        /// <summary>
        /// _child holds the preview rectangle; _parentWindow and _hwnd cache the lookups done by
        /// ParentWindow and Handle.
        /// </summary>
        protected UIElement _child;
        protected UIElement _owner;
        private Window _parentWindow;
        private IntPtr _hwnd;
        #endregion フィールド
    }
}
