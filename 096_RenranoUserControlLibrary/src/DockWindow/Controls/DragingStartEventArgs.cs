/*
 * Routed event data for the start of a drag, carrying the point where the drag began.
 */
using System.Windows;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    /// <summary>
    /// ドラッグ開始時のイベント引数。
    /// </summary>
    public class DragingStartEventArgs : RoutedEventArgs
    {
        #region コンストラクター
        /// <summary>
        /// コンストラクター。
        /// </summary>
        /// <param name="startPoint">ドラッグが開始した時のポイント。</param>
        public DragingStartEventArgs(Point startPoint)
        {
            // The routed event is fixed to DragBorder.StartDragEvent here, so callers can raise it
            // without setting one.
            RoutedEvent = DragBorder.StartDragEvent;
            StartPoint = startPoint;
        }
        #endregion コンストラクター

        #region プロパティ
        /// <summary>
        /// ドラッグ開始の点。
        /// </summary>
        public Point StartPoint
        {
            get
            {
                return _StartPoint;
            }
            // StartPoint is assigned only by the constructor.
            private set
            {
                _StartPoint = value;
            }
        }
        #endregion プロパティ

        private Point _StartPoint;
    }
}
