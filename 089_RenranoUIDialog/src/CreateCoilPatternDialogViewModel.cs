/*
 * Backs a dialog that generates coil-shaped PCB routes. It holds the coil settings as bindable
 * properties and parameter rows, runs the coil calculator to derive the remaining dimensions, and
 * fills DataDictionary with mark and route objects. Changes pass through RaisePropertyChanged:
 * option changes recalculate at once, while geometry rows only set _recalcRequired and wait for
 * the Update or OK command. Either turns or total length drives the calculation, tracked by
 * _useTurns and shown by the Pink highlight. _updating guards programmatic writes so that results
 * written back do not re-trigger recalculation or switch the mode. Settings are restored from a
 * cache in the constructor and written back on OK.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model exposing coil options, a list of parameter rows and the generated board objects,
    /// with OK, Cancel and Update commands for the view.
    /// </summary>
    public class
        CreateCoilPatternDialogViewModel :
            ObservableObject,
            IDisposable
    {
        /// <summary>
        /// RaisePropertyChanged switches on the same literal strings as these name constants, so a
        /// renamed property has to be changed in both places.
        /// </summary>
        public const string CoilCurrentLayerPropertyName = "CoilCurrentLayer";
        /// <summary>
        /// Starts at 1, but _setup_default_parameters replaces it with the environment's current
        /// layer when a core is given.
        /// </summary>
        private int _coilCurrentLayer = 1;
        public int CoilCurrentLayer
        {
            get => _coilCurrentLayer;
            set => Set(nameof(CoilCurrentLayer), ref _coilCurrentLayer, value);
        }
        
        public const string CoilCreateAllLayerPropertyName = "CoilCreateAllLayer";
        private bool _coilCreateAllLayer;
        public bool CoilCreateAllLayer
        {
            get => _coilCreateAllLayer;
            set => Set(nameof(CoilCreateAllLayer), ref _coilCreateAllLayer, value);
        }

        public const string CoilTypePropertyName = "CoilType";
        private string _coilType;
        public string CoilType
        {
            get => _coilType;
            set => Set(nameof(CoilType), ref _coilType, value);
        }

        public const string CoilClockwisePropertyName = "CoilClockwise";
        /// <summary>
        /// Defaults to clockwise; after each calculation _setup overwrites it with the calculator's
        /// value.
        /// </summary>
        private bool _coilClockwise = true;
        public bool CoilClockwise
        {
            get => _coilClockwise;
            set => Set(nameof(CoilClockwise), ref _coilClockwise, value);
        }

        public const string CoilOriginPropertyName = "CoilOrigin";
        private string _coilOrigin;
        public string CoilOrigin
        {
            get => _coilOrigin;
            set => Set(nameof(CoilOrigin), ref _coilOrigin, value);
        }

        public const string CoilCreateOriginMarkPropertyName = "CoilCreateOriginMark";
        /// <summary>
        /// When true, _setup adds the cross-shaped origin mark ahead of the routes.
        /// </summary>
        private bool _coilCreateOriginMark = true;
        public bool CoilCreateOriginMark
        {
            get => _coilCreateOriginMark;
            set => Set(nameof(CoilCreateOriginMark), ref _coilCreateOriginMark, value);
        }

        public const string CoilItemsPropertyName = "CoilItems";
        /// <summary>
        /// Holds the rows shown for the current coil type; _refresh_coil_type clears and refills
        /// it.
        /// </summary>
        private ObservableCollection<ObservableObject> _coilItems = new ObservableCollection<ObservableObject>();
        public ObservableCollection<ObservableObject> CoilItems
        {
            get => _coilItems;
            set => Set(nameof(CoilItems), ref _coilItems, value);
        }

        public const string CoilRouteThicknessPropertyName = "CoilRouteThickness";
        /// <summary>
        /// Placeholder with an empty name; _setup_default_parameters replaces it with the
        /// configured row.
        /// </summary>
        private ListViewItem<double> _coilRouteThickness = new ListViewItem<double> { Name = "" };
        public ListViewItem<double> CoilRouteThickness
        {
            get => _coilRouteThickness;
            set => Set(nameof(CoilRouteThickness), ref _coilRouteThickness, value);
        }

        public const string CoilRouteClearancePropertyName = "CoilRouteClearance";
        /// <summary>
        /// Null until _setup_default_parameters assigns a row, as are the other rows declared below
        /// without an initializer.
        /// </summary>
        private ListViewItem<double> _coilRouteClearance = default(ListViewItem<double>);
        public ListViewItem<double> CoilRouteClearance
        {
            get => _coilRouteClearance;
            set => Set(nameof(CoilRouteClearance), ref _coilRouteClearance, value);
        }

        public const string CoilTotalLengthPropertyName = "CoilTotalLength";
        /// <summary>
        /// Nullable: while no total length is set, both the length validator and the length
        /// recalculation return without doing anything.
        /// </summary>
        private ListViewItem<double?> _coilTotalLength;
        public ListViewItem<double?> CoilTotalLength
        {
            get => _coilTotalLength;
            set => Set(nameof(CoilTotalLength), ref _coilTotalLength, value);
        }

        public const string CoilTurnsPropertyName = "CoilTurns";
        /// <summary>
        /// Nullable like CoilTotalLength; a null value stops the turns-based validation and
        /// recalculation.
        /// </summary>
        private ListViewItem<double?> _coilTurns;
        public ListViewItem<double?> CoilTurns
        {
            get => _coilTurns;
            set => Set(nameof(CoilTurns), ref _coilTurns, value);
        }

        public const string CoilOutsideWidthPropertyName = "CoilOutsideWidth";
        /// <summary>
        /// Outside dimensions are results only: _setup writes them from the calculator, and their
        /// rows are read-only.
        /// </summary>
        private ListViewItem<double?> _coilOutsideWidth;
        public ListViewItem<double?> CoilOutsideWidth
        {
            get => _coilOutsideWidth;
            set => Set(nameof(CoilOutsideWidth), ref _coilOutsideWidth, value);
        }

        public const string CoilOutsideHeightPropertyName = "CoilOutsideHeight";
        private ListViewItem<double?> _coilOutsideHeight;
        public ListViewItem<double?> CoilOutsideHeight
        {
            get => _coilOutsideHeight;
            set => Set(nameof(CoilOutsideHeight), ref _coilOutsideHeight, value);
        }

        public const string CoilInsideWidthPropertyName = "CoilInsideWidth";
        private ListViewItem<double> _coilInsideWidth;
        public ListViewItem<double> CoilInsideWidth
        {
            get => _coilInsideWidth;
            set => Set(nameof(CoilInsideWidth), ref _coilInsideWidth, value);
        }

        public const string CoilInsideHeightPropertyName = "CoilInsideHeight";
        private ListViewItem<double> _coilInsideHeight;
        public ListViewItem<double> CoilInsideHeight
        {
            get => _coilInsideHeight;
            set => Set(nameof(CoilInsideHeight), ref _coilInsideHeight, value);
        }

        public const string CoilRPropertyName = "CoilR";
        /// <summary>
        /// Radius used only by the circle type; for circle results, _setup writes the calculator's
        /// R back here.
        /// </summary>
        private ListViewItem<double> _coilR;
        public ListViewItem<double> CoilR
        {
            get => _coilR;
            set => Set(nameof(CoilR), ref _coilR, value);
        }

        public const string CoilCornerRPropertyName = "CoilCornerR";
        /// <summary>
        /// Corner radius used by the two rounded rectangle types and written back from their
        /// results.
        /// </summary>
        private ListViewItem<double> _coilCornerR;
        public ListViewItem<double> CoilCornerR
        {
            get => _coilCornerR;
            set => Set(nameof(CoilCornerR), ref _coilCornerR, value);
        }

        private RelayCommand _okCommand;
        /// <summary>
        /// Validates in the active mode, recalculates first if a geometry row changed since the
        /// last calculation, then saves the settings and sends a messenger message built from a
        /// string-table entry. If validation fails, nothing is saved or sent.
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                {
                    _okCommand = new RelayCommand(
                        () =>
                        {
                            if (!_validate_ok())
                            {
                                return;
                            }

                            // Geometry edits only set _recalcRequired, so without this step the
                            // saved settings and DataDictionary would not reflect the edited rows.
                            if (_recalcRequired)
                            {
                                _refresh_requested();
                            }

                            Save();
                            // Sent after Save whether or not the save worked, because Save logs
                            // its exceptions instead of throwing them.
                            _messenger.Send(new MessageBase(this, StringTable.GetString(53843)));
                        },
                        () => true
                    );
                }

                return _okCommand;
            }
        }
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Sends its own string-table message and never calls Save, so edits from this session are
        /// not written to the cache.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand(
                        () =>
                        {
                            _messenger.Send(new MessageBase(this, StringTable.GetString(53870)));
                        },
                        () => true
                    );
                }

                return _cancelCommand;
            }
        }
        private RelayCommand _updateCommand;
        /// <summary>
        /// Gives an explicit recalculation, which geometry row edits do not start by themselves.
        /// </summary>
        public RelayCommand UpdateCommand
        {
            get
            {
                if (_updateCommand == null)
                {
                    _updateCommand = new RelayCommand(
                        () =>
                        {
                            _refresh_requested();
                        },
                        () => true
                    );
                }

                return _updateCommand;
            }
        }

        /// <summary>
        /// Board data core; it supplies the current layer, the physical layer list and new dummy
        /// net names.
        /// </summary>
        private readonly IPCBDataCore _core;
        private readonly Messenger _messenger;
        /// <summary>
        /// Guard flag for programmatic updates. The constructor and _setup wrap their writes in a
        /// section opened with CreateSection_Change(true), and the handlers, validators and
        /// recalculations return early while State is true.
        /// </summary>
        private readonly StateCondition<bool> _updating = new StateCondition<bool>(false, null);
        /// <summary>
        /// True when the turn count drives the calculation and total length is derived; false for
        /// the reverse.
        /// </summary>
        private bool _useTurns = true;
        /// <summary>
        /// Set by geometry row edits, cleared by either recalculation path, and read by OkCommand.
        /// </summary>
        private bool _recalcRequired;
        
        internal DataDictionary DataDictionary => _dataDictionary;
        /// <summary>
        /// Output of _setup: the mark and route objects for the last calculation, cleared and
        /// refilled on each run.
        /// </summary>
        private readonly DataDictionary _dataDictionary = new DataDictionary();

        #region CreateCoilPatternDialogViewModel
        
        /// <summary>
        /// The order matters. Defaults and cached values are written inside the updating section so
        /// none of those setters starts a calculation. The row list and the first calculation run
        /// only after every row exists.
        /// </summary>
        public CreateCoilPatternDialogViewModel(IPCBDataCore core, Messenger messenger)
        {
            _core = core;
            
            // Setters called inside this block still raise their events, but the recalculations
            // they request stop in _validate_ok.
            using (_updating.CreateSection_Change(true))
            {
                _core = core;
                _messenger = messenger;

                _setup_default_parameters();
                // Setting CoilType in the defaults already ran _refresh_coil_type while most rows
                // were still unassigned, which put null entries into the old collection. This
                // fresh collection is filled properly later.
                CoilItems = new ObservableCollection<ObservableObject>();  // null回避

                Load();
            }

            // Runs outside the section so the list matches the loaded CoilType and the first
            // calculation can pass the _updating checks.
            _refresh_coil_type();
            _refresh_requested();
        }

        void IDisposable.Dispose()
        {
        }

        /// <summary>
        /// Central reaction to property changes, including row Value changes that each row forwards
        /// through CallbackPropertyChanged. Option changes recalculate at once. Geometry edits only
        /// set _recalcRequired. Editing turns or total length also switches which of the two drives
        /// the calculation.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            switch (propertyName)
            {
                // A new type changes which rows apply, so the list is rebuilt before
                // recalculating.
                case "CoilType":
                    _refresh_coil_type();
                    _refresh_requested();
                    break;

                case "CoilCurrentLayer":
                case "CoilCreateAllLayer":
                case "CoilClockwise":
                case "CoilOrigin":
                case "CoilCreateOriginMark":
                    _refresh_requested();
                    break;

                case "CoilRouteThickness":
                case "CoilRouteClearance":
                case "CoilInsideWidth":
                case "CoilInsideHeight":
                case "CoilOutsideWidth":
                case "CoilOutsideHeight":
                case "CoilCornerR":
                case "CoilR":
                    // Values written by _setup, Load or the defaults must not mark a recalculation
                    // as pending.
                    if (_updating.State)
                    {
                        break;
                    }
                    _recalcRequired = true;// 基本パラメータが変わらないと再計算しない
                    break;

                // Typing a total length makes it the driving value, and the turn count becomes the
                // derived result.
                case "CoilTotalLength":
                    if (_updating.State)
                    {
                        break;
                    }

                    _change_mode(false);
                    _recalcRequired = true;// 基本パラメータが変わらないと再計算しない
                    break;

                // Typing a turn count switches back to turns mode, with total length derived.
                case "CoilTurns":
                    if (_updating.State)
                    {
                        break;
                    }

                    _change_mode(true);
                    _recalcRequired = true;// 基本パラメータが変わらないと再計算しない
                    break;

            }
        }
        
        /// <summary>
        /// Records the driving value and highlights its row through Pink. Pink changes do not reach
        /// the outer switch, because rows forward only Value changes.
        /// </summary>
        private void _change_mode(bool use_turnN)
        {
            _useTurns = use_turnN;

            if (use_turnN)
            {
                CoilTotalLength.Pink = false;
                CoilTurns.Pink = true;
            } else
            {
                CoilTotalLength.Pink = true;
                CoilTurns.Pink = false;
            }
        }

        /// <summary>
        /// デフォルトパラメータの設定のみを行い、<br/>
        /// 再計算を行わない
        /// </summary>
        private void _setup_default_parameters()
        {
            // Falls back to the existing CoilCurrentLayer, 1 from its initializer, when no core is
            // given.
            int physical_layer = _core?.Environment.CurrentLayer ?? CoilCurrentLayer;

            CoilCurrentLayer = physical_layer;

            // GUI Binding
            CoilCreateAllLayer = true;
            // Assigning CoilType here already triggers _refresh_coil_type, before the rows below
            // exist.
            CoilType = CrossProbeCommand.ROUTE_COIL_RECTANGLE;
            CoilClockwise = true;
            CoilOrigin = CrossProbeCommand.ORIGIN_BEGIN;
            CoilCreateOriginMark = true;
            
            // Every input row here has a minimum of 0.01 except CoilCornerR, which allows 0. The
            // defaults describe a 10 by 10 rectangle with 12 turns, trace 0.2 and clearance 0.15,
            // in the calculator's millimetre units.
            CoilRouteThickness = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListRouteThickness),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 0.2
            };
            CoilRouteClearance = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListRouteSpace),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 0.15
            };
            CoilInsideWidth = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListInsideWidth),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 10
            };
            CoilInsideHeight = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListInsideHeight),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 10
            };
            // Turn count, the default driving value, since _useTurns starts true.
            CoilTurns = new ListViewItem<double?>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListTurns),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 12,
            };
            CoilCornerR = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListCornerR),
                MinValue = 0,
                MaxValue = 999.99,
                Value = 0.3
            };
            CoilR = new ListViewItem<double>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListR),
                MinValue = 0.01,
                MaxValue = 999.99,
                Value = 8
            };

            //ReadOnly
            CoilOutsideWidth = new ListViewItem<double?>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListOutsideWidth),
                MinValue = 0.01,
                MaxValue = 99999.99,
                Value = 0,
                Readonly = true
            };
            // Output rows are read-only, allow up to 99999.99 and hold 0 until the first
            // calculation fills them.
            CoilOutsideHeight = new ListViewItem<double?>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListOutsideHeight),
                MinValue = 0.01,
                MaxValue = 99999.99,
                Value = 0,
                Readonly = true,
            };
            // Starts null, so in the default turns mode total length gets its first value from the
            // first calculation.
            CoilTotalLength = new ListViewItem<double?>()
            {
                Name = Renrano_.Message(LM.String.CreateCoilPatternDialog_ListRouteLength),
                MinValue = 0.01,
                MaxValue = 99999.99,
                Value = null
            };

            // Each row forwards its own Value changes to the outer RaisePropertyChanged under the
            // matching property name. Without these callbacks, edits made inside the list would
            // never reach the switch there.
            CoilRouteThickness.CallbackPropertyChanged = () => RaisePropertyChanged("CoilRouteThickness");
            CoilRouteClearance.CallbackPropertyChanged = () => RaisePropertyChanged("CoilRouteClearance");
            CoilInsideWidth.CallbackPropertyChanged = () => RaisePropertyChanged("CoilInsideWidth");
            CoilInsideHeight.CallbackPropertyChanged = () => RaisePropertyChanged("CoilInsideHeight");
            CoilTurns.CallbackPropertyChanged = () => RaisePropertyChanged("CoilTurns");
            CoilCornerR.CallbackPropertyChanged = () => RaisePropertyChanged("CoilCornerR");
            CoilR.CallbackPropertyChanged = () => RaisePropertyChanged("CoilR");
            CoilOutsideWidth.CallbackPropertyChanged = () => RaisePropertyChanged("CoilOutsideWidth");
            CoilOutsideHeight.CallbackPropertyChanged = () => RaisePropertyChanged("CoilOutsideHeight");
            CoilTotalLength.CallbackPropertyChanged = () => RaisePropertyChanged("CoilTotalLength");
        }

        /// <summary>
        /// Chooses the rows for the current type. Circles use CoilR in place of the inside width
        /// and height, and both rounded rectangles add CoilCornerR. A type outside the four cases
        /// leaves the list unchanged.
        /// </summary>
        private void _refresh_coil_type()
        {
            switch (CoilType)
            {
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE:
                    CoilItems.Clear();
                    CoilItems.AddRange(new ObservableObject[]
                        {
                            CoilRouteThickness, CoilRouteClearance,
                            CoilInsideWidth, CoilInsideHeight,
                            CoilTurns, CoilTotalLength,
                            CoilOutsideWidth, CoilOutsideHeight
                        });
                    break;

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_CORNER:
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_THIN_CORNER:
                    CoilItems.Clear();
                    CoilItems.AddRange(new ObservableObject[]
                        {
                            CoilRouteThickness, CoilRouteClearance,
                            CoilInsideWidth, CoilInsideHeight,
                            CoilCornerR,
                            CoilTurns, CoilTotalLength,
                            CoilOutsideWidth, CoilOutsideHeight
                        });
                    break;

                case CrossProbeCommand.ROUTE_COIL_CIRCLE:
                    CoilItems.Clear();
                    CoilItems.AddRange(new ObservableObject[]
                        {
                            CoilRouteThickness, CoilRouteClearance,
                            CoilR,
                            CoilTurns, CoilTotalLength,
                            CoilOutsideWidth, CoilOutsideHeight
                        });
                    break;
            }
        }

        /// <summary>
        /// Returns false without a message during an updating section; this is where recalculations
        /// requested from setters inside a section stop. Otherwise it validates in the active mode
        /// and shows every error in one error dialog, one per line.
        /// </summary>
        private bool _validate_ok()
        {
            if (_updating.State)
            {
                return false;
            }

            // The validator follows the mode so it checks the same input the following
            // recalculation will use.
            var errors = _useTurns ? _validate_errors_turnN() : _validate_errors_length();
            if (errors.Length != 0)
            {
                MessageDialog.Show(
                    string.Join("\n", errors),
                    MessageDialog_CaptionType.Error);
                return false;
            } else
            {
                return true;
            }
        }
        
        // 全長ベースでのChecking
        private string[] _validate_errors_length()
        {
            // Returns no errors while updating or when no length is set. _validate_ok then passes,
            // and _refresh_requested_totalLength returns on the same null check, so nothing is
            // calculated.
            if (_updating.State)
            {
                return new string[] { };
            }
            if (CoilTotalLength.Value.HasValue == false)
            {
                return new string[] { };
            }

            // Clockwise, trace width and clearance are cast into the calculator's wrapper types,
            // and CoilCreateAllLayer is passed as the fourth argument.
            var parameter = new CoilCalculator.RequiredParameter(
                (CoilCalculator.typeClockwise)this.CoilClockwise,
                (CoilCalculator.typeRouteThickness)this.CoilRouteThickness.Value,
                (CoilCalculator.typeRouteClearance)this.CoilRouteClearance.Value,
                this.CoilCreateAllLayer);
            // The length passes through ToHalfAdjust(4) before the cast, the same step the
            // recalculation applies, so validation and calculation see the same value.
            var totalLength = (CoilCalculator.typeRouteLength)this.CoilTotalLength.Value.Value.ToHalfAdjust(4);

            switch (this.CoilType)
            {
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE:
                    return CoilCalculator.RectangleCornerSquared.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        totalLength)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_CORNER:
                    return CoilCalculator.RectangleCornerFixedRound.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        totalLength)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_THIN_CORNER:
                    return CoilCalculator.RectangleCornerParalleledRound.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        totalLength)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_CIRCLE:
                    return CoilCalculator.Circle.ValidateErrors(
                        parameter,
                        this.CoilR.Value,
                        totalLength)
                        .ToArray();
            }

            // Reached only for a CoilType matching none of the four cases; the single
            // UnexpectedError message makes _validate_ok refuse.
            return new string[] { Renrano_.Message(LM.Message.UnexpectedError) };
        }

        // 巻回数ベースでのChecking
        private string[] _validate_errors_turnN()
        {
            if (_updating.State)
            {
                return new string[] { };
            }
            // The pattern both tests for a value and unwraps it; a null turn count yields no
            // errors.
            if (CoilTurns.Value is double turn == false)
            {
                return new string[] { };
            }

            var parameter = new CoilCalculator.RequiredParameter(
                (CoilCalculator.typeClockwise)this.CoilClockwise,
                (CoilCalculator.typeRouteThickness)this.CoilRouteThickness.Value,
                (CoilCalculator.typeRouteClearance)this.CoilRouteClearance.Value,
                this.CoilCreateAllLayer);
            // Passes through ToHalfAdjust(4), matching the turns recalculation.
            var turnN = (CoilCalculator.typeTurns)this.CoilTurns.Value.Value.ToHalfAdjust(4);

            switch (this.CoilType)
            {
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE:
                    return CoilCalculator.RectangleCornerSquared.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        turnN)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_CORNER:
                    return CoilCalculator.RectangleCornerFixedRound.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        turnN)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_THIN_CORNER:
                    return CoilCalculator.RectangleCornerParalleledRound.ValidateErrors(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        turnN)
                        .ToArray();

                case CrossProbeCommand.ROUTE_COIL_CIRCLE:
                    return CoilCalculator.Circle.ValidateErrors(
                        parameter,
                        this.CoilR.Value,
                        turnN)
                        .ToArray();
            }

            return new string[] { Renrano_.Message(LM.Message.UnexpectedError) };
        }

        /// <summary>
        /// Recalculation entry used by option changes, the Update and OK commands and the
        /// constructor. If validation fails, the error dialog is shown and DataDictionary keeps its
        /// previous contents.
        /// </summary>
        private void _refresh_requested()
        {
            if (!_validate_ok())
            {
                return;
            }

            // Dispatches on the mode; each path re-checks the updating flag and its own driving
            // value.
            if (_useTurns)
            {
                _refresh_requested_turnN();
            } else
            {
                _refresh_requested_totalLength();
            }
        }

        /// <summary>
        /// Turns-driven calculation: the calculator takes the turn count and the shape inputs, and
        /// _setup then reads total length and outside size from its result.
        /// </summary>
        private void _refresh_requested_turnN()
        {
            // Returns while updating or when CoilTurns has no value.
            if (_updating.State
                ||
                CoilTurns.Value is double totalLength == false)
            {
                return;
            }

            // Clearing the flag means a following OK does not recalculate again until another
            // geometry edit.
            _recalcRequired = false;
            _useTurns = true;

            var parameter = new CoilCalculator.RequiredParameter(
                (CoilCalculator.typeClockwise)this.CoilClockwise,
                (CoilCalculator.typeRouteThickness)this.CoilRouteThickness.Value,
                (CoilCalculator.typeRouteClearance)this.CoilRouteClearance.Value,
                this.CoilCreateAllLayer);
            var turns = (CoilCalculator.typeTurns)this.CoilTurns.Value.Value.ToHalfAdjust(4);

            // A type outside the four cases calls nothing, so DataDictionary is left as it was.
            switch (this.CoilType)
            {
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE:
                    _setup(CoilCalculator.RectangleCornerSquared.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        turns));
                    break;

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_CORNER:
                    _setup(CoilCalculator.RectangleCornerFixedRound.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        turns));
                    break;

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_THIN_CORNER:
                    _setup(CoilCalculator.RectangleCornerParalleledRound.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        turns));
                    break;

                case CrossProbeCommand.ROUTE_COIL_CIRCLE:
                    _setup(CoilCalculator.Circle.Calc(
                        parameter,
                        this.CoilR.Value,
                        turns));
                    break;
            }
        }

        /// <summary>
        /// Length-driven calculation: the calculator takes the total length and the shape inputs,
        /// and the turn count comes back in the result.
        /// </summary>
        private void _refresh_requested_totalLength()
        {
            if (_updating.State
                ||
                CoilTotalLength.Value.HasValue == false)
            {
                return;
            }

            _recalcRequired = false;
            // Fixes the mode to length even though callers reach this path only when _useTurns is
            // already false.
            _useTurns = false;

            var parameter = new CoilCalculator.RequiredParameter(
                (CoilCalculator.typeClockwise)this.CoilClockwise,
                (CoilCalculator.typeRouteThickness)this.CoilRouteThickness.Value,
                (CoilCalculator.typeRouteClearance)this.CoilRouteClearance.Value,
                this.CoilCreateAllLayer);
            var totalLength = (CoilCalculator.typeRouteLength)this.CoilTotalLength.Value.Value.ToHalfAdjust(4);

            switch (this.CoilType)
            {
                case CrossProbeCommand.ROUTE_COIL_RECTANGLE:
                    _setup(CoilCalculator.RectangleCornerSquared.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        totalLength));
                    break;

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_CORNER:
                    _setup(CoilCalculator.RectangleCornerFixedRound.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        totalLength));
                    break;

                case CrossProbeCommand.ROUTE_COIL_RECTANGLE_THIN_CORNER:
                    _setup(CoilCalculator.RectangleCornerParalleledRound.Calc(
                        parameter,
                        this.CoilInsideWidth.Value,
                        this.CoilInsideHeight.Value,
                        this.CoilCornerR.Value,
                        totalLength));
                    break;

                case CrossProbeCommand.ROUTE_COIL_CIRCLE:
                    _setup(CoilCalculator.Circle.Calc(
                        parameter,
                        this.CoilR.Value,
                        totalLength));
                    break;
            }
        }

        /// <summary>
        /// Applies a calculation result. It writes the calculator's values back into the rows,
        /// rebuilds DataDictionary with origin marks and routes, shifts everything to the chosen
        /// origin and notifies through the messenger. All writes happen inside an updating section,
        /// so the write-backs do not mark a recalculation or flip the mode.
        /// </summary>
        private void _setup(CoilCalculator.CalculatedResult result)
        {
            using (_updating.CreateSection_Change(true))
            {
                int physical_layer = this.CoilCurrentLayer;
                // A fresh dummy net for this run; in all-layer mode each later layer gets another
                // one.
                string new_net = OptimizeDummyNetCommand.GetNewDummyNet(_core, false, null);
                var cap = LineCapType.Circle;

                // With all layers, the marks go on layer 1. Otherwise the chosen layer receives
                // both the marks and the routes.
                if (this.CoilCreateAllLayer)
                {
                    physical_layer = 1;
                }

                // Update Parameters
                this.CoilClockwise = (CoilCalculator.BoolValueObject)result.RequiredArgs.Clockwise;
                // Writing back the calculator's values makes the rows show what the routes were
                // built from. CoilClockwise, set just above, still reaches the outer switch, but
                // its recalculation stops in _validate_ok during this section.
                this.CoilRouteThickness.Value = (CoilCalculator.DecimalValueObject)result.RequiredArgs.RouteThickness;
                this.CoilRouteClearance.Value = (CoilCalculator.DecimalValueObject)result.RequiredArgs.RouteClearance;
                this.CoilOutsideWidth.Value = (CoilCalculator.DecimalValueObject)result.OutsideWidth;
                this.CoilOutsideHeight.Value = (CoilCalculator.DecimalValueObject)result.OutsideHeight;
                // Both turns and total length are refilled through ToHalfAdjust(4), so the driving
                // value is normalized and the derived one is updated.
                this.CoilTurns.Value = ((double)(CoilCalculator.DecimalValueObject)result.Turns).ToHalfAdjust(4);
                this.CoilTotalLength.Value = ((double)(CoilCalculator.DecimalValueObject)result.TotalLength).ToHalfAdjust(4);

                // Circle results report their radius back into CoilR.
                if (result as CoilCalculator.Circle.Result is CoilCalculator.Circle.Result circleResult)
                {
                    this.CoilR.Value = (CoilCalculator.DecimalValueObject)circleResult.R;
                }

                // Only the squared-corner rectangle uses square caps, which also selects the
                // single PolyRoute branch in Segment2AbstractData; every other type keeps circular
                // caps and separate routes.
                if (result is CoilCalculator.RectangleCornerSquared.Result rectCornerSquareResult)
                {
                    cap = LineCapType.Square;
                }
                // Both rounded rectangle results report their corner radius back into CoilCornerR.
                if (result as CoilCalculator.RectangleCornerFixedRound.Result is CoilCalculator.RectangleCornerFixedRound.Result rectCornerFixedResult)
                {
                    this.CoilCornerR.Value = (CoilCalculator.DecimalValueObject)rectCornerFixedResult.CornerR;
                }
                if (result as CoilCalculator.RectangleCornerParalleledRound.Result is CoilCalculator.RectangleCornerParalleledRound.Result rectCornerWindResult)
                {
                    this.CoilCornerR.Value = (CoilCalculator.DecimalValueObject)rectCornerWindResult.CornerR;
                }

                // Update Datas in MainWindow
                DataDictionary.Clear();

                // Marks are added before the routes, so the origin shift below moves them together
                // with the coil.
                if (this.CoilCreateOriginMark)
                {
                    foreach (var mark in OriginMarkAbstractData(physical_layer))
                    {
                        DataDictionary.Add(mark);
                    }
                }

                if (this.CoilCreateAllLayer)
                {
                    // Layer numbers 0 and -1 are excluded. Because first starts false, the first
                    // remaining layer gets NegativeSegments and the next gets Segments,
                    // alternating in the order GetPhysicalLayerNos returns them. For example,
                    // layers 1, 2, 3 and 4 get Negative, Segments, Negative, Segments.
                    bool first = false;
                    foreach (int otherLayer in _core.Environment.LayerSetting.GetPhysicalLayerNos()
                                                                           .Where(pair => pair != 0 && pair != -1))
                    {
                        // 2.1. Insert logic and datas.
                        if (first)
                        {

                            foreach (var data in Segment2AbstractData(result.GetSegment().Segments, new_net, result.RequiredArgs.RouteThickness, cap, otherLayer))
                            {
                                DataDictionary.Add(data);
                            }
                        } else
                        {
                            foreach (var data in Segment2AbstractData(result.GetSegment().NegativeSegments, new_net, result.RequiredArgs.RouteThickness, cap, otherLayer))
                            {
                                DataDictionary.Add(data);
                            }
                        }

                        first = !first;
                        // Each layer after the first gets a new dummy net, so routes on different
                        // layers do not share a net.
                        new_net = OptimizeDummyNetCommand.GetNewDummyNet(_core, false, null);
                    }
                }
                else
                {
                    // 1. Insert logic and datas.
                    foreach (var data in Segment2AbstractData(result.GetSegment().Segments, new_net, result.RequiredArgs.RouteThickness, cap, physical_layer))
                    {
                        DataDictionary.Add(data);
                    }
                }

                // Moves every object so the chosen end of Segments lands at (0,0). The marks move
                // too and keep their place relative to the coil. The offset comes from Segments
                // even on layers built from NegativeSegments, and other CoilOrigin values leave
                // positions unchanged.
                switch (this.CoilOrigin)
                {
                    case CrossProbeCommand.ORIGIN_BEGIN:
                        {
                            // Offsets are the negated start of the first segment converted with
                            // Mm2Du. For example, a start at (2.5, -1) mm shifts everything by
                            // Mm2Du(-2.5) and Mm2Du(1).
                            var firstSegment = result.GetSegment().Segments.FirstOrDefault();
                            if (firstSegment != null)
                            {
                                foreach (var data in DataDictionary.Objects)
                                {
                                    data.Move(CoilCalculator.Math.Mm2Du(-firstSegment.StartPos.X),
                                              CoilCalculator.Math.Mm2Du(-firstSegment.StartPos.Y));
                                }
                            }
                            break;
                        }

                    case CrossProbeCommand.ORIGIN_END:
                        {
                            // Uses the end point of the last segment in the same way.
                            var lastSegment = result.GetSegment().Segments.Last();
                            if (lastSegment != null)
                            {
                                foreach (var data in DataDictionary.Objects)
                                {
                                    data.Move(CoilCalculator.Math.Mm2Du(-lastSegment.EndPos.X),
                                              CoilCalculator.Math.Mm2Du(-lastSegment.EndPos.Y));
                                }
                            }
                            break;
                        }
                }
                
                // Sent only after DataDictionary has been rebuilt and shifted; the string-table
                // entry is passed as it is.
                _messenger.Send(new MessageBase(this, StringTable.GetString(53833)));
            }
        }

        /// <summary>
        /// 図形位置を示すマークを生成する。<br/>
        /// 直径logicらはCoilCalculatorの単位（mm）により行う。
        /// </summary>
        public static IEnumerable<AbstractData> OriginMarkAbstractData(int layer)
        {
            // Yields four lines lazily, all starting at (0,0) and running to each combination of
            // plus or minus diameter, forming a cross at the calculator's origin. They are drawn
            // with zero thickness on the dummy net name and converted with Mm2Du.
            double diameter = 1;
            double thickness = 0;
            string net_name = DummyNetCommand.DUMMY_NAME;

            yield return new Renrano.Data.PCB.Line(
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(diameter),
                CoilCalculator.Math.Mm2Du(diameter),
                LineType.Solid,
                CoilCalculator.Math.Mm2Du(thickness),
                layer,
                net_name
            );
            yield return new Renrano.Data.PCB.Line(
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(diameter),
                CoilCalculator.Math.Mm2Du(-diameter),
                LineType.Solid,
                CoilCalculator.Math.Mm2Du(thickness),
                layer,
                net_name
            );
            yield return new Renrano.Data.PCB.Line(
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(-diameter),
                CoilCalculator.Math.Mm2Du(diameter),
                LineType.Solid,
                CoilCalculator.Math.Mm2Du(thickness),
                layer,
                net_name
            );
            yield return new Renrano.Data.PCB.Line(
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(0.0),
                CoilCalculator.Math.Mm2Du(-diameter),
                CoilCalculator.Math.Mm2Du(-diameter),
                LineType.Solid,
                CoilCalculator.Math.Mm2Du(thickness),
                layer,
                net_name
            );
        }

        /// <summary>
        /// Converts calculator segments in millimetres into board objects on one net and layer.
        /// Square caps give one PolyRoute through the corner points; any other cap gives one Route
        /// per straight run and one ArcRoute per arc, each starting where the previous object
        /// ended. An empty array gives a PolyRoute with no points for square caps, and nothing
        /// otherwise.
        /// </summary>
        public static IEnumerable<AbstractData> Segment2AbstractData(CoilCalculator.Segment[] segments, string new_net, CoilCalculator.typeRouteThickness thickness, LineCapType cap, int layer)
        {
            switch (cap)
            {
                case var _ when cap == LineCapType.Square:
                    {
                        var route = new PolyRoute(
                            new_net,
                            CoilCalculator.Math.Mm2Du(thickness),
                            cap,
                            layer);
                        // The first segment's start opens the polyline; after that, only end
                        // points are added.
                        var start_segment = segments.FirstOrDefault();
                        if (start_segment != null)
                        {
                            route.PointX.Add(CoilCalculator.Math.Mm2Du(start_segment.StartPos.X));
                            route.PointY.Add(CoilCalculator.Math.Mm2Du(start_segment.StartPos.Y));
                        }
                        // ZipAll pairs each segment with its successor; the last pair has a null
                        // successor, and its end point is always added. A point is skipped when
                        // current and next lie on one vertical or horizontal line (Near on three X
                        // or three Y values), which merges straight runs. Example: (0,0)-(5,0),
                        // (5,0)-(10,0), (10,0)-(10,5) gives points (0,0), (10,0), (10,5).
                        foreach (var pair in segments.ZipAll(segments.Skip(1)))
                        {
                            var current = pair.Type1;
                            var next = pair.Type2;
                            if (next == null || !(CoilCalculator.Math.Near(current.StartPos.X, current.EndPos.X, next.EndPos.X) ||
                                                  CoilCalculator.Math.Near(current.StartPos.Y, current.EndPos.Y, next.EndPos.Y)))
                            {
                                route.PointX.Add(CoilCalculator.Math.Mm2Du(current.EndPos.X));
                                route.PointY.Add(CoilCalculator.Math.Mm2Du(current.EndPos.Y));
                            }
                        }
                        yield return route;
                    }
                    break;
                default:
                    {
                        // prev_end_pos holds where the last emitted object ended, so a merged
                        // straight run becomes one Route from the run's start to its final end.
                        CoilCalculator.typeLocation prev_end_pos = null;
                        var start_segment = segments.FirstOrDefault();
                        if (start_segment != null)
                        {
                            prev_end_pos = start_segment.StartPos;
                        }

                        foreach (var pair in segments.ZipAll(segments.Skip(1)))
                        {
                            var current = pair.Type1;
                            var next = pair.Type2;
                            // Same merge test as the square branch, but both segments must also be
                            // the same kind, so a line is never merged with a following arc.
                            if (next == null || !(CoilCalculator.Math.Near(current.StartPos.X, current.EndPos.X, next.EndPos.X) && (current.GetType() == next.GetType()) ||
                                                  CoilCalculator.Math.Near(current.StartPos.Y, current.EndPos.Y, next.EndPos.Y) && (current.GetType() == next.GetType())))
                            {
                                // A segment that is neither a line nor an arc is not emitted and
                                // does not move prev_end_pos.
                                if (current as CoilCalculator.LineSegment is CoilCalculator.LineSegment line)
                                {
                                    yield return new Route(
                                        new_net,
                                        CoilCalculator.Math.Mm2Du(prev_end_pos.X), 
                                        CoilCalculator.Math.Mm2Du(prev_end_pos.Y), 
                                        CoilCalculator.Math.Mm2Du(line.EndPos.X), 
                                        CoilCalculator.Math.Mm2Du(line.EndPos.Y), 
                                        CoilCalculator.Math.Mm2Du(thickness),
                                        cap,
                                        layer);
                                    prev_end_pos = line.EndPos;
                                }
                                if (current as CoilCalculator.ArcSegment is CoilCalculator.ArcSegment arc)
                                {
                                    // The arc is rebuilt from its centre and radius, the previous
                                    // end as its start, its own end point, and its own direction.
                                    yield return new ArcRoute(
                                        new_net,
                                        CoilCalculator.Math.Mm2Du(arc.CenterPos.X),
                                        CoilCalculator.Math.Mm2Du(arc.CenterPos.Y),
                                        CoilCalculator.Math.Mm2Du(arc.R),
                                        CoilCalculator.Math.Mm2Du(prev_end_pos.X), 
                                        CoilCalculator.Math.Mm2Du(prev_end_pos.Y), 
                                        CoilCalculator.Math.Mm2Du(arc.EndPos.X), 
                                        CoilCalculator.Math.Mm2Du(arc.EndPos.Y),
                                        CoilCalculator.Math.Mm2Du(thickness), 
                                        (bool)arc.Clockwise,
                                        layer);
                                    prev_end_pos = arc.EndPos;
                                }
                            }
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Restores settings cached under the class's full type name. Each key is read with
        /// OrDefault, using the current value as the fallback. The constructor calls this inside
        /// the updating section, so the setters start no calculations. An exception is logged, and
        /// values assigned before it stay applied.
        /// </summary>
        public void Load()
        {
            string cache_key = this.GetType().FullName;
            try
            {
                var cache = global::Renrano.Data.Web.Cache.Load(cache_key);
                this.CoilCreateAllLayer = cache.GetMetaValue("CoilCreateAllLayer").OrDefault(this.CoilCreateAllLayer);
                // Setting CoilType here runs _refresh_coil_type again, now with every row
                // assigned.
                this.CoilType = cache.GetMetaValue("CoilType").OrDefault(this.CoilType);
                this.CoilClockwise = cache.GetMetaValue("CoilClockwise").OrDefault(this.CoilClockwise);
                this.CoilOrigin = cache.GetMetaValue("CoilOrigin").OrDefault(this.CoilOrigin);
                this.CoilCreateOriginMark = cache.GetMetaValue("CoilCreateOriginMark").OrDefault(this.CoilCreateOriginMark);
                this.CoilRouteThickness.Value = cache.GetMetaValue("CoilRouteThickness").OrDefault(this.CoilRouteThickness.Value);
                this.CoilRouteClearance.Value = cache.GetMetaValue("CoilRouteClearance").OrDefault(CoilRouteClearance.Value);
                this.CoilInsideWidth.Value = cache.GetMetaValue("CoilInsideWidth").OrDefault(this.CoilInsideWidth.Value);
                this.CoilInsideHeight.Value = cache.GetMetaValue("CoilInsideHeight").OrDefault(this.CoilInsideHeight.Value);
                this.CoilTurns.Value = cache.GetMetaValue("CoilTurns").OrDefault(this.CoilTurns.Value);
                this.CoilCornerR.Value = cache.GetMetaValue("CoilCornerR").OrDefault(this.CoilCornerR.Value);
                this.CoilR.Value = cache.GetMetaValue("CoilR").OrDefault(this.CoilR.Value);
                this.CoilTotalLength.Value = cache.GetMetaValue("CoilTotalLength").OrDefault(this.CoilTotalLength.Value);
                // The "gpg" key holds the saved _useTurns; _change_mode restores both the mode and
                // the Pink highlight.
                this._change_mode(cache.GetMetaValue("gpg").OrDefault(this._useTurns));
            } catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// Writes the same keys Load reads, as strings, then saves the cache. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        public void Save()
        {
            string cache_key = this.GetType().FullName;
            try
            {
                var cache = global::Renrano.Data.Web.Cache.Load(cache_key);
                cache.SetMetaValue("CoilCreateAllLayer", this.CoilCreateAllLayer.ToString());
                cache.SetMetaValue("CoilType", this.CoilType);
                cache.SetMetaValue("CoilClockwise", this.CoilClockwise.ToString());
                cache.SetMetaValue("CoilOrigin", this.CoilOrigin);
                cache.SetMetaValue("CoilCreateOriginMark", this.CoilCreateOriginMark.ToString());
                cache.SetMetaValue("CoilRouteThickness", this.CoilRouteThickness.Value.ToString());
                cache.SetMetaValue("CoilRouteClearance", this.CoilRouteClearance.Value.ToString());
                cache.SetMetaValue("CoilInsideWidth", this.CoilInsideWidth.Value.ToString());
                cache.SetMetaValue("CoilInsideHeight", this.CoilInsideHeight.Value.ToString());
                // The ?. writes null when the row has no value.
                cache.SetMetaValue("CoilTurns", this.CoilTurns.Value?.ToString());
                cache.SetMetaValue("CoilCornerR", this.CoilCornerR.Value.ToString());
                cache.SetMetaValue("CoilR", this.CoilR.Value.ToString());
                cache.SetMetaValue("CoilTotalLength", this.CoilTotalLength.Value?.ToString());
                cache.SetMetaValue("gpg", _useTurns.ToString());
                cache.Save();
            } catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// Bindable row for the parameter list: a label, a value with minimum and maximum, a
        /// read-only flag, and the Pink highlight _change_mode uses to mark the driving value. T is
        /// double for inputs and double? for values that can be absent.
        /// </summary>
        public class ListViewItem<T> : ObservableObject
        {
            public const string NamePropertyName = "Name";
            private string _name;
            public string Name
            {
                get => _name;
                set => Set(nameof(Name), ref _name, value);
            }

            public const string ValuePropertyName = "Value";
            private T _value;
            public T Value
            {
                get => _value;
                set => Set(nameof(Value), ref _value, value);
            }

            public const string ReadonlyPropertyName = "Readonly";
            private bool _readonly;// ReadOnly
            public bool Readonly
            {
                get => _readonly;
                set => Set(nameof(Readonly), ref _readonly, value);
            }

            public const string PinkPropertyName = "Pink";
            private bool _pink;
            public bool Pink
            {
                get => _pink;
                set => Set(nameof(Pink), ref _pink, value);
            }

            public const string MinValuePropertyName = "MinValue";
            private T _minValue;
            public T MinValue
            {
                get => _minValue;
                set => Set(nameof(MinValue), ref _minValue, value);
            }

            public const string MaxValuePropertyName = "MaxValue";
            private T _maxValue;
            public T MaxValue
            {
                get => _maxValue;
                set => Set(nameof(MaxValue), ref _maxValue, value);
            }

            private Action _callbackPropertyChanged;
            /// <summary>
            /// Set by the outer view model to forward Value changes to its own
            /// RaisePropertyChanged; the setter is internal.
            /// </summary>
            public Action CallbackPropertyChanged { get => _callbackPropertyChanged; internal set => _callbackPropertyChanged = value; }

            /// <summary>
            /// Only Value changes invoke the callback, so Name, Readonly, Pink, MinValue and
            /// MaxValue changes stay local to the row.
            /// </summary>
            protected override void RaisePropertyChanged(string propertyName)
            {
                base.RaisePropertyChanged(propertyName);

                switch (propertyName)
                {
                    case "Value":
                        this.CallbackPropertyChanged?.Invoke();
                        break;
                }
            }
        }
        #endregion
    }
}
