namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// IDF抽象クラス
    /// </summary>
    public abstract class AbstractIDF
    {
        /// <summary>
        /// IDFフィルターで実行してもらうメソッド
        /// </summary>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public virtual (bool success, string retVal, string lib_file_path) Execute(string file_name)
        {
            // The base reports failure with empty paths, so a filter that does not override this
            // never counts as having run.
            return (false, string.Empty, string.Empty);
        }
    }
}
