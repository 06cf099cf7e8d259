/*
 * Stores a spatial model's coordinate system and a visibility flag, with undo support for the
 * coordinate system only. The CodSys setter first calls StartEdit on the memorable helper, then
 * stores the value and calls Touch. The helper's memento type is built on the nested Backup, which
 * copies the coordinate system out and writes it back. Visible is a plain flag: it is not part of
 * the saved state and does not start an edit.
 */
using Renrano.OccConverter.Occ.Core;
using Renrano.OccConverter.Occ.Geom;

namespace Renrano.OccConverter.Occ.Spatial.Entities
{
    /// <summary> пространственная модель (объект, привязанный к прямоугольной декартовой системе координат) </summary>
    public class Model : BreathObject, IMemorable, IModel 
    {
        #region class Backup
        class Backup : Backup<Model>
        {
            public Backup() { }

            /// <summary>
            /// Copies only the coordinate system, so restoring a backup never changes Visible.
            /// </summary>
            protected override void BackupFrom(Model self)
            {
                codsys = self._codsys;
            }

            protected override void RecoveryTo(Model self)
            {
                // Writes the field directly instead of using CodSys, so restoring does not start
                // another edit or call Touch.
                self._codsys = codsys;
            }

            CodSys3d codsys;
        }
        #endregion class Backup

        #region IMemorable implementation
        Memorable<MementoByBackup<Backup>> _memorable;

        void IMemorable.AddRef()
        {
            this._memorable.AddRef();
        }

        void IMemorable.Release()
        {
            this._memorable.Release();
        }
        #endregion IMemorable implementation


        CodSys3d _codsys = CodSys3d.Unit;
        public CodSys3d CodSys
        {
            get { return this._codsys; }
            set
            {
                // StartEdit is called before the assignment, so any state saved when the edit
                // starts still holds the old coordinate system.
                this._memorable.StartEdit(this);
                this._codsys = value;
                Touch();
            }
        }

        bool _visible = false;
        public bool Visible { get { return _visible; } set { _visible = value; } }


    }
}
