/*
 * Stores two window settings, a block-visibility flag and a filter string, under a config name
 * equal to the class name. Each setter returns early when the new value equals the current one and
 * raises a change notification, using the matching name constant, only on a real change.
 */
namespace Renrano.Data.Serialize.Config
{
    public class DeviceBlockWindowConfig : ConfigSupport
    {
        #region コンストラクタ

        public DeviceBlockWindowConfig() : base(nameof(DeviceBlockWindowConfig)) { }

        #endregion コンストラクタ

        #region メンバー変数

        public const string IsViewBlockProperty = "IsViewBlock";

        bool _IsViewBlock;
        public bool IsViewBlock
        {
            get { return _IsViewBlock; }
            set
            {
                if (value == _IsViewBlock) return;
                _IsViewBlock = value;
                OnPropertyChanged(IsViewBlockProperty);
            }
        }

        public const string FilterProperty = "Filter";

        private string _Filter;
        public string Filter
        {
            get { return _Filter; }
            set
            {
                // String equality compares contents, so assigning an equal filter string raises no
                // notification.
                if (value == _Filter) return;
                _Filter = value;
                OnPropertyChanged(FilterProperty);
            }
        }

        #endregion メンバー変数
    }
}
