/*
 * Keeps the field separator, line separator and encoding names used to build and import CSV text.
 * After loading, it fills any of them left null or empty with defaults. It passes the current
 * values to each new CSVBuilder.
 */
using System.ComponentModel;
using Renrano.Utility.Collection;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// CSV文書の作成、及びインポートに使用するフィールドの記号などを格納します。
    /// </summary>
    public class CSVSettingConfig : ConfigSupport, INotifyPropertyChanged
    {
        /// <summary>
        /// CSVSettingConfigをインスタンス化します。
        /// </summary>
        public CSVSettingConfig() : base("CSVSettingConfig")
        {
        }

        /// <summary>
        /// ブロック読み込み後にオーバーライドして任意の動作を行います。
        /// </summary>
        public override void AfterDeserialize()
        {
            if (string.IsNullOrEmpty(DefaultFieldSeparator)) { DefaultFieldSeparator = ","; }
            // The default is the four characters backslash, r, backslash, n, not an actual
            // carriage return and line feed, because the backslashes are doubled in the literal.
            if (string.IsNullOrEmpty(DefaultLineFieldSeparator)) { DefaultLineFieldSeparator = "\\r\\n"; }
            if (string.IsNullOrEmpty(DefaultEncoding)) { DefaultEncoding = "UTF8"; }
        }

        /// <summary>
        /// フィールド値を区切る文字を保有・取得します。
        /// </summary>
        public string DefaultFieldSeparator { get; set; }

        /// <summary>
        /// ライン単位のフィールドを区切る文字を保有・取得します。
        /// </summary>
        public string DefaultLineFieldSeparator { get; set; }

        /// <summary>
        /// 書き出し・読み込みで使用するテキストのエンコードを保有・取得します。
        /// </summary>
        public string DefaultEncoding { get; set; }

        /// <summary>
        /// CSV作成を実行する CSVBuilder インスタンスを作成して返します。
        /// </summary>
        public CSVBuilder CreateCSVBuilder()
        {
            // Values are read at call time, so a builder made before AfterDeserialize has run can
            // receive null separators or a null encoding.
            return new CSVBuilder(DefaultFieldSeparator, DefaultLineFieldSeparator, DefaultEncoding);
        }

        #region INotifyPropertyChanged メンバー
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
