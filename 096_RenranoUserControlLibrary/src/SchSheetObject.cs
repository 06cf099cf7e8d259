/*
 * Wraps a schematic data core as a diff-capture source. The core can be replaced with
 * SetSourceDataCore, and each capture gets a fresh clone of the current core's data manager.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Data.Manager;

namespace Renrano.UserControlLibrary
{
    public class SchSheetObject : ISchGetableDiffCaptureObjects
    {
        private IDataCore _data_core;

        public SchSheetObject(IDataCore data_core)
        {
            _data_core = data_core;
        }

        /// <summary>
        /// The clone points at the same data core instance.
        /// </summary>
        internal virtual SchSheetObject GetClone()
        {
            return new SchSheetObject(_data_core);
        } 

        public void SetSourceDataCore(IDataCore data_core)
        {
            _data_core = data_core;
        }

        public DataManager GetDataManagerClone()
        {
            return _data_core.DataManager.Clone();
        }
    }
}
