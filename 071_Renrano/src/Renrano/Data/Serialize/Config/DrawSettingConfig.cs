/*
 * Holds drawing preferences as change-notifying properties, each backed by a field and raising
 * PropertyChanged only when a new value differs from the stored one. The constructor and the field
 * initializers set the starting values. Reading an environment calls AfterReadEnvironment, which
 * parses the model name and hands this object to ModelConverter. ModelConverter sets some
 * properties to fixed values depending on which model steps apply. At the Variant10 step it also
 * turns the current grid, snap and net display settings into environment elements and saves them
 * into the default environment set for seven edit types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using MessagePack;
using MessagePack.Formatters;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Spice;
using Renrano.Data.Web;
using Renrano.Runtime.Serialization.Extension;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Environment = Renrano.Data.Web.Environment;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The ConfigSupport base receives the name "DrawSettingConfig" from the constructor, and
    /// ICloneable is met by a shallow copy.
    /// </summary>
    public class DrawSettingConfig : ConfigSupport,
        Renrano.Data.Interface.IEnvironmentableObject, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// IEnvironmentableObject reference; the root argument is not used.
        /// </summary>
        void Renrano.Data.Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            // The model string is parsed first, and the result decides which upgrade steps
            // ModelConverter applies to this same instance.
            ModelConverter.Convert(Environment.Models.Parse(model), this);
        }
        #region PropertyChanged

        ///<summary>変更したプロパティ名を通知する</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        ///<summary>プロパティが変更されたことを通知する</summary>
        ///<param name="sender">this</param>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the given sender and arguments unchanged, so callers can raise the event on
            // behalf of another object; the null-conditional call does nothing when nobody
            // subscribes.
            PropertyChanged?.Invoke(sender, e);
        }

        ///<summary>プロパティが変更されたことを通知する</summary>
        ///<param name="info">プロパティ名</param>
        public void OnPropertyChanged(string info)
        {
            // Every property setter below calls this overload with its matching *Property constant
            // as the name.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        #endregion

        #region Clone

        /// <summary>
        /// MemberwiseClone copies every instance field, including the delegate behind
        /// PropertyChanged, so the copy notifies the same subscribers as the source until they are
        /// changed.
        /// </summary>
        public object Clone()
        {
            // これだけ :D
            // つまり field must only contains primitive fields.
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// Field initializers run before this body, so the fields that already start as true
        /// (balloon, no-mount, variation, bold net, net color, panning scale) are set before any
        /// assignment here.
        /// </summary>
        public DrawSettingConfig() : base("DrawSettingConfig")
        {
            // Defaults go through the setters; because bool fields start false and int fields
            // start 0, each true or non-zero assignment passes the equality check and raises
            // PropertyChanged. CanEditPin, CanEditPinName, IsCrossProbe, UseOppositeVoidEgde and
            // PrefixProjectNameToSheetName are not set and stay false.
            IsAllowDragObject = true;
            IsAllowDragObjectApproachPinPoint = true;
            ActivetedMoveDistance = 6;
            CursorType = CursorTypes.EditTime;
            CursorVisualType = CursorVisualTypes.Simple01;
            GridType = GridTypes.Cross;
            VisibleGrid = true;
            VisibleSnap = true;
            VisiblePinPoint = true;
            VisibleLabel = true;
            IsSnapToObject = true;
            IsApplyingNetColor = true;
            SwapDuplicateReference = true;

            // The default path comes from SpiceFilePath before any fallback is tried.
            LTspiceModelReferencePath = new SpiceFilePath().GetDefaultSpiceFilePath();
            // When the default path counts as empty by IsEmpty, the user's Personal folder takes
            // its place; Path.Combine with a single argument returns that folder path as it is.
            if (Renrano.QFileCreator.Utilitiy_.IsEmpty(LTspiceModelReferencePath))
                LTspiceModelReferencePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));

            // _hold_panning_scale already starts true, so this assignment finds the same value and
            // returns without a notification.
            HoldPanningScale = true;
        }

        #region Properties

        #region IsAllowDragObject

        public const string IsAllowDragObjectProperty = "IsAllowDragObject";
        protected bool _IsAllowDragObject;

        /// <summary>
        /// Get, set IsAllowDragObject
        /// </summary>
        public virtual bool IsAllowDragObject
        {
            get { return _IsAllowDragObject; }

            set
            {
                // The equality guard keeps redundant assignments from raising PropertyChanged;
                // every setter in this class follows the same pattern.
                if (value == _IsAllowDragObject) return;

                _IsAllowDragObject = value;

                OnPropertyChanged(IsAllowDragObjectProperty);
            }

        }
        #endregion

        #region IsAllowDragObjectApproachPinPoint

        public const string IsAllowDragObjectApproachPinPointProperty =
            "IsAllowDragObjectApproachPinPoint";

        protected bool _IsAllowDragObjectApproachPinPoint;

        /// <summary>
        /// Get, set IsAllowDragObjectApproachPinPoint
        /// </summary>
        public virtual bool IsAllowDragObjectApproachPinPoint
        {
            get { return _IsAllowDragObjectApproachPinPoint; }

            set
            {
                if (value == _IsAllowDragObjectApproachPinPoint) return;

                _IsAllowDragObjectApproachPinPoint = value;

                OnPropertyChanged(IsAllowDragObjectApproachPinPointProperty);
            }

        }
        #endregion

        #region ActivetedMoveDistance

        public const string ActivetedMoveDistanceProperty = "ActivetedMoveDistance";

        /// <summary>
        /// Starts at 0 from the field default; the constructor sets it to 6.
        /// </summary>
        protected int _ActivetedMoveDistance;

        /// <summary>
        /// オブジェクトの移動ダンパー
        /// Get, set ActivetedMoveDistance
        /// </summary>
        public virtual int ActivetedMoveDistance
        {
            get { return _ActivetedMoveDistance; }

            set
            {
                if (value == _ActivetedMoveDistance) return;

                _ActivetedMoveDistance = value;

                OnPropertyChanged(ActivetedMoveDistanceProperty);
            }
        }

        #endregion

        #region CursorType

        public const string CursorTypeProperty = "CursorType";

        /// <summary>
        /// The constructor sets EditTime, so the field's default value (AllTime) is not what a new
        /// instance holds.
        /// </summary>
        protected CursorTypes _CursorType;

        public virtual CursorTypes CursorType
        {
            get { return _CursorType; }
            set
            {
                if (value == _CursorType) return;

                _CursorType = value;

                OnPropertyChanged(CursorTypeProperty);
            }
        }

        /// <summary>
        /// Members take implicit numbers by position (AllTime 0, EditTime 1, Default 2, CROSS 3,
        /// Cross 4, Dot 5). CROSS and Cross are separate members with different values, and
        /// reordering would change the number behind each name.
        /// </summary>
        public enum CursorTypes
        {
            AllTime,
            EditTime,
            // The kind the drawing engines (072) name; it follows the stored values.
            Default,
            // Names the PCB commands (062) use.
            CROSS,
            Cross,
            Dot
        };
        #endregion

        public const string CursorVisualTypeProperty = "CursorVisualType";

        protected CursorVisualTypes _CursorVisualType;

        public virtual CursorVisualTypes CursorVisualType
        {
            get { return _CursorVisualType; }
            set
            {
                if (value == _CursorVisualType) return;

                _CursorVisualType = value;

                OnPropertyChanged(CursorVisualTypeProperty);
            }
        }

        /// <summary>
        /// Numbered by position as well, from Simple01 = 0 up to Pin = 8.
        /// </summary>
        public enum CursorVisualTypes
        {
            Simple01,
            Full01,
            // Cursor shapes the drawing engines (072) name; they follow the stored values and leave them as they were.
            CompleteCross,
            Cross,
            Ellipse,
            FreeXCross,
            LuminousSnap,
            MagnifierCross,
            Pin,
        };

        #region GridType

        public const string GridTypeProperty = "GridType";

        /// <summary>
        /// Unlike most backing fields here it is private and the property is not virtual, so
        /// subclasses can reach the value only through the property.
        /// </summary>
        private GridTypes _GridType;

        /// <summary>
        /// Get, set GridType
        /// </summary>
        public GridTypes GridType
        {
            get { return _GridType; }
            set
            {
                if (value == _GridType) return;

                _GridType = value;

                OnPropertyChanged(GridTypeProperty);
            }

        }

        /// <summary>
        /// CreateSchematicEnvironment maps these two values onto Renrano.Type.GridType during the
        /// Variant10 upgrade.
        /// </summary>
        public enum GridTypes
        {
            Cross,
            Dot
        };

        #endregion

        #region CanEditPin

        public const string CanEditPinProperty = "CanEditPin";

        protected bool _CanEditPin;

        /// <summary>
        /// Get, set CanEditPin
        /// </summary>
        public virtual bool CanEditPin
        {
            get
            {
                // When the user lacks the Sch_EditPinInSheet authorization the getter reports
                // false whatever is stored, while the setter compares against the stored field;
                // setting true can therefore raise a notification yet leave the getter returning
                // false.
                if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditPinInSheet) == false) return false;
                return _CanEditPin;
            }

            set
            {
                if (value == _CanEditPin) return;

                _CanEditPin = value;

                OnPropertyChanged(CanEditPinProperty);
            }

        }
        #endregion

        #region CanEditPinName

        public const string CanEditPinNameProperty = "CanEditPinName";

        protected bool _CanEditPinName;

        /// <summary>
        /// Get, set CanEditPinName
        /// </summary>
        public virtual bool CanEditPinName
        {
            get
            {
                // Gated by Sch_EditLibraryInSheet rather than a pin-specific kind; the stored
                // value comes through only for authorized users.
                if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditLibraryInSheet) == false) return false;
                return _CanEditPinName;
            }

            set
            {
                if (value == _CanEditPinName) return;

                _CanEditPinName = value;

                OnPropertyChanged(CanEditPinNameProperty);
            }

        }

        #endregion

        #region SwapDuplicateReference

        public const string SwapDuplicateReferenceProperty = "SwapDuplicateReference";

        protected bool _SwapDuplicateReference;

        /// <summary>
        /// Get, set SwapDuplicateReference
        /// </summary>
        public virtual bool SwapDuplicateReference
        {
            get { return _SwapDuplicateReference; }

            set
            {
                if (value == _SwapDuplicateReference) return;

                _SwapDuplicateReference = value;

                OnPropertyChanged(SwapDuplicateReferenceProperty);
            }

        }

        #endregion

        #region IsCrossProbe

        public const string IsCrossProbeProperty = "IsCrossProbe";

        protected bool _IsCrossProbe;

        /// <summary>
        /// Get, set IsCrossProbe
        /// </summary>
        public virtual bool IsCrossProbe
        {
            get { return _IsCrossProbe; }

            set
            {
                if (value == _IsCrossProbe) return;

                _IsCrossProbe = value;

                OnPropertyChanged(IsCrossProbeProperty);
            }

        }
        #endregion

        #region VisibleGrid

        public const string VisibleGridProperty = "VisibleGrid";

        protected bool _VisibleGrid;

        /// <summary>
        /// Get, set VisibleGrid
        /// </summary>
        public virtual bool VisibleGrid
        {
            get { return _VisibleGrid; }

            set
            {
                if (value == _VisibleGrid) return;

                _VisibleGrid = value;

                OnPropertyChanged(VisibleGridProperty);
            }

        }
        #endregion

        #region VisibleSnap

        public const string VisibleSnapProperty = "VisibleSnap";

        protected bool _VisibleSnap;

        /// <summary>
        /// Get, set VisibleSnap
        /// </summary>
        public virtual bool VisibleSnap
        {
            get { return _VisibleSnap; }

            set
            {
                if (value == _VisibleSnap) return;

                _VisibleSnap = value;

                OnPropertyChanged(VisibleSnapProperty);
            }

        }

        #endregion

        #region VisiblePinPoint

        public const string VisiblePinPointProperty = "VisiblePinPoint";

        protected bool _VisiblePinPoint;

        /// <summary>
        /// Get, set VisiblePinPoint
        /// </summary>
        public virtual bool VisiblePinPoint
        {
            // The getter returns true regardless of _VisiblePinPoint. The setter still stores the
            // value and raises PropertyChanged when it differs from the field, not from what the
            // getter reports.
            get { return true; }

            set
            {
                if (value == _VisiblePinPoint) return;

                _VisiblePinPoint = value;

                OnPropertyChanged(VisiblePinPointProperty);
            }

        }
        #endregion

        #region VisibleLabel

        public const string VisibleLabelProperty = "VisibleLabel";

        protected bool _VisibleLabel;

        /// <summary>
        /// Get, set VisibleLabel
        /// </summary>
        public virtual bool VisibleLabel
        {
            // Same pattern as VisiblePinPoint: reads return true, and _VisibleLabel only decides
            // whether a set raises a notification.
            get { return true; }

            set
            {
                if (value == _VisibleLabel) return;

                _VisibleLabel = value;

                OnPropertyChanged(VisibleLabelProperty);
            }

        }
        #endregion

        #region IsSnapToObject

        public const string IsSnapToObjectProperty = "IsSnapToObject";

        private bool _IsSnapToObject;

        /// <summary>
        /// Get, set IsSnapToObject
        /// </summary>
        public bool IsSnapToObject
        {
            get { return _IsSnapToObject; }

            set
            {
                if (value == _IsSnapToObject) return;

                _IsSnapToObject = value;

                OnPropertyChanged(IsSnapToObjectProperty);
            }

        }

        #endregion

        #region UseOppositeVoidEgde

        public const string UseOppositeVoidEgdeProperty = "UseOppositeVoidEgde";
        private bool _UseOppositeVoidEgde;

        /// <summary>
        /// Get, set UseOppositeVoidEgde
        /// </summary>
        public bool UseOppositeVoidEgde
        {
            get { return _UseOppositeVoidEgde; }

            set
            {
                if (value == _UseOppositeVoidEgde)
                    return;

                _UseOppositeVoidEgde = value;

                OnPropertyChanged(UseOppositeVoidEgdeProperty);
            }
        }
        #endregion

        #region VisibleBalloonOnDirectedComponent

        public const string VisibleBalloonOnDirectedComponentProperty =
            "VisibleBalloonOnDirectedComponent";

        /// <summary>
        /// Starts true through the initializer; ModelConverter also forces it true at the Variant2
        /// step and copies it into the project environment at the Variant10 step.
        /// </summary>
        protected bool _VisibleBalloonOnDirectedComponent = true;

        /// <summary>
        /// Get, set VisibleBalloonOnDirectedComponent
        /// </summary>
        public bool VisibleBalloonOnDirectedComponent
        {
            get { return _VisibleBalloonOnDirectedComponent; }

            set
            {
                if (value == _VisibleBalloonOnDirectedComponent)
                    return;

                _VisibleBalloonOnDirectedComponent = value;

                OnPropertyChanged(VisibleBalloonOnDirectedComponentProperty);
            }

        }

        #endregion

        #region VisibleNoMountMark

        public const string VisibleNoMountMarkProperty =
                   "VisibleNoMountMark";

        protected bool _VisibleNoMountMark = true;

        /// <summary>
        /// Get, set VisibleNoMountMark
        /// </summary>
        public bool VisibleNoMountMark
        {
            get { return _VisibleNoMountMark; }

            set
            {
                if (value == _VisibleNoMountMark)
                    return;

                _VisibleNoMountMark = value;

                OnPropertyChanged(VisibleNoMountMarkProperty);
            }
        }

        #endregion

        #region VisibleVariationMark

        public const string VisibleVariationMarkProperty =
                   "VisibleVariationMark";

        protected bool _VisibleVariationMark = true;

        /// <summary>
        /// Get, set VisibleVariationMark
        /// </summary>
        public bool VisibleVariationMark
        {
            get { return _VisibleVariationMark; }

            set
            {
                if (value == _VisibleVariationMark)
                    return;

                _VisibleVariationMark = value;

                OnPropertyChanged(VisibleVariationMarkProperty);
            }
        }

        #endregion

        #region DoBoldDirectedNet

        public const string DoBoldDirectedNetProperty =
                   "DoBoldDirectedNet";

        private bool _DoBoldDirectedNet = true;

        /// <summary>
        /// Get, set DoBoldDirectedNet
        /// </summary>
        public bool DoBoldDirectedNet
        {
            get { return _DoBoldDirectedNet; }

            set
            {
                if (value == _DoBoldDirectedNet)
                    return;

                _DoBoldDirectedNet = value;

                OnPropertyChanged(DoBoldDirectedNetProperty);
            }
        }
        #endregion

        #region IsApplyingNetColor

        public const string IsApplyingNetColorProperty =
            "IsApplyingNetColor";

        private bool _IsApplyingNetColor = true;

        /// <summary>
        /// Get, set IsApplyingNetColor
        /// </summary>
        public bool IsApplyingNetColor
        {
            get { return _IsApplyingNetColor; }

            set
            {
                if (value == _IsApplyingNetColor)
                    return;

                _IsApplyingNetColor = value;

                OnPropertyChanged(IsApplyingNetColorProperty);
            }
        }

        #endregion

        #region BoldDirectedNetThickness

        public const string BoldDirectedNetThicknessProperty =
                   "BoldDirectedNetThickness";

        /// <summary>
        /// The default of 0.4 goes through UnitConverterD.Mm2Du. The Variant2 upgrade assigns the
        /// same converted value, so the two stay equal only while both use the same input.
        /// </summary>
        private long _BoldDirectedNetThickness = UnitConverterD.Mm2Du(0.4);
        /// <summary>
        /// Get, set BoldDirectedNetThickness
        /// </summary>
        public long BoldDirectedNetThickness
        {
            get { return _BoldDirectedNetThickness; }

            set
            {
                if (value == _BoldDirectedNetThickness)
                    return;

                _BoldDirectedNetThickness = value;

                OnPropertyChanged(BoldDirectedNetThicknessProperty);
            }
        }

        #endregion

        #region PrefixProjectNameToSheetName

        public const string PrefixProjectNameToSheetNameProperty =
                   "PrefixProjectNameToSheetName";

        /// <summary>
        /// Uses a snake_case field name unlike its neighbors; nothing sets it in the constructor,
        /// so it starts false.
        /// </summary>
        private bool _prefix_project_name_to_sheet_name;

        /// <summary>
        /// Get, set PrefixProjectNameToSheetName
        /// </summary>
        public bool PrefixProjectNameToSheetName
        {
            get { return _prefix_project_name_to_sheet_name; }

            set
            {
                if (value == _prefix_project_name_to_sheet_name)
                    return;

                _prefix_project_name_to_sheet_name = value;

                OnPropertyChanged(PrefixProjectNameToSheetNameProperty);
            }
        }

        #endregion

        #region LTspiceModelReferencePath

        public const string LTspiceModelReferencePathProperty =
                   "LTspiceModelReferencePath";

        protected string _LTspiceModelReferencePath;

        /// <summary>
        /// Get, set LTspiceModelReferencePath
        /// </summary>
        public virtual string LTspiceModelReferencePath
        {
            get { return _LTspiceModelReferencePath; }

            set
            {
                if (value == _LTspiceModelReferencePath)
                    return;

                _LTspiceModelReferencePath = value;

                OnPropertyChanged(LTspiceModelReferencePathProperty);
            }
        }

        #endregion

        #region HoldPanningScale

        public const string HoldPanningScaleProperty =
                   "HoldPanningScale";

        /// <summary>
        /// Starts true, and the Variant13 upgrade sets it true again.
        /// </summary>
        protected bool _hold_panning_scale = true;

        /// <summary>
        /// Get, set HoldPanningScale
        /// </summary>
        public bool HoldPanningScale
        {
            get { return _hold_panning_scale; }

            set
            {
                if (value == _hold_panning_scale)
                    return;

                _hold_panning_scale = value;

                OnPropertyChanged(HoldPanningScaleProperty);
            }
        }

        #endregion

        #endregion
        /// <summary>
        /// Stateless helper reached only through AfterReadEnvironment; each IsConvertModel check is
        /// tested on its own, so one source model can trigger several steps in the order written.
        /// </summary>
        private static class ModelConverter
        {
            public static void Convert(Environment.Model fromVer, DrawSettingConfig target)
            {
                // The Variant2 step runs before the Variant10 step, so the flags it sets are the
                // ones copied into the project environment elements further down.
                var asM = Environment.Models.IsConvertModel(Environment.Model.Variant2, fromVer);
                if (asM)
                {
                    target.DoBoldDirectedNet = true;
                    target.BoldDirectedNetThickness = UnitConverterD.Mm2Du(0.4);
                    target.VisibleBalloonOnDirectedComponent = true;
                    target.VisibleNoMountMark = true;
                }

                // VisibleVariationMark is set here before Variant10 reads it in
                // CreateProjectEnvironment, the same ordering dependency as the Variant2 block.
                if (Environment.Models.IsConvertModel(Environment.Model.Variant9, fromVer))
                    target.VisibleVariationMark = true;

                // The Variant10 step moves grid, snap and net display settings out of this config
                // into saved environments, one per edit type name listed below.
                if (Environment.Models.IsConvertModel(Environment.Model.Variant10, fromVer))
                {
                    target.SwapDuplicateReference = true;

                    // The default environments setting config is fetched once and then updated for
                    // each name in turn.
                    var asD = AbstractConfig.DefaultEnvironmentsSettingConfig;
                    var searchTypeNames = new[]
                    {
                        "Frame",
                        "Pin",
                        "PowerPin",
                        "PortPin",
                        "Symbol",
                        "Schematic",
                        "DeviceBlock"
                    };
                    // Each name is used twice: as the key for the saved environment and the path,
                    // and through the switch to pick the EditType.
                    for (var i = 0; i < searchTypeNames.Length; i++)
                    {
                        var stn = searchTypeNames[i];
                        var searchType = default(EditType);
                        switch (stn)
                        {
                            case "Frame":
                                searchType = EditType.Frame;
                                break;
                            case "Pin":
                                searchType = EditType.Pin;
                                break;
                            case "PowerPin":
                                searchType = EditType.PowerPin;
                                break;
                            case "PortPin":
                                searchType = EditType.PortPin;
                                break;
                            case "Symbol":
                                searchType = EditType.Symbol;
                                break;
                            case "Schematic":
                                searchType = EditType.Schematic;
                                break;
                            case "DeviceBlock":
                                searchType = EditType.DeviceBlock;
                                break;
                            // Every name in the array has a case, so this continue only runs if a
                            // name is added to the array without a matching case; that name would
                            // then get no saved environment.
                            default:
                                continue;
                        }

                        // Reuses an existing saved environment for the name or creates one, so
                        // earlier user content is kept and only added to.
                        var oldEnv = asD.GetOrCreateSavableEnvironment(stn);
                        foreach (var sEIn in GetConvertedElements(target, searchType))
                        {
                            // An element whose Name already appears in the environment's
                            // Dicitonary is skipped, so values already saved win over the
                            // converted ones and running the step again does not duplicate
                            // entries.
                            if (oldEnv.Dicitonary.ContainsKey(sEIn.Name)) continue;
                            oldEnv.Elements.Add(sEIn);
                        }

                        // Saving comes before SetPath so the path recorded for the name is the one
                        // the save produced.
                        Renrano.Data.IO.Parts.DefaultIO.Save(oldEnv);
                        asD.SetPath(stn, oldEnv.Path);
                    }
                }

                // Independent of the earlier steps; it only needs the source model to qualify for
                // Variant13.
                if (Environment.Models.IsConvertModel(Environment.Model.Variant13, fromVer))
                    target.HoldPanningScale = true;
            }
            /// <summary>
            /// Returns the schematic elements for the edit type; for Schematic and DeviceBlock the
            /// project elements come first through Concat. Concat is deferred, so both environments
            /// are built before this returns but the elements are only walked by the caller's
            /// foreach.
            /// </summary>
            private static IEnumerable<Element> GetConvertedElements(DrawSettingConfig cfg,
                EditType et)
            {
                var convertedElements = CreateSchematicEnvironment(cfg, et).Elements;
                // Only these two edit types carry project-level net display settings; the other
                // five get the schematic elements alone.
                if (et.EqualsAny(EditType.Schematic, EditType.DeviceBlock))
                    return CreateProjectEnvironment(cfg).Elements.Concat(convertedElements);
                return convertedElements;
            }
            /// <summary>
            /// Starts from the schematic project default and overwrites six display settings with
            /// the values this config holds at upgrade time.
            /// </summary>
            private static Environment CreateProjectEnvironment(DrawSettingConfig dsc)
            {
                var pEnv = ProjectEnvironment.GetDefaultSetting(Environment.ElementsType.Schematic);
                pEnv.ProjectDesignSetting.VisibleNetColorSch = dsc.IsApplyingNetColor;
                pEnv.ProjectDesignSetting.VisibleNoMountMark = dsc.VisibleNoMountMark;
                pEnv.ProjectDesignSetting.VisibleBoldForDirectionNet = dsc.DoBoldDirectedNet;
                pEnv.ProjectDesignSetting.VisibleVariationMark = dsc.VisibleVariationMark;
                pEnv.ProjectDesignSetting.BoldDirectedNetThickness = dsc.BoldDirectedNetThickness;
                pEnv.ProjectDesignSetting.VisibleBalloonOnDirectedComponent =
                    dsc.VisibleBalloonOnDirectedComponent;

                // Dotted paths name the nested ProjectDesignSetting members changed above, so
                // CreateFrom is told exactly which values differ from the defaults.
                var updatedPropNames = new List<string>
                {
                    "ProjectDesignSetting.VisibleNetColorSch",
                    "ProjectDesignSetting.VisibleNoMountMark",
                    "ProjectDesignSetting.VisibleBoldForDirectionNet",
                    "ProjectDesignSetting.VisibleVariationMark",
                    "ProjectDesignSetting.BoldDirectedNetThickness",
                    "ProjectDesignSetting.VisibleBalloonOnDirectedComponent"
                };

                // Created with an empty name; CreateFrom receives the edited settings object
                // together with the list of changed property paths.
                return Environment.CreateFrom(string.Empty, pEnv, updatedPropNames);
            }
            /// <summary>
            /// Builds the schematic-side environment for one edit type from the grid style and the
            /// grid and snap visibility flags.
            /// </summary>
            private static Environment CreateSchematicEnvironment(DrawSettingConfig dsc, EditType et)
            {
                var ppEnv = SchematicEnvironment.GetDefaultSetting(et);
                switch (dsc.GridType)
                {
                    // The default label shares the Cross branch, so any GridTypes value other than
                    // Dot, including an undefined number, maps to Cross.
                    default:
                    case GridTypes.Cross:
                        ppEnv.SetGridTypeClass(Renrano.Type.GridType.Cross);
                        break;
                    case GridTypes.Dot:
                        ppEnv.SetGridTypeClass(Renrano.Type.GridType.Dot);
                        break;
                }
                ppEnv.GridEnabled = dsc.VisibleGrid;
                ppEnv.SnapEnabled = dsc.VisibleSnap;

                // GridTypeProperty is this class's constant "GridType", while the other two names
                // come from nameof on SchematicEnvironment; the grid entry therefore relies on the
                // two names matching.
                var updatedPropNames = new List<string>
                {
                    GridTypeProperty,
                    nameof(SchematicEnvironment.GridEnabled),
                    nameof(SchematicEnvironment.SnapEnabled),
                };

                // Returns a new environment whose elements are consumed by GetConvertedElements.
                return Environment.CreateFrom(string.Empty, ppEnv, updatedPropNames);

            }

        }

    }
}
