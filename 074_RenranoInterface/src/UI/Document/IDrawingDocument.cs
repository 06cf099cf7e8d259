/*
 * Declares what every drawing document offers: a title, a path and dirty notification, a Windows
 * Forms Control in Picture plus an AbstractHdcSurface, and a view kept as a scale and an offset.
 * Conversions run between Du values typed PointL/SizeL and world or screen values typed
 * Point/Size. The MoveOffset calls shift the view by a world or screen point. Overlay calls draw a
 * cursor, a selected rectangle or an XOR-filled rectangle, next to BeforeDrawTemporary and
 * AfterDrawTemporary hooks. Key input arrives through OnKeyDown/OnKeyUp and the KeyDown event,
 * which use WPF KeyEventArgs even though Picture is a Windows Forms Control.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Document
{
    public interface IDrawingDocument : IDocument , INotifyPropertyChanged
    {
        DrawingStates DrawingState { get; set; }
        /// <summary>
        /// Settable callback that receives the document itself as its only argument.
        /// </summary>
        Action<IDrawingDocument> ActionAfterDocumentCreation { get; set; }
        int DrawWidth { get; }
        int DrawHeight { get; }
        IProjectManager ParentProject { get; }
        string Title { get; set; }

        void Show();
        IDocumentService DocumentService { get; }
        System.Windows.Forms.Control Picture { get; }

        void OnKeyDown(object sender, KeyEventArgs e);
        void OnKeyUp(object sender, KeyEventArgs e);
        void OnIsDirtyChanged(EventArgs e);

        /// <summary>
        /// This scale pair is separate from GetScale/SetScale further down; the two pairs are
        /// distinct members.
        /// </summary>
        double GetScaleOfDisplayPoint();
        void SetScaleOfDisplayPoint(double scale);
        System.Drawing.Point GetDu2WorldPoint(System.Drawing.PointL point);
        System.Drawing.Point GetDu2ScreenPoint(System.Drawing.PointL point);
        System.Drawing.PointL GetWorldPoint2Du(System.Drawing.Point point);
        System.Drawing.PointL GetScreenPoint2Du(System.Drawing.Point point);
        void MoveOffsetByWorldPoint(System.Drawing.Point point);
        void MoveOffsetByScreenPoint(System.Drawing.Point point);
        System.Drawing.SizeL GetDuSizeByScreenSize(System.Drawing.Size size);
        System.Drawing.Size GetScreenSizeByDuSize(System.Drawing.SizeL size);

        void UpdateMouseCursor(int x, int y);
        void UpdateMouseCursor(int x, int y, bool mirrorCursor, bool rotateCursor);
        void ClearMouseCursor();

        void SendAtUnitConsideration(string command);
        void CloseModelessWindow();
        void CloseModelessWindowForProject();

        Renrano.Utility.Drawing.AbstractHdcSurface PrimarySurface { get; }
        string DocumentPath { get; set; }
        string DocumentName { get; set; }
        string ObjectName { get; set; }

        void BeforeDrawTemporary();
        void AfterDrawTemporary();

        /// <summary>
        /// Overlay positions are long, the same type as the offset, and colors are passed as a
        /// single uint.
        /// </summary>
        void SetCursor(long x, long y, uint lineColor);
        void ClearCursor();
        void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor);
        void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor);
        void ClearSelectedArea();

        void Create(int width, int height);
        void SetDevice();
        void SetDeviceOpposite();
        void Clear();

        void SetOffset(long offsetX, long offsetY);
        void SetScale(double scale);
        long GetOffsetX();
        long GetOffsetY();
        double GetScale();
        void ReleaseCached();

        event KeyEventHandler KeyDown;
    }
}
