/*
 * Opens a portable parts database through the default parts IO's constructor and differs only in
 * how Supported recognizes its files, by the IO type name stored next to the version.
 */
using System.IO;

namespace Renrano.Data.IO
{
    /// <summary>
    /// 可搬データ(書き出した部品データベース *.qcom, 一時データベース *.tdb, 設定ファイル *.setting.qconfig)の
    /// パーツ入出力クラス。中身は既定のデータベースと同じ形式で、作成したIOの型名
    /// (system の IPartsIO の値)でだけ区別されます。
    /// </summary>
    public class PartsExportIO : PartsDefaultIO
    {
        public PartsExportIO(string sqlite_path) : base(sqlite_path)
        {
        }

        /// <summary>
        /// Hides the base check with the same rule and discards the version text.
        /// </summary>
        public new static bool Supported(string path)
        {
            return Supported(path, out _);
        }

        /// <summary>
        /// このクラスで作られた互換の版のデータベースなら true。互換でない版は例外になります。
        /// </summary>
        public new static bool Supported(string path, out string version)
        {
            version = null;
            try
            {
                if (!File.Exists(path)) return false;
                var pair = SQLite.SafeGetSystemValue(path, "version", typeof(Interface.IPartsIO).FullName, null, null, null);
                if (pair == null || pair.Type1 == null) return false;
                version = pair.Type1;
                // Throws rather than returning false, and the first catch below rethrows it so the
                // catch-all, which turns any other failure into false, does not swallow it.
                if (!SQLite.Compatible(pair.Type1)) throw new Utility.InvalidDBVersionException(path);
                return pair.Type2 == typeof(PartsExportIO).FullName;
            }
            catch (Utility.InvalidDBVersionException) { throw; }
            catch { }
            return false;
        }
    }
}
