namespace Renrano.Data.Web {
    using System.Collections.Generic;

    /// <summary>
    /// The cache as the utility layer sees it (Renrano.Utility.Interface.ICache): the application hands it out
    /// through IRenranoApplication.LoadCache (087 RenranoApplication).
    /// </summary>
    public partial class Cache : Renrano.Utility.Interface.ICache {

        /// <summary>
        /// Each entry replaces the metas of its key by one holding the value's text.
        /// </summary>
        void Renrano.Utility.Interface.ICache.SetMetaValue(Dictionary<string, dynamic> dic) {
            foreach (var pair in dic) {
                SetMetaValue(pair.Key, ((object)pair.Value)?.ToString());
            }
        }

        /// <summary>
        /// Save, answering whether there was a settings database to keep the cache in.
        /// </summary>
        bool Renrano.Utility.Interface.ICache.Save() {
            Save();
            return IO.Parts.SettingIO != null;
        }
    }
}
