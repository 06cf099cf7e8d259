/*
 * Records an object's state just before and just after an edit as two backups of type TBackup, and
 * restores either on request. Start fills _before, End fills _after, Rollback restores from
 * _before and Replay restores from _after, so Start must run before Rollback and End before Replay
 * for the restore to carry the captured state. Each id and object property yields exactly one
 * element, taken from the matching backup.
 */
using System.Collections.Generic;

namespace Renrano.Core
{

    public class MementoByBackup<TBackup> : IMemento where TBackup :IBackup,new()
    {


        private TBackup _after;

        private TBackup _before;


        public MementoByBackup()
        {
            _before = new TBackup();
            _after = new TBackup();
        }

        void IMemento.End(IMemorable self)
        {
            _after.BackupFrom(self);
        }

        void IMemento.Replay(IMemorable self)
        {
            _after.RecoveryTo(self);
        }

        void IMemento.Rollback(IMemorable self)
        {
            _before.RecoveryTo(self);
        }

        void IMemento.Start(IMemorable self)
        {
            _before.BackupFrom(self);
        }

        /// <summary>
        /// Only the before backup's id is reported here, so this matches BeforeIds and not
        /// AfterIds.
        /// </summary>
        IEnumerable<int> IMemento.TargetIds
        {
            get
            {
                yield return _before.TargetId;
            }
        }

        public IEnumerable<int> BeforeIds
        {
            get
            {
                yield return _before.TargetId;
            }
        }

        public IEnumerable<int> AfterIds
        {
            get
            {
                yield return _after.TargetId;
            }
        }

        public IEnumerable<object> BeforeObjs
        {
            get
            {
                yield return _before.Target;
            }
        }

        public IEnumerable<object> AfterObjs
        {
            get
            {
                yield return _after.Target;
            }
        }

    }


}
