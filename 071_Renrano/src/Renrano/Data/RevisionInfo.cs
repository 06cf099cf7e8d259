/*
 * Describes the columns of a revision-history table and the values entered in them. Each column
 * has a ColumnKey and header text. A restricted column also carries a RestrictedParameter with a
 * length limit, a regular expression of disallowed characters and an error message. Each entered
 * value is stored with the ColumnKey of its column. Because ColumnKey compares by its key string,
 * a value can be matched to its column with a fresh key built from the same text.
 */
namespace Renrano.Data
{
    /// <summary>
    /// Bundles the input limits for one restricted column. The constructor sets all of them except
    /// RestrictedErrorMessageCharactersRegex, which stays null until it is assigned through its
    /// public setter.
    /// </summary>
    public class RestrictedParameter
    {
        /// <summary>
        /// 入力テキスト最大値（改訂履歴）
        /// </summary>
        private int maxTextLength;
        public int MaxTextLength
        {
            get { return maxTextLength; }
            private set { maxTextLength = value; }
        }

        /// <summary>
        /// 改訂履歴で使用できない文字列（.NetのDataGridColumnでは正規表現を利用できることが発覚したのでそれを使う）
        /// </summary>
        private string restrictedCharactersRegex;
        public string RestrictedCharactersRegex
        {
            get { return restrictedCharactersRegex; }
            private set { restrictedCharactersRegex = value; }
        }

        /// <summary>
        /// 改訂履歴で使用できない文字列があったときのエラーメッセージ用の正規表現
        /// </summary>
        private string restrictedErrorMessageCharactersRegex;
        public string RestrictedErrorMessageCharactersRegex
        {
            get { return restrictedErrorMessageCharactersRegex; }
            set { restrictedErrorMessageCharactersRegex = value; }
        }

        /// <summary>
        /// 改訂履歴で使用できない文字列があったときのエラーメッセージ
        /// </summary>
        private string restrictedErrorMessage;
        public string RestrictedErrorMessage
        {
            get { return restrictedErrorMessage; }
            set { restrictedErrorMessage = value; }
        }

        /// <summary>
        /// 制約付きカラムの種類
        /// </summary>
        private RestrictedColumnsType restrictedColumnsType;
        public RestrictedColumnsType RestrictedColumnsType
        {
            get { return restrictedColumnsType; }
            private set { restrictedColumnsType = value; }
        }

        public RestrictedParameter(RestrictedColumnsType restricted_columns_type, int max_text_length, string restricted_character_regex, string restricted_error_message)
        {
            MaxTextLength = max_text_length;
            RestrictedCharactersRegex = restricted_character_regex;
            RestrictedErrorMessage = restricted_error_message;
            RestrictedColumnsType = restricted_columns_type;
        }
    }

    /// <summary>
    /// Holds the value of one cell together with the key of its column. The key is fixed at
    /// construction, and Value can be changed later only by a subclass, since its setter is
    /// protected.
    /// </summary>
    public abstract class AbstractRevisionInfo
    {
        /// <summary>
        /// "キー:バリュー"のキー
        /// </summary>
        private AbstractRevisionColumn.ColumnKey columnKey;
        public AbstractRevisionColumn.ColumnKey ColumnKey
        {
            get { return columnKey; }
            private set { columnKey = value; }
        }

        /// <summary>
        /// "キー:バリュー"のバリュー
        /// </summary>
        private string value;
        public string Value
        {
            get { return value; }
            protected set { this.value = value; }
        }

        /// <summary>
        /// 各列データのコンストラクタ
        /// </summary>
        /// <param name="value">列の入力データ</param>
        /// <param name="column_key">列のキー</param>
        public AbstractRevisionInfo(AbstractRevisionColumn.ColumnKey column_key, string value)
        {
            ColumnKey = column_key;
            Value = value;
        }
    }

    /// <summary>
    /// This class and RestrictedRevisionInfo behave identically; only the runtime type tells the
    /// two apart.
    /// </summary>
    public class FlexibleRevisionInfo : AbstractRevisionInfo
    {
        public FlexibleRevisionInfo(AbstractRevisionColumn.ColumnKey column_key, string value)
            : base(column_key, value) { }
    }

    public class RestrictedRevisionInfo : AbstractRevisionInfo
    {
        public RestrictedRevisionInfo(AbstractRevisionColumn.ColumnKey column_key, string value)
            : base(column_key, value) { }
    }

    public abstract class AbstractRevisionColumn
    {
        private ColumnKey key;
        public ColumnKey Key
        {
            get { return key; }
            private set { key = value; }
        }

        /// <summary>
        /// カラムのheaderTextに表示する文章（改訂履歴）
        /// </summary>
        private string columnText;
        public string ColumnText
        {
            get { return columnText; }
            private set { columnText = value; }
        }

        /// <summary>
        /// 列情報のコンストラクタ
        /// </summary>
        /// <param name="column_text">ヘッダーに表示する文字</param>
        public AbstractRevisionColumn(string key, string column_text) 
        {
            // The key string is wrapped in a new ColumnKey, so a column's identity is compared by
            // its text, not by object reference.
            Key = new ColumnKey(key);
            ColumnText = column_text;
        }

        public class ColumnKey
        {
            /// <summary>
            /// キー名
            /// </summary>
            private readonly string key;
            public string Key
            {
                get { return key; }
            }

            /// <summary>
            /// キーのコンストラクタ
            /// </summary>
            /// <param name="key">キー名</param>
            public ColumnKey(string key) 
            {
                this.key = key;
            }

            /// <summary>
            /// Two keys are equal when they wrap the same string under ordinal comparison: new
            /// ColumnKey("No") equals another new ColumnKey("No") but not ColumnKey("no"). A null
            /// argument or one that is not a ColumnKey gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                ColumnKey temp = obj as ColumnKey;
                if (temp == null) return false;
                return (Key == temp.Key);
            }

            /// <summary>
            /// Hashes the key string so that equal keys fall into the same bucket of a Dictionary
            /// or HashSet. The key must be non-null, since Key.GetHashCode is called on it
            /// directly.
            /// </summary>
            public override int GetHashCode()
            {
                return Key.GetHashCode();
            }
        }

    }

    /// <summary>
    /// A column whose input is limited by a RestrictedParameter. The two constructors differ only
    /// in whether that object is built here or passed in.
    /// </summary>
    public class RestrictedRevisionColumn : AbstractRevisionColumn
    {
        private RestrictedParameter restrictedParameter;
        public RestrictedParameter RestrictedParameter
        {
            get { return restrictedParameter; }
            private set { restrictedParameter = value; }
        }

        /// <summary>
        /// Builds a new RestrictedParameter from the individual limits, so this column does not
        /// share it with any other.
        /// </summary>
        public RestrictedRevisionColumn(string key, string column_text, RestrictedColumnsType restricted_columns_type, int max_text_length, string restricted_character_regex, string restricted_error_message)
            : base(key, column_text)
        {
            RestrictedParameter = new RestrictedParameter(restricted_columns_type, max_text_length, restricted_character_regex, restricted_error_message);
        }

        /// <summary>
        /// Stores the given parameter object by reference, so columns built from one instance share
        /// it and all see any change made through its public setters.
        /// </summary>
        public RestrictedRevisionColumn(string key, string column_text, RestrictedParameter restricted_parameter)
            : base(key, column_text)
        {
            RestrictedParameter = restricted_parameter;
        }
    }
}
