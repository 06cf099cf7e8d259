namespace Renrano.OBLConnector.Config
{
    /// <summary>
    /// User ID 設定の 1 行。API が返す <c>PlmUserId</c> の並び（Mail, User の順）に対応する。
    /// </summary>
    public class UserIdMapping
    {
        /// <summary>mail アドレス（PlmUserId の先頭に対応）。</summary>
        public string Mail { get;  set; }

        /// <summary>id 部分（PlmUserId の末尾に対応）。</summary>
        public string User { get; set; }

        /// <summary>キーが空の場合は false。</summary>
        public bool IsValid 
        {
            get
            {
                // Both Mail and User must be non-empty; whitespace still counts as present.
                return !string.IsNullOrEmpty(Mail) && !string.IsNullOrEmpty(User); 
            }
        }
    }
}
