/*
 * Drives the schematic relative-move dialog. It holds an offset either as X/Y values or as a
 * distance and an angle, converts between the two forms, and runs the relative-move command on the
 * current selection with a copy count. Its settings carry over between dialog openings through the
 * base cache: the constructor reloads them and SaveUI writes them back. Eight direction commands
 * each set a preset angle and move at once. DoMove turns distance and angle into X/Y only when
 * IsLineMove is set, so only in that mode does the preset angle change the offset.
 */
using Renrano.Command.Schematic;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public class SchRelativeMoveViewModel : MementoBase
    {
        /// <summary>
        /// Each constant equals the nameof string that its property passes to Set.
        /// </summary>
        public const string OriginXPropertyName = "OriginX";
        public const string OriginYPropertyName = "OriginY";
        public const string TargetPointXPropertyName = "TargetPointX";
        public const string TargetPointYPropertyName = "TargetPointY";
        public const string RelativeCopyCountPropertyName = "RelativeCopyCount";
        public const string RelativeXPropertyName = "RelativeX";
        public const string RelativeYPropertyName = "RelativeY";
        public const string UseCustomAnglePropertyName = "UseCustomAngle";
        public const string LineAnglePropertyName = "LineAngle";
        public const string CurrentUnitPropertyName = "CurrentUnit";
        public const string LineDistancePropertyName = "LineDistance";
        public const string IsLineMovePropertyName = "IsLineMove";
        public const string IsXYMovePropertyName = "IsXYMove";

        public long OriginX
        {
            get => _originx;
            set => Set(nameof(OriginX), ref _originx, value);
        }

        public long OriginY
        {
            get => _originy;
            set => Set(nameof(OriginY), ref _originy, value);
        }

        public long TargetPointX
        {
            get => _targetpointx;
            set => Set(nameof(TargetPointX), ref _targetpointx, value);
        }

        public long TargetPointY
        {
            get => _targetpointy;
            set => Set(nameof(TargetPointY), ref _targetpointy, value);
        }

        public int RelativeCopyCount
        {
            get => _relcopycnt;
            set => Set(nameof(RelativeCopyCount), ref _relcopycnt, value);
        }

        public long RelativeX
        {
            get => _relx;
            set => Set(nameof(RelativeX), ref _relx, value);
        }

        public long RelativeY
        {
            get => _rely;
            set => Set(nameof(RelativeY), ref _rely, value);
        }

        public bool UseCustomAngle
        {
            get => _usecustomangle;
            set => Set(nameof(UseCustomAngle), ref _usecustomangle, value);
        }

        public long LineAngle
        {
            get => _lineagle;
            set => Set(nameof(LineAngle), ref _lineagle, value);
        }

        public string CurrentUnit
        {
            get => _currentUnit;
            set => Set(nameof(CurrentUnit), ref _currentUnit, value);
        }
        public long LineDistance
        {
            get => _line_distance;
            set => Set(nameof(LineDistance), ref _line_distance, value);
        }

        public bool IsLineMove
        {
            get => _isline;
            set => Set(nameof(IsLineMove), ref _isline, value);
        }

        public bool IsXYMove
        {
            get => _isxy;
            set => Set(nameof(IsXYMove), ref _isxy, value);
        }

        /// <summary>
        /// Assigned directly rather than through Set, so replacing either command raises no change
        /// notification.
        /// </summary>
        public RoutedCommand MoveCommand
        {
            get => _doMove;
            set => _doMove = value;
        }

        public RoutedCommand CancelCommand
        {
            get => _doCancel;
            set => _doCancel = value;
        }

        /// <summary>
        /// Each direction command is created on first access and cached in its field; its
        /// can-execute always returns true.
        /// </summary>
        public RelayCommand ToLeftTopCommand => _toLeftTop ?? (_toLeftTop = new RelayCommand(() =>
        {
            _to_left_top();
        }, () => true));

        public RelayCommand ToTopCommand => _toTop ?? (_toTop = new RelayCommand(() =>
        {
            _to_top();
        }, () => true));

        public RelayCommand ToRightTopCommand => _toRightTop ?? (_toRightTop = new RelayCommand(() =>
        {
            _to_right_top();
        }, () => true));

        public RelayCommand ToLeftCommand => _toLeft ?? (_toLeft = new RelayCommand(() =>
        {
            _to_left();
        }, () => true));

        public RelayCommand ToRightCommand => _toRight ?? (_toRight = new RelayCommand(() =>
        {
            _to_right();
        }, () => true));

        public RelayCommand ToLeftBottomCommand => _toLeftBottom ?? (_toLeftBottom = new RelayCommand(() =>
        {
            _to_left_bottom();
        }, () => true));

        public RelayCommand ToBottomCommand => _toBottom ?? (_toBottom = new RelayCommand(() =>
        {
            _to_bottom();
        }, () => true));

        public RelayCommand ToRightBottomCommand => _toRightBottom ?? (_toRightBottom = new RelayCommand(() =>
        {
            _to_right_bottom();
        }, () => true));

        /// <summary>
        /// SaveUI does not write OriginX, OriginY, TargetPointX, TargetPointY, LineDistance or
        /// CurrentUnit, so these start fresh on each construction.
        /// </summary>
        private long _originx;
        private long _originy;
        private long _targetpointx;
        private long _targetpointy;
        private int _relcopycnt;
        private long _relx;
        private long _rely;
        private bool _usecustomangle;
        private long _lineagle;
        private long _line_distance;
        private bool _isline;

        private RoutedCommand _doMove;
        private RoutedCommand _doCancel;

        private string _currentUnit = "";
        private IDataCore _env;
        /// <summary>
        /// XY mode is the default until a cache is loaded.
        /// </summary>
        private bool _isxy = true;

        private RelayCommand _toLeftTop;
        private RelayCommand _toTop;
        private RelayCommand _toRightTop;
        private RelayCommand _toLeft;
        private RelayCommand _toRight;
        private RelayCommand _toLeftBottom;
        private RelayCommand _toBottom;
        private RelayCommand _toRightBottom;

        public SchRelativeMoveViewModel(IDataCore window)
        {
            _env = window;
            // The unit is read from the schematic environment before LoadUI runs; it is not part
            // of the cache.
            CurrentUnit = _env.SchematicEnvironment.Unit;

            // Restores the saved settings at construction, so they replace the field defaults
            // whenever a cache exists.
            LoadUI();
        }

        #region Save and Load

        public override Cache SaveUI()
        {
            // If the base returns no cache, nothing is written and null is returned.
            var result = base.SaveUI();
            if (result != null)
            {
                var cache = result;
                // Values are stored as strings via ToString and read back in LoadUI under the same
                // keys.
                cache.SetMetaValue("RelativeCopyCount", RelativeCopyCount.ToString());
                cache.SetMetaValue("RelativeX", RelativeX.ToString());
                cache.SetMetaValue("RelativeY", RelativeY.ToString());
                cache.SetMetaValue("UseCustomAngle", UseCustomAngle.ToString());
                cache.SetMetaValue("LineAngle", LineAngle.ToString());
                cache.SetMetaValue("IsLineMove", IsLineMove.ToString());
                cache.SetMetaValue("IsXYMove", IsXYMove.ToString());
                // Saves the cache only after all seven values are set.
                cache.Save();
            }
            return result;
        }

        public override Cache LoadUI()
        {
            var result = base.LoadUI();
            if (result != null)
            {
                var cache = result;
                int tmpl = 0;
                // Each read gives OrDefault a fallback: zero for the count and the offsets, and
                // false for the flags. IsXYMove is the exception and falls back to true, which
                // matches its field default.
                tmpl = cache.GetMetaValue("RelativeCopyCount").OrDefault(tmpl);
                RelativeCopyCount = tmpl;

                RelativeX = cache.GetMetaValue("RelativeX").OrDefault(0L);
                RelativeY = cache.GetMetaValue("RelativeY").OrDefault(0L);
                UseCustomAngle = cache.GetMetaValue("UseCustomAngle").OrDefault(false);
                LineAngle = cache.GetMetaValue("LineAngle").OrDefault(0L);
                IsLineMove = cache.GetMetaValue("IsLineMove").OrDefault(false);
                IsXYMove = cache.GetMetaValue("IsXYMove").OrDefault(true);
            }
            return result;
        }

        #endregion

        internal void ToLineDistance()
        {
            // Turns the X/Y offset into a whole-number distance, using Diagonal from (0,0) to
            // (RelativeX, RelativeY) and then Floor. It is the reverse direction of ToXY.
            LineDistance = Renrano.Utility.Math.Instance.Diagonal(0, 0, RelativeX, RelativeY, true).Floor();
        }

        internal void ToXY()
        {
            // Du2Radian converts LineAngle before the trigonometry; the cosine gives the X share
            // and the sine the Y share of LineDistance.
            var radian = UnitConverterD.Du2Radian(LineAngle);
            var length = LineDistance;

            double x = System.Math.Cos(radian) * length;
            double y = System.Math.Sin(radian) * length;

            // Rounds half away from zero before the cast, because a plain cast truncates: 2.5
            // becomes 3, -2.5 becomes -3 and 0.4 becomes 0. Example: LineDistance 100 at an angle
            // whose cosine is 0.6 and sine is 0.8 gives RelativeX 60 and RelativeY 80.
            RelativeX = (long)(x > 0 ? x + 0.5d : x - 0.5d);
            RelativeY = (long)(y > 0 ? y + 0.5d : y - 0.5d);
        }

        internal void DoMove()
        {
            // With nothing selected, a warning is shown and the method returns before ToXY, so the
            // X/Y offset is not recomputed.
            int cnt = _env.TempDataManager.SelectedObjects.Keys.Count;
            if (cnt == 0)
            {
                MessageDialog.Show(LM.GetResource(LM.Message.MessageDialog_Relativemove_nosel), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }

            // In line mode, RelativeX and RelativeY are replaced from LineDistance and LineAngle
            // before the move.
            if (IsLineMove)
            {
                ToXY();
            }

            // The copy count is passed through unchanged; the command decides what zero or a
            // negative count does.
            _env.CommandManager.Commands.RelativeMove.Exucecute(RelativeX, RelativeY, RelativeCopyCount);
        }

        /// <summary>
        /// The presets are multiples of 45000000000, from 0 to 315000000000, and each is converted
        /// by Du2Radian in ToXY. Outside line mode the move uses the stored X/Y offset, and the
        /// preset only changes LineAngle.
        /// </summary>
        private void _to_left_top()
        {
            LineAngle = 135000000000L;
            DoMove();
        }
        private void _to_top()
        {
            LineAngle = 90000000000L;
            DoMove();
        }
        private void _to_right_top()
        {
            LineAngle = 45000000000L;
            DoMove();
        }
        private void _to_left()
        {
            LineAngle = 180000000000L;
            DoMove();
        }
        private void _to_right()
        {
            LineAngle = 0L;
            DoMove();
        }
        private void _to_left_bottom()
        {
            LineAngle = 225000000000L;
            DoMove();
        }
        private void _to_bottom()
        {
            LineAngle = 270000000000L;
            DoMove();
        }
        private void _to_right_bottom()
        {
            LineAngle = 315000000000L;
            DoMove();
        }

    }
}
