/*
 * Stores the storage path setting and raises a property-change notification through the base
 * whenever the path actually changes.
 */
namespace Renrano.Data.Serialize.Config.SerializeClasses.Defaults
{
    /// <summary>
    /// ストレージの設定を格納します。
    /// </summary>
    public class StrageSettingConfig : ConfigSupport
    {
        /// <summary>
        /// StrageSettingConfigをインスタンス化します。
        /// </summary>
        public StrageSettingConfig() : base("StrageSettingConfig")
        {
        }

        /// <summary>
        /// ブロック読み込み後にオーバーライドして任意の動作を行います。
        /// </summary>
        public override void AfterDeserialize() => base.AfterDeserialize();

        public const string StragePathProperty = "StragePath";
        private string _StragePath;
        /// <summary>
        /// ストレージのパスを格納、取得します。
        /// </summary>
        public string StragePath
        {
            get => _StragePath; set
            {
                // String equality compares contents, so assigning the same path again raises
                // nothing. Changing null to an empty string counts as a change and notifies.
                if (value == _StragePath) return;
                _StragePath = value;
                OnPropertyChanged(StragePathProperty);
            }
        }

    }
}
