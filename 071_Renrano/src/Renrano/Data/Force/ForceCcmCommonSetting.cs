/*
 * A setting model with no data: both constructors, including the DTO one, ignore their input, and
 * cloning returns a fresh empty instance.
 */
using Renrano.Data.Interface;
using Renrano.Data.Web;

namespace Renrano.Data.Force
{
    public class ForceCcmCommonSetting : IModel, IPrototype<ForceCcmCommonSetting>
    {
        public ForceCcmCommonSetting() { }
        public ForceCcmCommonSetting(ForceCcmCommonSettingDto dto) { }

        public ForceCcmCommonSetting ClonePrototype()
        {
            return new ForceCcmCommonSetting();
        }
    }
}
