/*
 * Backs a panel that moves, and optionally copies, the selected board objects by a relative offset
 * given either as X/Y values or as a distance along an angle. Property setters keep the two forms
 * in step: switching IsLineMove derives LineAngle and LineDistance from the current X/Y, and a
 * changed LineDistance or IsXYMove converts angle and distance back into RelativeX and RelativeY,
 * applying the environment's X and Y flips on the way. Eight direction commands write a fixed
 * LineAngle and call DoMove, which hands the offset and copy count to the RelativeMove command.
 * SaveUI and LoadUI keep the panel's inputs in a Cache.
 */
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Data.Web;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog {
    public class RelativeMovePanelViewModel : MementoBase {

        /// <summary>
        /// The <see cref="RelativeCopyCount" /> property's name.
        /// </summary>
        public const string RelativeCopyCountPropertyName = "RelativeCopyCount";

        /// <summary>
        /// Sets and gets the RelativeCopyCount property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public int RelativeCopyCount {
            get {
                return _RelativeCopyCount;
            }

            set {
                this.Set(RelativeCopyCountPropertyName, ref _RelativeCopyCount, value);
            }
        }

        private int _RelativeCopyCount = 0;

        /// <summary>
        /// The <see cref="RelativeX" /> property's name.
        /// </summary>
        public const string RelativeXPropertyName = "RelativeX";

        /// <summary>
        /// Sets and gets the RelativeX property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long RelativeX {
            get {
                return _RelativeX;
            }

            set {
                Set(RelativeXPropertyName, ref _RelativeX, value);
            }
        }

        private long _RelativeX = 0;

        /// <summary>
        /// The <see cref="RelativeY" /> property's name.
        /// </summary>
        public const string RelativeYPropertyName = "RelativeY";

        /// <summary>
        /// Sets and gets the RelativeY property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long RelativeY {
            get {
                return _RelativeY;
            }

            set {
                this.Set(RelativeYPropertyName, ref _RelativeY, value);
            }
        }

        private long _RelativeY = 0;

        /// <summary>
        /// The <see cref="UseCustomAngle" /> property's name.
        /// </summary>
        public const string UseCustomAnglePropertyName = "UseCustomAngle";

        /// <summary>
        /// Sets and gets the UseCustomAngle property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool UseCustomAngle {
            get {
                return _UseCustomAngle;
            }

            set {
                Set(UseCustomAnglePropertyName, ref _UseCustomAngle, value);
            }
        }

        private bool _UseCustomAngle = false;

        /// <summary>
        /// The <see cref="LineAngle" /> property's name.
        /// </summary>
        public const string LineAnglePropertyName = "LineAngle";

        /// <summary>
        /// Sets and gets the LineAngle property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long LineAngle {
            get {
                return _LineAngle;
            }

            set {
                // Writing LineAngle does not recompute RelativeX or RelativeY; that only happens
                // through LineDistance, IsXYMove or DoMove in line mode.
                this.Set(LineAnglePropertyName, ref _LineAngle, value);
            }
        }

        private long _LineAngle = 0;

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
        /// The <see cref="LineDistance" /> property's name.
        /// </summary>
        public const string LineDistancePropertyName = "LineDistance";

        /// <summary>
        /// Sets and gets the LineDistance property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public long LineDistance {
            get {
                return _LineDistance;
            }

            set {
                // Only when Set reports a change does a new distance rewrite RelativeX and
                // RelativeY from it and the current LineAngle, so assigning the same distance
                // again converts nothing.
                if (this.Set(LineDistancePropertyName, ref _LineDistance, value)) {
                    this._toXY();
                }
            }
        }

        private long _LineDistance = 0L;

        /// <summary>
        /// The <see cref="IsLineMove" /> property's name.
        /// </summary>
        public const string IsLineMovePropertyName = "IsLineMove";

        /// <summary>
        /// Sets and gets the IsLineMove property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsLineMove {
            get {
                return _IsLineMove;
            }

            set {
                // This runs on switching both on and off. The angle is first derived from the
                // current X/Y, then _toLineDistance sets the distance, whose setter re-derives X/Y
                // from that angle and distance, so the offset can come back changed by the
                // flooring and rounding. The two mode flags are separate properties, and neither
                // setter clears the other.
                if (this.Set(IsLineMovePropertyName, ref _IsLineMove, value)) {
                    this.LineAngle = this._toScreenAngle();
                    _toLineDistance();
                }
            }
        }

        private bool _IsLineMove = false;

        /// <summary>
        /// The <see cref="IsXYMove" /> property's name.
        /// </summary>
        public const string IsXYMovePropertyName = "IsXYMove";

        /// <summary>
        /// Sets and gets the IsXYMove property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsXYMove {
            get {
                return _IsXYMove;
            }

            set {
                // Entering or leaving XY mode rewrites RelativeX and RelativeY from LineAngle and
                // LineDistance, replacing X/Y values typed earlier whenever those two describe a
                // different point.
                if (this.Set(IsXYMovePropertyName, ref _IsXYMove, value)) {
                    this._toXY();
                }
            }
        }

        private bool _IsXYMove = false;

        /// <summary>
        /// Created on first read and reused afterwards. Its can-execute always returns true, so
        /// OnCanMove never disables this button.
        /// </summary>
        public RelayCommand ToLeftTopCommand {
            get {
                if (this._toLeftTopCommand == null) {
                    this._toLeftTopCommand = new RelayCommand(
                        () => {
                            // The direction commands use 0 for ToRight, 45, 90 for ToTop and so on
                            // in steps of 45 up to 315, each with nine more digits after the
                            // separator, in the unit Du2Radian converts. In XY mode DoMove does
                            // not use this angle and moves by RelativeX and RelativeY as they
                            // stand.
                            this.LineAngle = 135_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toLeftTopCommand;
            }
        }
        private RelayCommand _toLeftTopCommand;

        public RelayCommand ToTopCommand {
            get {
                if (this._toTopCommand == null) {
                    this._toTopCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 90_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toTopCommand;
            }
        }
        private RelayCommand _toTopCommand;

        public RelayCommand ToRightTopCommand {
            get {
                if (this._toRightTopCommand == null) {
                    this._toRightTopCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 45_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toRightTopCommand;
            }
        }
        private RelayCommand _toRightTopCommand;

        public RelayCommand ToLeftCommand {
            get {
                if (this._toLeftCommand == null) {
                    this._toLeftCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 180_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toLeftCommand;
            }
        }
        private RelayCommand _toLeftCommand;

        public RelayCommand ToRightCommand {
            get {
                if (this._toRightCommand == null) {
                    this._toRightCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 0_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toRightCommand;
            }
        }
        private RelayCommand _toRightCommand;

        public RelayCommand ToLeftBottomCommand {
            get {
                if (this._toLeftBottomCommand == null) {
                    this._toLeftBottomCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 225_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toLeftBottomCommand;
            }
        }
        private RelayCommand _toLeftBottomCommand;

        public RelayCommand ToBottomCommand {
            get {
                if (this._toBottomCommand == null) {
                    this._toBottomCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 270_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toBottomCommand;
            }
        }
        private RelayCommand _toBottomCommand;

        public RelayCommand ToRightBottomCommand {
            get {
                if (this._toRightBottomCommand == null) {
                    this._toRightBottomCommand = new RelayCommand(
                        () => {
                            this.LineAngle = 315_000000000L;
                            this.DoMove();
                        }, () => {
                            return true;
                        }
                    );
                }
                return this._toRightBottomCommand;
            }
        }
        private RelayCommand _toRightBottomCommand;

        /// <summary>
        /// Supplies the environment (unit and flip flags), the current selection and the command
        /// set. The constructor and DoMove use it directly, while the two conversion helpers
        /// tolerate null.
        /// </summary>
        private IPCBDataCore _window;

        
        /// <summary>
        /// IsXYMove changes from false to true here, so _toXY runs with angle and distance both 0
        /// and RelativeX and RelativeY stay 0. CurrentUnit is copied from the environment only once
        /// and is not updated later.
        /// </summary>
        public RelativeMovePanelViewModel(IPCBDataCore window) {
            this._window = window;
            this.IsXYMove = true;
            this.CurrentUnit = this._window.Environment.Unit;
        }

        // 自分が保存するもの
        public override Cache SaveUI() {
            // The base may return null, in which case nothing is stored. Values are saved as
            // strings, and LineDistance and CurrentUnit are not saved.
            Cache cache = base.SaveUI();

            if (cache != null) {
                cache.SetMetaValue("RelativeCopyCount", this.RelativeCopyCount.ToString());
                cache.SetMetaValue("RelativeX", this.RelativeX.ToString());
                cache.SetMetaValue("RelativeY", this.RelativeY.ToString());
                cache.SetMetaValue("UseCustomAngle", this.UseCustomAngle.ToString());
                cache.SetMetaValue("LineAngle", this.LineAngle.ToString());
                cache.SetMetaValue("IsLineMove", this.IsLineMove.ToString());
                cache.SetMetaValue("IsXYMove", this.IsXYMove.ToString());

                cache.Save();
            }

            return cache;
        }

        // 自分が保存したものを反映する
        public override Cache LoadUI() {
            Cache cache = base.LoadUI();

            if (cache != null) {
                // Assignment order matters because the setters convert. Loading IsLineMove as a
                // new value overwrites the just-loaded LineAngle with one derived from RelativeX
                // and RelativeY. A changed IsXYMove then rewrites X/Y from the angle and the
                // unsaved LineDistance. OrDefault supplies the defaults shown, and IsXYMove
                // defaults to true.
                this.RelativeCopyCount = cache.GetMetaValue("RelativeCopyCount").OrDefault(0);
                this.RelativeX = cache.GetMetaValue("RelativeX").OrDefault(0L);
                this.RelativeY = cache.GetMetaValue("RelativeY").OrDefault(0L);
                this.UseCustomAngle = cache.GetMetaValue("UseCustomAngle").OrDefault(false);
                this.LineAngle = cache.GetMetaValue("LineAngle").OrDefault(0L);
                this.IsLineMove = cache.GetMetaValue("IsLineMove").OrDefault(false);
                this.IsXYMove = cache.GetMetaValue("IsXYMove").OrDefault(true);
            }

            return cache;
        }

        private void _toLineDistance() {
            // Distance from the origin to (RelativeX, RelativeY) as computed by
            // Math.Instance.Diagonal, floored to a whole value. Assigning it runs _toXY when it
            // changes.
            this.LineDistance = Math.Instance.Diagonal(0L, 0L, this.RelativeX, this.RelativeY, true).Floor();
        }

        private long _toScreenAngle() {
            // Atan2 takes Y first and returns radians between -π and π; for X = Y = 0 it returns
            // 0.
            double l = System.Math.Atan2(this.RelativeY, this.RelativeX);
            PCBEnvironment env = this._window != null ? this._window.Environment : null;
            if (env != null) {
                if (env.GetFlipX()) {
                    l = Math.FlipXAngleRad(l);
                }
                if (env.GetFlipY()) {
                    l = Math.FlipYAngleRad(l);
                }
            }
            // The point is rebuilt at the same length but at the possibly flipped angle, so the
            // helper below measures the flipped direction. For example, RelativeX = 300 and
            // RelativeY = 400 with no flips give len 500 and x = 300, y = 400 again.
            double len = System.Math.Sqrt((double)this.RelativeX * this.RelativeX + (double)this.RelativeY * this.RelativeY);
            long x = (long)System.Math.Round(System.Math.Cos(l) * len);
            long y = (long)System.Math.Round(System.Math.Sin(l) * len);
            // The result is in whatever unit GetAngleOfRightAngledTriangle returns, and the
            // IsLineMove setter stores it directly into LineAngle.
            return Math.Instance.GetAngleOfRightAngledTriangle(0L, 0L, x, y);
        }

        private void _toXY() {
            // LineAngle is turned into radians and flipped with the same environment flags as in
            // _toScreenAngle, so both conversions follow one convention.
            double l = UnitConverterD.Du2Radian(this.LineAngle);
            PCBEnvironment env = this._window != null ? this._window.Environment : null;

            if (env != null) {
                if (this._window.Environment.GetFlipX()) {
                    l = Math.FlipXAngleRad(l);
                }
                if (this._window.Environment.GetFlipY()) {
                    l = Math.FlipYAngleRad(l);
                }
            }

            // This local copy shadows the property name and holds the current distance.
            long LineDistance = this.LineDistance;
            double x = System.Math.Cos(l) * LineDistance;
            double y = System.Math.Sin(l) * LineDistance;
            // Rounds half away from zero. With cos of the angle about 0.7071 and a distance of
            // 100, x is about 70.71, becomes 71.21 and truncates to 71; -70.71 becomes -71.21 and
            // truncates to -71. Exactly 0 takes the negative branch, giving -0.5, which still
            // truncates to 0.
            this.RelativeX = (long)(x > 0 ? x + 0.5D : x - 0.5D);
            this.RelativeY = (long)(y > 0 ? y + 0.5D : y - 0.5D);
        }

        /// <summary>
        /// In line mode a move is allowed only with UseCustomAngle set and a nonzero distance. In
        /// XY mode any offset other than (0, 0) is allowed. The direction commands call DoMove
        /// without consulting this.
        /// </summary>
        public bool OnCanMove() {
            if (this.IsLineMove) {
                return this.UseCustomAngle && (this.LineDistance != 0);
            }
            if ((this.RelativeX == 0) && (this.RelativeY == 0)) {
                return false;
            }
            else {
                return true;
            }
        }

        public void DoMove() {
            // With nothing selected, a warning dialog is shown and no command runs.
            if (this._window.TempDataManager.SelectedObjects.Keys.Count == 0) {
                MessageDialog.Show(LM.GetResource((LM.Message)953), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }
            if (this.IsLineMove) {
                // X/Y are recomputed first because setting LineAngle alone, as the direction
                // commands do, does not update them.
                this._toXY();
            }
            // RelativeCopyCount is passed as it stands, so the RelativeMove command decides what a
            // count of 0 means.
            this._window.CommandManager.Commands.RelativeMove.Exucecute(this.RelativeX, this.RelativeY, this.RelativeCopyCount);
        }
    }
}
