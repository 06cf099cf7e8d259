/*
 * Holds an XY rectangle and a height for a 3D figure, and returns the rectangle of a side face for
 * a given view direction. The constructor rejects a negative XY width or depth and a height below
 * 1. GetFace pairs the height with either the X range or the Y range.
 */
using System;
using Renrano.Data;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 3D図の境界ボックスを表します。
    /// </summary>
    public class AssemblyAreaBoundingBox
    {
        private RectangleL _boundingRectangle;
        private long _height;
        public AssemblyAreaBoundingBox(RectangleL bounding_rectangle, long height)
        {
            // Zero width or depth passes this check; only negative values are rejected.
            if (bounding_rectangle.Width < 0 || bounding_rectangle.Height < 0)
            {
                throw new ArgumentException("軸方向幅は0以下になることはできません。");
            }
            if (height <= 0)
            {
                throw new ArgumentException("高さは1以上である必要があります。");
            }

            _boundingRectangle = bounding_rectangle;
            _height = height;
        }

        /// <summary>
        /// 境界ボックスのXY幅を取得します。
        /// </summary>
        public RectangleL BoundingRectangle => _boundingRectangle;

        /// <summary>
        /// 面の四角形を取得します。
        /// </summary>
        public RectangleL GetFace(ViewDirection view_direction)
        {
            switch (view_direction)
            {
                case ViewDirection.Front:
                case ViewDirection.Back:
                    // Front and back use the X range horizontally, with the height rising from 0.
                    // For example, X=10, Width=50 and height 20 give (10, 0, 50, 20).
                    return new RectangleL(_boundingRectangle.X, 0, _boundingRectangle.Width, _height);
                case ViewDirection.Left:
                case ViewDirection.Right:
                    // Left and right place the height horizontally from 0 and the Y range
                    // vertically. For example, Y=5, Height=30 and height 20 give (0, 5, 20, 30).
                    return new RectangleL(0, _boundingRectangle.Y, _height, _boundingRectangle.Height);
            }

            // Any other ViewDirection value ends here.
            throw new ArgumentException("面の面積が定義されていない指定です。");
        }
    }
}
