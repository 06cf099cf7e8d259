/*
 * Orders objects by their CenterPoint, comparing a chosen axis first, with each axis sorted
 * ascending or descending. AbstractDataLocationComparer holds the three flags and the comparison.
 * The two derived classes add an IComparer<AbstractData> that forwards to the same protected
 * Compare. Each class keeps one lazily created instance in its own static field, and every
 * Instance call rewrites that instance's flags before returning it. As a result, every holder of
 * the returned object sees the settings of the latest call.
 */
using System.Collections.Generic;

namespace Renrano.Data.PCB.Helper
{
    /// <summary>
    /// 要素間の位置を比較するクラス。
    /// XY(座標)の要素をソート順に並べるために用いる。
    /// </summary>
    public class AbstractSchDataLocationComparer : AbstractDataLocationComparer, IComparer<AbstractData>
    {
        /// <summary>
        /// This field is separate from the base class field, so this comparer and the base one are
        /// different objects and keep their own flags.
        /// </summary>
        private static AbstractSchDataLocationComparer _instance;

        /// <summary>
        /// 配置座標の比較クラス
        /// </summary>
        /// <param name="isXFirst">X方向を優先して配置するか</param>
        /// <param name="isXminFront">Xの最小値側に配置するか</param>
        /// <param name="isYminFront">Yの最小値側に配置するか</param>
        /// <returns>このクラスのインスタンス</returns>
        public static new AbstractSchDataLocationComparer Instance(bool isXFirst, bool isXminFront, bool isYminFront)
        {
            if (_instance == null)
            {
                _instance = new AbstractSchDataLocationComparer();
            }
            // The flags are rewritten on every call, even when the instance already exists.
            _instance._isXFirst = isXFirst;
            _instance._isXminFront = isXminFront;
            _instance._isYminFront = isYminFront;
            return _instance;
        }

        int IComparer<AbstractData>.Compare(AbstractData x, AbstractData y)
        {
            // Forwards to the shared base comparison, so the schematic and PCB comparers order
            // objects the same way.
            return base.Compare(x, y);
        }
    }

    /// <summary>
    /// 要素間の位置を比較するクラス。
    /// XY(座標)の要素をソート順に並べるために用いる。
    /// </summary>
    public class AbstractPCBDataLocationComparer : AbstractDataLocationComparer, IComparer<AbstractData>
    {
        private static AbstractPCBDataLocationComparer _instance;

        /// <summary>
        /// 配置座標の比較クラス
        /// </summary>
        /// <param name="isXFirst">X方向を優先して配置するか</param>
        /// <param name="isXminFront">Xの最小値側に配置するか</param>
        /// <param name="isYminFront">Yの最小値側に配置するか</param>
        /// <returns>このクラスのインスタンス</returns>
        public static new AbstractPCBDataLocationComparer Instance(bool isXFirst, bool isXminFront, bool isYminFront)
        {
            if (_instance == null)
            {
                _instance = new AbstractPCBDataLocationComparer();
            }
            _instance._isXFirst = isXFirst;
            _instance._isXminFront = isXminFront;
            _instance._isYminFront = isYminFront;
            return _instance;
        }

        int IComparer<AbstractData>.Compare(AbstractData x, AbstractData y)
        {
            return base.Compare(x, y);
        }
    }


    /// <summary>
    /// 要素間の位置を比較するクラス。
    /// XYに近い要素を比較する用
    /// </summary>
    public class AbstractDataLocationComparer : IComparer<Interface.ICenterPoint>
    {
        private static AbstractDataLocationComparer _instance;

        /// <summary>
        /// X方向を優先して配置するか
        /// </summary>
        protected bool _isXFirst;

        /// <summary>
        /// Xの最小値側に配置するか
        /// </summary>
        protected bool _isXminFront;

        /// <summary>
        /// Yの最小値側に配置するか
        /// </summary>
        protected bool _isYminFront;

        /// <summary>
        /// Protected, so outside code obtains comparers only through Instance or a derived class.
        /// </summary>
        protected AbstractDataLocationComparer() { }

        /// <summary>
        /// 配置座標の比較クラス
        /// </summary>
        /// <param name="isXFirst">X方向を優先して配置するか</param>
        /// <param name="isXminFront">Xの最小値側に配置するか</param>
        /// <param name="isYminFront">Yの最小値側に配置するか</param>
        /// <returns>このクラスのインスタンス</returns>
        public static AbstractDataLocationComparer Instance(bool isXFirst, bool isXminFront, bool isYminFront)
        {
            if (_instance == null)
            {
                _instance = new AbstractDataLocationComparer();
            }
            _instance._isXFirst = isXFirst;
            _instance._isXminFront = isXminFront;
            _instance._isYminFront = isYminFront;
            return _instance;
        }

        /// <summary>
        /// Maps a coordinate difference to an order. With isMinFront, a negative difference (the
        /// first point smaller) returns -1 and sorts first; without it, the larger coordinate sorts
        /// first. A zero difference returns 0 so the other axis decides.
        /// </summary>
        private int CompareXDirection(bool isMinFront, long direction)
        {
            if (0 == direction)
                return 0;

            if (isMinFront)
            {
                if (direction < 0)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (direction < 0)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Same rule as the X version, applied to Y.
        /// </summary>
        private int CompareYDirection(bool isMinFront, long direction)
        {
            if (0 == direction)
                return 0;

            if (isMinFront)
            {
                if (direction < 0)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (direction < 0)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }

        protected int Compare(Interface.ICenterPoint x, Interface.ICenterPoint y)
        {
            var posA = x.CenterPoint();
            var posB = y.CenterPoint();

            // Identical points compare equal.
            if (posA.X == posB.X)
            {
                if (posA.Y == posB.Y)
                {
                    // 完全一致したとき、ソートが保存されなければ良いため0を返す
                    return 0;
                }
            }
            // Example: _isXFirst true, X ascending, Y descending. A (1,5) and B (1,9) have dirX 0,
            // so Y decides: dirY is -4, and with Y descending the result is 1, so B sorts before
            // A.
            long dirX = posA.X - posB.X;
            long dirY = posA.Y - posB.Y;
            if (_isXFirst)
            {
                var result = CompareXDirection(_isXminFront, dirX);
                if (result != 0)
                {
                    return result;
                }
                return CompareYDirection(_isYminFront, dirY);
            }
            else
            {
                var result = CompareYDirection(_isYminFront, dirY);
                if (result != 0)
                {
                    return result;
                }
                return CompareXDirection(_isXminFront, dirX);
            }
        }

        /// <summary>
        /// Explicit implementation, reached through IComparer&lt;ICenterPoint&gt;, for example when
        /// the comparer is passed to a sort.
        /// </summary>
        int IComparer<Interface.ICenterPoint>.Compare(Interface.ICenterPoint x, Interface.ICenterPoint y)
        {
            return Compare(x,y);
        }
    }
}
