/*
 * Declares a configuration block named DefaultLibraryConfig that adds no settings or behaviour
 * beyond its ConfigSupport base.
 */
namespace Renrano.Data.Serialize.Config.SerializeClasses.Defaults
{
    public class DefaultLibraryConfig : ConfigSupport
    {
        /// <summary>
        /// DefaultLibraryConfigをインスタンス化します。
        /// </summary>
        public DefaultLibraryConfig() : base("DefaultLibraryConfig")
        {
        }
    }
}
