/*
 * Backs a panel that rotates the selected objects about an origin by an angle, optionally with
 * copies. The origin is mirrored into the environment's custom move origin, and every change to it
 * triggers a Refresh. DoSetMoveOriginModeCommand starts the MoveCustomMoveOrigin command and
 * disables itself until OnActivated finds that the command manager has left that mode;
 * SyncViewmodel feeds coordinates back into the origin. SaveUI and LoadUI keep origin, angle and
 * copy count in a Cache, and DoMove passes them to the RotateMove command.
 */
using System;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;

namespace Renrano.UI.Dialog {
    public class RotateMovePanelViewModel : MementoBase {

        public RelayCommand DoSetMoveOriginModeCommand {
            get {
                // Built once on first read. Running it copies the panel origin to the environment,
                // turns on custom-move drawing, starts MoveCustomMoveOrigin and sets the flag,
                // which makes can-execute return false until OnActivated clears it.
                return _DoSetMoveOriginModeCommand ?? (_DoSetMoveOriginModeCommand = new RelayCommand(
                    () => {
                        this._window.Environment.CustomMoveOriginX = this.OriginX;
                        this._window.Environment.CustomMoveOriginY = this.OriginY;
                        this._window.Environment.IsDrawCustomMove = true;
                        this._window.CommandManager.Commands.MoveCustomMoveOrigin.Exucecute();
                        this.DoSetMoveOriginModeCommandCanExecute = true;
                    },
                    () => {
                        return !this.DoSetMoveOriginModeCommandCanExecute;
                    }
                ));
            }
        }
        private RelayCommand _DoSetMoveOriginModeCommand;

        /// <summary>
        /// The <see cref="OriginX" /> property's name.
        /// </summary>
        public const string OriginXPropertyName = "OriginX";

        /// <summary>
        /// Sets and gets the OriginX property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long OriginX {
            get {
                return _OriginX;
            }

            set {
                // Only a real change pushes both origin coordinates to the environment and runs
                // Refresh, so setting X and then Y refreshes up to twice.
                if (Set(OriginXPropertyName, ref _OriginX, value)) {
                    _SetMoveOriginXY();
                }
            }
        }

        private long _OriginX = 0;

        /// <summary>
        /// The <see cref="OriginY" /> property's name.
        /// </summary>
        public const string OriginYPropertyName = "OriginY";

        /// <summary>
        /// Sets and gets the OriginY property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long OriginY {
            get {
                return _OriginY;
            }

            set {
                if (Set(OriginYPropertyName, ref _OriginY, value)) {
                    _SetMoveOriginXY();
                }
            }
        }

        private long _OriginY = 0;

        /// <summary>
        /// The <see cref="Angle" /> property's name.
        /// </summary>
        public const string AnglePropertyName = "Angle";

        /// <summary>
        /// Sets and gets the Angle property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long Angle {
            get {
                return _Angle;
            }

            set {
                Set(AnglePropertyName, ref _Angle, value);
            }
        }

        private long _Angle = 0;

        /// <summary>
        /// The <see cref="RotateCopyCount" /> property's name.
        /// </summary>
        public const string RotateCopyCountPropertyName = "RotateCopyCount";

        /// <summary>
        /// Sets and gets the RotateCopyCount property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public int RotateCopyCount {
            get {
                return _RotateCopyCount;
            }

            set {
                Set(RotateCopyCountPropertyName, ref _RotateCopyCount, value);
            }
        }

        private int _RotateCopyCount = 0;

        /// <summary>
        /// The <see cref="CurrentUnit" /> property's name.
        /// </summary>
        public const string CurrentUnitPropertyName = "CurrentUnit";

        /// <summary>
        /// Sets and gets the CurrentUnit property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string CurrentUnit {
            get {
                return _CurrentUnit;
            }

            set {
                Set(CurrentUnitPropertyName, ref _CurrentUnit, value);
            }
        }

        private string _CurrentUnit = string.Empty;

        /// <summary>
        /// True from the moment this panel starts origin-pick mode until OnActivated finds the
        /// command manager has left it; the command's can-execute is its negation.
        /// </summary>
        private bool DoSetMoveOriginModeCommandCanExecute = false;

        private IPCBDataCore _window;
        
        public RotateMovePanelViewModel(IPCBDataCore window) {
            this._window = window;
            // The environment receives the starting origin (0, 0), and custom-move drawing is
            // switched on before LoadUI may replace the origin.
            this._window.Environment.CustomMoveOriginX = this.OriginX;
            this._window.Environment.CustomMoveOriginY = this.OriginY;
            this._window.Environment.IsDrawCustomMove = true;
            this.CurrentUnit = this._window.Environment.Unit;
        }

        public void OnActivated() {
            if (this.DoSetMoveOriginModeCommandCanExecute) {
                // The flag stays true only while the current command type is still
                // MOVE_CUSTOMMOVEORIGIN. Either way, the origin is pushed again and Refresh runs.
                // Nothing happens when the flag is already false.
                this.DoSetMoveOriginModeCommandCanExecute = this._window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_CUSTOMMOVEORIGIN;
                this._SetMoveOriginXY();
            }
        }

        private void _SetMoveOriginXY() {
            this._window.Environment.CustomMoveOriginX = this.OriginX;
            this._window.Environment.CustomMoveOriginY = this.OriginY;
            this._window.CommandManager.Commands.Refresh.Exucecute();
        }

        // 自分が保存するもの
        public override Cache SaveUI() {
            // Nothing is stored when the base returns null, and CurrentUnit is not saved.
            Cache cache = base.SaveUI();

            if (cache != null) {
                cache.SetMetaValue("OriginX", this.OriginX.ToString());
                cache.SetMetaValue("OriginY", this.OriginY.ToString());
                cache.SetMetaValue("Angle", this.Angle.ToString());
                cache.SetMetaValue("RotateCopyCount", this.RotateCopyCount.ToString());

                cache.Save();
            }

            return cache;
        }

        // 自分が保存したものを反映する
        public override Cache LoadUI() {
            Cache cache = base.LoadUI();
            
            if (cache != null) {
                // The origin goes through its setters, so a loaded value that differs updates the
                // environment and refreshes; OrDefault supplies the defaults shown.
                this.OriginX = cache.GetMetaValue("OriginX").OrDefault(0L);
                this.OriginY = cache.GetMetaValue("OriginY").OrDefault(0L);
                this.Angle = cache.GetMetaValue("Angle").OrDefault(0L);
                this.RotateCopyCount = cache.GetMetaValue("RotateCopyCount").OrDefault(0);
            }
            
            return cache;
        }



        public bool OnCanMove() {
            // Only a zero angle blocks the move; the origin and copy count are not checked.
            return this.Angle != 0L;
        }

        public void DoMove() {
            // With nothing selected, a warning is shown and RotateMove does not run.
            if (this._window.TempDataManager.SelectedObjects.Keys.Count == 0) {
                MessageDialog.Show(LM.GetResource((LM.Message)953), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }
            this._window.CommandManager.Commands.RotateMove.Exucecute(this.OriginX, this.OriginY, this.Angle, this.RotateCopyCount);
        }

        public void SyncViewmodel(long originx, long originy) {
            // Each coordinate that changes triggers its own environment update and Refresh.
            this.OriginX = originx;
            this.OriginY = originy;
        }
    }
}
