using System.Windows;
using System.Windows.Media.Effects;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// ドラッグ＆ドロップ用の Adorner
    /// </summary>
    public class DragAdorner : DefaultAdorner
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="adornedElement"></param>
        public DragAdorner(UIElement adornedElement)
            : base(adornedElement)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="adornedElement"></param>
        /// <param name="adornerElement"></param>
        /// <param name="adornerOrigin"></param>
        public DragAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin)
            : base(adornedElement, adornerElement, adornerOrigin, 0.3)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="adornedElement"></param>
        /// <param name="adornerElement"></param>
        /// <param name="adornerOrigin"></param>
        /// <param name="opacity"></param>
        public DragAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin, double opacity)
            : base(adornedElement, adornerElement, adornerOrigin, opacity)
        {
        }
    }
}
