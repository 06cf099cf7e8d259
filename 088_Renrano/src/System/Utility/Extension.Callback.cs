/*
 * Wraps an Action so that disposing the object runs it, letting a using block run cleanup code at
 * its end.
 */
using System;

namespace System.Utility
{
    /// <summary>
    ///     コールバック
    /// </summary>
    public class Callback : IDisposable
    {
        /// <summary>
        ///     破棄時に呼ばれる
        /// </summary>
        Action fnDisposeCallback;

        /// <summary>
        ///     何もしないコールバック
        /// </summary>
        public static Callback Empty
        {
            // Each read returns a new instance with no action.
            get { return new Callback(null); }
        }

        /// <summary>
        ///     引数で受け取ったActionをフィールドに設定する
        /// </summary>
        /// <param name="fnDisposeCallback"></param>
        public Callback(Action fnDisposeCallback)
        {
            this.fnDisposeCallback = fnDisposeCallback;
        }

        /// <summary>
        ///     Dispose時にフィールドに設定したActionを呼び出し、フィードルにはnullを設定する
        /// </summary>
        public void Dispose()
        {
            // Clearing afterwards makes a repeat Dispose a no-op; if the action throws, the field
            // stays set and a later Dispose runs it again.
            if (fnDisposeCallback != null) fnDisposeCallback();
            fnDisposeCallback = null;
        }
    }
}
