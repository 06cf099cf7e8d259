using Renrano.Soap.Force.CCM;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CcmSettingCache
    {
        /// <summary>
        /// The setting file held in memory (the value of the cache).
        /// </summary>
        private ICcmSettingFileCache __get_cache
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Whether the last reply or file was taken into the cache.
        /// </summary>
        private bool m_success;

        private ICcmSettingFileCache default_instance()
        {
            return _CreateValueWhenFileIsEmpty();
        }
    }
}
