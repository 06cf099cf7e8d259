/*
 * Declares the nested types PCBDrawEngine uses while drawing. These are enums for clipping and
 * render modes, plain holders for drawn items, selection areas, polygon points, color-scale
 * options and alignment, a struct bundling a clipped panel surface with its offsets, and
 * SetPicTargetSection. SetPicTargetSection is the only type here with real behavior. Its
 * constructor records a hover point, may shift the engine's origin so an out-of-picture point
 * lands inside, and switches clipping to Pic; Dispose undoes that origin shift. It reads and
 * writes the engine's hoverPoint, originX, originY, picIds and clippingMode directly, so those
 * changes hold for the lifetime of the section.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// クリッピングの動作を定義します。
        /// </summary>
        public enum ClippingModes
        {
            /// <summary>
            /// クリッピングを行いません。
            /// </summary>
            None,

            /// <summary>
            /// ユーザーが指定したRECTLにてクリッピングを行います。
            /// </summary>
            Custom,

            /// <summary>
            /// クリッピングエリアにピクチャーを利用します。
            /// </summary>
            Pic,

            /// <summary>
            /// クリッピングエリアにパネルのサイズを利用します。
            /// </summary>
            Panel,
            // Names the engine code uses that the enum did not hold (added after its end).
            AreaZoom = 100,
            /// <summary>
            /// Explicit values from 100 up keep these names apart from None through Panel, which
            /// take 0 to 3 by default, so no two ClippingModes names compare equal.
            /// </summary>
            Board = 101,
            Canvas = 102,
            Cross = 103,
            Difference = 104,
            FadeOutWithoutMovement = 105,
            FormZoom = 106,
            Include = 107,
            Intersect = 108,
            Rectangle = 109,
            Region = 110,
            ViewRange = 111,
            Window = 112,
        }

        /// <summary>
        /// APIによるスーパーサンプリングの再描画の処理方法を定義します。
        /// </summary>
        private enum RenderMode
        {
            /// <summary>
            /// デフォルトの処理に従います。
            /// </summary>
            Active = 1,

            /// <summary>
            /// 線幅を強制一定にします。
            /// </summary>
            Inactive = 0,

            /// <summary>
            /// 高画質処理を行います。
            /// </summary>
            Pending = 1,

            /// <summary>
            /// 低画質処理を行います。
            /// </summary>
            Completed = 2,
            // Names the engine code uses that the enum did not hold (added after its end).
            Adaptive = 100,
            /// <summary>
            /// Each name from here on has its own explicit value one above the last, so reordering
            /// or inserting lines does not change any existing value.
            /// </summary>
            Asm = 101,
            AsmPixel = 102,
            Bitmap = 103,
            BlockLine = 104,
            Bmp = 105,
            CSharpGDI32 = 106,
            CSharpManaged = 107,
            Ce = 108,
            CleaningHatch = 109,
            Cs = 110,
            D2D1 = 111,
            Default = 112,
            Direct = 113,
            FeelingLucky = 114,
            GDI = 115,
            GDI32 = 116,
            GDI_New = 117,
            Gdi = 118,
            Gdi32 = 119,
            GdiObjects = 120,
            Ge = 121,
            HighQuality = 122,
            LineOnly = 123,
            Low = 124,
            LowQ = 125,
            MarkRepresentation = 126,
            MaximizeQuality = 127,
            MinimalizeButQualityLow = 128,
            NONE = 129,
            NearPointAsOuter = 130,
            ObjectCircleMode_Different_Dot = 131,
            ObjectCircleMode_Dot = 132,
            PD_Old = 133,
            PolyApi = 134,
            Polygon = 135,
            Print = 136,
            Raster = 137,
            RectangleRepresentation = 138,
            RegionShown = 139,
            Simple = 140,
            Surf = 141,
            TrakingLine = 142,
        }

        private partial class DrawItem
        {
            /// <summary>
            /// Each Get/Set pair reads or writes one backing field, and the pair names differ from
            /// the field names: GetFlags and SetFlags use colorValue, and GetIsSelected and
            /// SetIsSelected use isFilled.
            /// </summary>
            public AbstractData GetItem() { return item; }

            public void SetItem(AbstractData a) { item = a; }

            public uint GetFlags() { return colorValue; }

            public void SetFlags(uint a) { colorValue = a; }

            public LPRECTClass GetBounds() { return bounds; }

            public void SetBounds(LPRECTClass a) { bounds = a; }

            public bool GetIsSelected() { return isFilled; }

            public void SetIsSelected(bool a) { isFilled = a; }

            public nint GetHandle() { return handle; }

            public void SetHandle(nint a) { handle = a; }

            /// <summary>
            /// Stores all five arguments through the setters: Dc becomes the handle, Index goes
            /// into colorValue through SetFlags, Rect into bounds, and Filled into isFilled through
            /// SetIsSelected.
            /// </summary>
            public DrawItem(nint Dc, AbstractData Data, uint Index, LPRECTClass Rect, bool Filled)
            {
                SetHandle(Dc);
                SetItem(Data);
                SetFlags(Index);
                SetBounds(Rect);
                SetIsSelected(Filled);
            }
        }

        /// <summary>
        /// パネルサーフェスのクリップ結果の構造体です。
        /// </summary>
        public struct PanelSurfaceSet
        {
            /// <summary>
            /// パネルサーフェス
            /// </summary>
            public DIBSelectionSurface Surface;

            /// <summary>
            /// 原点座標からパネルサーフェスの原点までのオフセットX座標
            /// </summary>
            public int OffsetX;

            /// <summary>
            /// 原点座標からパネルサーフェスの原点までのオフセットY座標
            /// </summary>
            public int OffsetY;

            /// <summary>
            /// クリップした領域
            /// </summary>
            public LPRECT ClipedArea;
        }

        /// <summary>
        /// 原点オフセットを一時的に変更して、
        /// using構文を抜けた時に戻すことができます。
        /// </summary>
        public class SetPicTargetSection : IDisposable
        {
            // 一時的に変更したいPCBDrawEngine
            private PCBDrawEngine Parent;

            // 外部パネル
            private PCBEnvironment Env;

            // 上部、下部隠蔽のクリップフラグ
            private bool NoClipUD;

            // オフセットを一時的に変更する用のダミー変数
            private PointL ChangeOffset;

            // クリッピング領域からのはみ出し許可値
            private const int CLIP_OFFSET = 10;

            /// <summary>
            /// x and y are pixel positions on PicSurface and are passed by ref, because the
            /// constructor may move them inside the picture and the caller sees the moved values.
            /// The origin shift happens only while the left mouse button is up. With it down, an
            /// in-picture point updates hoverPoint and an outside point changes nothing.
            /// </summary>
            public SetPicTargetSection(PCBDrawEngine parent, PCBEnvironment env, ref int x, ref int y)
            {
                Parent = parent;
                Env = env;
                if (env.IsLeftMouseDown == true)
                {
                    if ((0 <= x) && (x < Parent.PicSurface.Size.Width) && (0 <= y) && (y < Parent.PicSurface.Size.Height))
                    {
                        Parent.hoverPoint.x = x;
                        Parent.hoverPoint.y = y;
                    }
                }
                else
                {
                    if ((0 <= x) && (x < Parent.PicSurface.Size.Width) && (0 <= y) && (y < Parent.PicSurface.Size.Height))
                    {
                        Parent.hoverPoint.x = x;
                        Parent.hoverPoint.y = y;
                    }
                    else
                    {
                        // The point lies outside the picture, so each out-of-range axis is pulled
                        // back to CLIP_OFFSET pixels inside the edge it crossed, and the engine
                        // origin is moved by the same amount.
                        int offsetX = 0;
                        int offsetY = 0;

                        Parent.ScreenToDuPosition(x, y);

                        // x方向の調整
                        if (x < 0)
                        {
                            // Example: x = -5 gives offsetX = 5 + 10 = 15, and x becomes 10.
                            offsetX = -x + CLIP_OFFSET;
                            NoClipUD = true;
                            x = x + offsetX;
                        }
                        else if (x >= Parent.PicSurface.Size.Width)
                        {
                            // Example with width 800: x = 805 gives offsetX = -5 - 10 = -15, and x
                            // becomes 790.
                            offsetX = -(x - Parent.PicSurface.Size.Width) - CLIP_OFFSET;
                            NoClipUD = true;
                            x = x + offsetX;
                        }

                        // y方向の調整
                        if (y < 0)
                        {
                            // Example: y = -3 gives offsetY = 3 + 10 = 13, and y becomes 10.
                            offsetY = -y + CLIP_OFFSET;
                            NoClipUD = true;
                            y = y + offsetY;
                        }
                        else if (y >= Parent.PicSurface.Size.Height)
                        {
                            // Example with height 600: y = 620 gives offsetY = -20 - 10 = -30, and
                            // y becomes 590.
                            offsetY = -(y - Parent.PicSurface.Size.Height) - CLIP_OFFSET;
                            NoClipUD = true;
                            y = y + offsetY;
                        }

                        if (NoClipUD == true)
                        {
                            // The context is refreshed before converting so that
                            // GetDuOffsetByScreenOffset works from the current state. It is
                            // refreshed again after the origin moves so later drawing uses the new
                            // origin.
                            Parent.RefreshDrawContext(false);

                            ChangeOffset = Parent.GetDuOffsetByScreenOffset(offsetX, offsetY);
                            // These signs are the inverse of those in Dispose, which adds
                            // ChangeOffset.X back and subtracts ChangeOffset.Y to return to the
                            // starting origin.
                            Parent.originX -= ChangeOffset.X;
                            Parent.originY += ChangeOffset.Y;

                            Parent.RefreshDrawContext(false);

                            Parent.ScreenToDuPosition(x, y);
                            // hoverPoint takes the moved coordinates, which now lie inside the
                            // picture.
                            Parent.hoverPoint.x = x;
                            Parent.hoverPoint.y = y;
                        }
                        else
                        {
                            Parent.hoverPoint.x = -1;
                            Parent.hoverPoint.y = -1;
                        }
                    }
                }

                // Reached on every path: the id list starts empty and clipping switches to the
                // picture for the rest of the scope. Dispose restores neither of these.
                Parent.picIds = new List<int>();
                Parent.clippingMode = ClippingModes.Pic;
            }

            /// <summary>
            /// Only the origin is restored, and only when the constructor shifted it, using the
            /// ChangeOffset computed there. Parent is cleared afterwards, so the section must not
            /// be used once disposed.
            /// </summary>
            public void Dispose()
            {
                if (NoClipUD == true)
                {
                    Parent.SetOffsetX(Parent.originX + ChangeOffset.X);
                    Parent.SetOffsetY(Parent.originY - ChangeOffset.Y);
                }

                Parent = null;
            }
        }

        /// <summary>
        /// Plain holder for a location, a handle type and an index; its fields are public and start
        /// at their defaults.
        /// </summary>
        private class DrawItem2
        {
            public System.Drawing.Point location;
            public ItemHandleType handleType;
            public int index;
            public DrawItem2() { }
        }

        /// <summary>
        /// Plain holder for a rectangle with its color and mode; isValid starts false until a
        /// caller sets it.
        /// </summary>
        private class AreaSelection
        {
            public bool isValid;
            public Rectangle area;
            public uint color;
            public uint mode;
            public AreaSelection() { }
        }

        #region  ShapesDraw

        /// <summary>
        /// Being a struct, assigning or passing it copies every field, so a Set call on a copy
        /// leaves the original unchanged. Call the setters on the variable or field that holds the
        /// value itself.
        /// </summary>
        private struct ColorScaleOptions
        {
            private string name;
            private string title;
            private bool isVisible;
            private long threshold;
            private bool isEnabled;
            private Renrano.Type.ColorScaleType scaleType;

            public string GetName() { return name; }

            public void SetName(string a) { name = a; }

            public string GetTitle() { return title; }

            public void SetTitle(string a) { title = a; }

            public bool GetIsVisible() { return isVisible; }

            public void SetIsVisible(bool a) { isVisible = a; }

            public long GetThreshold() { return threshold; }

            public void SetThreshold(long a) { threshold = a; }

            public bool GetIsEnabled() { return isEnabled; }

            public void SetIsEnabled(bool a) { isEnabled = a; }

            public Renrano.Type.ColorScaleType GetScaleType() { return scaleType; }

            public void SetScaleType(Renrano.Type.ColorScaleType a) { scaleType = a; }
        }

        /// <summary>
        /// Holds two pairs of parallel coordinate arrays, long pointX/pointY and int
        /// screenX/screenY, with Count kept apart from the array lengths. All of them start null or
        /// zero until a caller fills them.
        /// </summary>
        private class PolygonBuffer
        {
            public long[] pointX;
            public long[] pointY;
            public int[] screenX;
            public int[] screenY;
            public int Count;
            public PolygonBuffer() { }
        }

        #endregion

        #region OverlapDraw

        /// <summary>
        /// The setters are private and called only from the constructor, so an AlignInfo never
        /// changes after creation. A null Position leaves GetAnchorPoint without a value.
        /// </summary>
        private class AlignInfo
        {
            private DrawingDefinitions.AlignType alignType;
            private System.Nullable<PointL> anchorPoint;
            public DrawingDefinitions.AlignType GetAlignType() { return alignType; }
            private void SetAlignType(DrawingDefinitions.AlignType value) { alignType = value; }
            public System.Nullable<PointL> GetAnchorPoint() { return anchorPoint; }
            private void SetAnchorPoint(System.Nullable<PointL> value) { anchorPoint = value; }

            public AlignInfo(DrawingDefinitions.AlignType Align, System.Nullable<PointL> Position)
            {
                SetAlignType(Align);
                SetAnchorPoint(Position);
            }
        }
        #endregion
    }
}
