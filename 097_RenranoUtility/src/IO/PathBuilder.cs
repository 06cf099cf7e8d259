/*
 * Builds a path by joining segments with Path.Combine, keeping only the current result as a
 * string.
 */
using System;
using System.IO;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// 生成規則
    /// </summary>
    /// <remarks>
    /// 付加/コンバイン/結合/ビルダーのためのクラス
    /// </remarks>
    public class PathBuilder
    {
        /// <summary>
        /// バッファを使う代わりに文字列
        /// </summary>
        string buffer;

        public PathBuilder()
        {

        }

        public void Append(string path)
        {
            // Null and empty segments are both rejected, with the same message resource.
            if(path == null)
            {
                throw new ArgumentNullException("path", LM.GetResource(LM.Message.Mes_Exception_PathIsNull));
            }

            if(path == "")
            {
                throw new ArgumentException(LM.GetResource(LM.Message.Mes_Exception_PathIsNull), "path");
            }

            if(this.buffer == null)
            {
                this.buffer = path;
                return;
            }
            else
            {
                // Path.Combine returns the later argument alone when it is rooted, so appending an
                // absolute path discards everything built so far.
                this.buffer = Path.Combine(this.buffer, path);
            }

        }

        public override string ToString()
        {
            // Null until the first Append.
            return this.buffer;
        }
    }
}
