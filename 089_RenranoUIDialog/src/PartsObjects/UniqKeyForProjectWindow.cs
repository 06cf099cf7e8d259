/*
 * Wraps a project path string as a key whose equality and hash come from that string, so a key
 * built from a project and one built from the same path string compare equal.
 */
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Collections.Concurrent;
    using System.Runtime.Serialization.Json;
    using System.Xml.Serialization;
    using Renrano.Data;
    using Renrano.Data.Interface;
    using Renrano.Data.Web;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using _PartsObjects;

    public class UniqKeyForProjectWindow
    {
        #region private var

        private string _key;

        #endregion

        #region ctor

        public UniqKeyForProjectWindow(IProjectManager project)
        {
            // The path is read once here; a later change to ProjectPath does not change this key.
            this._key = project.ProjectPath;
        }

        public UniqKeyForProjectWindow(string key)
        {
            this._key = key;
        }

        #endregion

        #region public methods

        public override string ToString()
        {
            return this._key;
        }

        #endregion

        #region object methods

        /// <summary>
        /// A key built from a null string throws on hashing, while Equals treats two null keys as
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            return this._key.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var key = obj as UniqKeyForProjectWindow;
            if (key == null) return false;
            return key._key == this._key;
        }

        #endregion
    }
}
