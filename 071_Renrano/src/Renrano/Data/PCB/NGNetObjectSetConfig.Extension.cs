/*
 * Keeps a dictionary from string keys to lists of AbstractData that can be restored through an
 * undo history. BeginMemorizing hands the dictionary to its memorable helper and registers it with
 * History. DictionaryBackup takes a snapshot by copying every list into a new dictionary, and
 * restores by clearing this one and refilling it from that snapshot. Lists are copied, but the
 * AbstractData items inside them are shared.
 */
using Renrano.Core;
using Renrano.Utility.Extension;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// ネットオブジェクト情報
    /// </summary>
    public class NetObjectsWithDataDictionary : Dictionary<string, List<AbstractData>>, IMemorable
    {
        #region Private

        private Memorable<MementoByBackup<DictionaryBackup>> _memorable;

        #endregion Private

        #region Public

        /// <summary>
        /// 初期化
        /// </summary>
        public NetObjectsWithDataDictionary()
        {
        }

        /// <summary>
        /// 記憶の登録
        /// </summary>
        /// <param name="history">履歴</param>
        public void BeginMemorizing(IMemory history)
        {
            // The helper receives both the history and this instance, and only then is the
            // instance registered with History.
            _memorable.StartEdit(history, this);
            History.AddRef(this);
        }

        #endregion Public

        #region Privates

        /// <summary>
        /// バックアップデータのスワップ
        /// </summary>
        /// <param name="memento">データ</param>
        private void Swap_(NetObjectsWithDataDictionary memento)
        {
            // Clearing first removes keys that are absent from the snapshot, and copying each list
            // keeps the snapshot unchanged by later edits, so it can be restored again.
            Clear();
            foreach (var pair in memento)
            {
                this[pair.Key] = pair.Value.ToList();
            }
        }

        /// <summary>
        /// バックアップデータの取得
        /// </summary>
        /// <param name="memento">データ</param>
        private void GetMemento_(NetObjectsWithDataDictionary memento)
        {
            // Each list is copied but its items are not: a key with a two-item list gets a new
            // two-item list that holds the same two objects.
            memento.Clear();
            foreach (var pair in this)
                memento[pair.Key] = pair.Value.ToList();
        }

        #endregion Privates

        #region IMemorable

        void IMemorable.AddRef() => _memorable.AddRef();
        void IMemorable.Release() => _memorable.Release();

        IEnumerable<int> IMemorable.TargetIds
        {
            get
            {
                // Returns null rather than an empty sequence.
                return null;
            }
        }

        bool IMemorable.IsRecalcTearDrop
        {
            get
            {
                return false;
            }
        }

        int IMemorable.Priority
        {
            get
            {
                return 20;
            }
        }
        #endregion IMemorable

        #region history

        /// <summary>
        /// バックアップデータ
        /// </summary>
        private class DictionaryBackup : Backup<NetObjectsWithDataDictionary>
        {
            #region Field

            private NetObjectsWithDataDictionary _backup;

            #endregion Field

            #region Methods

            protected override void BackupFrom(NetObjectsWithDataDictionary self)
            {
                // A fresh dictionary per backup keeps separate snapshots from sharing lists.
                _backup = new NetObjectsWithDataDictionary();
                self.GetMemento_(_backup);
            }

            protected override void RecoveryTo(NetObjectsWithDataDictionary self)
            {
                // Data flows from _backup into self, leaving _backup intact for another restore.
                self.Swap_(_backup);
            }

            #endregion Methods

            #region IMemento

            public override int TargetId
            {
                get
                {
                    return -1;
                }
            }

            public override object Target
            {
                get
                {
                    return _backup;
                }
            }

            #endregion IMemento
        }

        #endregion history
    }
}
