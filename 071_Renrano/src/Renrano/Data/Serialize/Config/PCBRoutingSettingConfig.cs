/*
 * Holds routing and copper-plane options as properties that raise PropertyChanged, starting from
 * fixed defaults. Each setter returns early when the value is unchanged, so listeners only hear
 * about real edits. When an environment is read, AfterReadEnvironment parses the model name and
 * runs the nested converter. Under the Variant10 model check, the converter copies these values
 * into the global environment settings for the FootPrint, PCB and Panel edit types. It adds only
 * entries those settings do not already have, then saves each one and records its path. OnlineDRC
 * and OnlineDRCType read and write one shared string field.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Data.Web;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Renrano.Data.Serialize.Config
{
    using Environment = Renrano.Data.Web.Environment;
    public class PCBRoutingSettingConfig : ConfigSupport, INotifyPropertyChanged, ICloneable, Interface.IEnvironmentableObject
    {
        #region "INotifyPropertyChanged"
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The caller chooses the sender, so an event forwarded from another object keeps its own
        /// sender and arguments.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // If no handler is attached, nothing is raised, so setters called during construction
            // or deserialization do nothing extra.
            if (PropertyChanged == null) return;
            PropertyChanged(sender, e);
        }

        public void OnPropertyChanged(string info)
        {
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
        #endregion

        public object Clone()
        {
            // MemberwiseClone copies the fields as they are, including the PropertyChanged
            // delegate. Handlers attached to the original therefore also receive change events
            // raised by the clone.
            return MemberwiseClone();
        }

        /// <summary>
        /// Defaults to true. The early return below means assigning true to a fresh instance raises
        /// no event.
        /// </summary>
        bool _CannotPlaceDuringViolationgOnlineDRC = true;
        public bool CannotPlaceDuringViolationgOnlineDRC
        {
            get { return _CannotPlaceDuringViolationgOnlineDRC; }
            set
            {
                if (value == _CannotPlaceDuringViolationgOnlineDRC)
                    return;
                _CannotPlaceDuringViolationgOnlineDRC = value;
                OnPropertyChanged(CannotPlaceDuringViolationgOnlineDRCProperty);
            }
        }
        public const string CannotPlaceDuringViolationgOnlineDRCProperty = "CannotPlaceDuringViolationgOnlineDRC";

        /// <summary>
        /// The pattern is kept as the enum's name string, so a stored name that matches no
        /// RouteMultipulViaPattenType member is still accepted by the setter.
        /// </summary>
        string _RouteMultipulViaPatten = RouteMultipulViaPattenType.HoundstoothCheck.ToString();

        public string RouteMultipulViaPatten
        {
            get { return _RouteMultipulViaPatten; }
            set
            {
                // This uses ordinary string equality, so names that differ only in letter case
                // count as a change and raise the event.
                if (value == _RouteMultipulViaPatten)
                    return;
                _RouteMultipulViaPatten = value;
                OnPropertyChanged(RouteMultipulViaPattenProperty);
            }
        }
        public const string RouteMultipulViaPattenProperty = "RouteMultipulViaPatten";

        /// <summary>
        /// This string is the only storage behind both OnlineDRC and OnlineDRCType, and it defaults
        /// to the name of OnlineDRCType.ON.
        /// </summary>
        string _OnlineDRC = OnlineDRCType.ON.ToString();

        public string OnlineDRC
        {
            get { return _OnlineDRC; }
            set
            {
                if (value == _OnlineDRC)
                    return;
                _OnlineDRC = value;
                OnPropertyChanged(OnlineDRCProperty);
            }
        }
        public const string OnlineDRCProperty = "OnlineDRC";

        OnlineDRCType _OnlineDRCType = OnlineDRCType.ON;

        public OnlineDRCType OnlineDRCType
        {
            // The value is converted from the OnlineDRC string on every read, so it always matches
            // whatever OnlineDRC last stored.
            get { return OnlineDRC.ToOnlineDRCType(); }
            set
            {
                if (value == null) return;
                // This setter writes the shared string directly and has no early return. It raises
                // only the OnlineDRCType name, even for an unchanged value, while OnlineDRC
                // listeners hear nothing.
                _OnlineDRC = value.ToString();
                OnPropertyChanged(OnlineDRCTypeProperty);
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public const string OnlineDRCTypeProperty = "OnlineDRCType";

        bool _StopAtFirstObstacleDuringRouting;
        public bool StopAtFirstObstacleDuringRouting
        {
            get { return _StopAtFirstObstacleDuringRouting; }
            set
            {
                if (value == _StopAtFirstObstacleDuringRouting)
                    return;
                _StopAtFirstObstacleDuringRouting = value;
                OnPropertyChanged(StopAtFirstObstacleDuringRoutingProperty);
            }
        }
        public const string StopAtFirstObstacleDuringRoutingProperty = "StopAtFirstObstacleDuringRouting";

        /// <summary>
        /// Walking around obstacles starts enabled, while StopAtFirstObstacleDuringRouting above
        /// starts disabled.
        /// </summary>
        bool _WalkaroundObstacles = true;
        public bool WalkaroundObstacles
        {
            get { return _WalkaroundObstacles; }
            set
            {
                if (value == _WalkaroundObstacles)
                    return;
                _WalkaroundObstacles = value;
                OnPropertyChanged(WalkaroundObstaclesProperty);
            }
        }
        public const string WalkaroundObstaclesProperty = "WalkaroundObstacles";

        bool _KeepOnSnapDuringInterpolation = true;
        public bool KeepOnSnapDuringInterpolation
        {
            get { return _KeepOnSnapDuringInterpolation; }
            set
            {
                if (value == _KeepOnSnapDuringInterpolation)
                    return;
                _KeepOnSnapDuringInterpolation = value;
                OnPropertyChanged(KeepOnSnapDuringInterpolationProperty);
            }
        }
        public const string KeepOnSnapDuringInterpolationProperty = "KeepOnSnapDuringInterpolation";

        bool _TuningNetLengthDuringRouting;
        public bool TuningNetLengthDuringRouting
        {
            get { return _TuningNetLengthDuringRouting; }
            set
            {
                if (value == _TuningNetLengthDuringRouting)
                    return;
                _TuningNetLengthDuringRouting = value;
                OnPropertyChanged(TuningNetLengthDuringRoutingProperty);
            }
        }
        public const string TuningNetLengthDuringRoutingProperty = "TuningNetLengthDuringRouting";

        /// <summary>
        /// Defaults to true, next to TuningNetLengthDuringRouting, which defaults to false.
        /// </summary>
        bool _StopByDesiredLength = true;
        public bool StopByDesiredLength
        {
            get { return _StopByDesiredLength; }
            set
            {
                if (value == _StopByDesiredLength)
                    return;
                _StopByDesiredLength = value;
                OnPropertyChanged(StopByDesiredLengthProperty);
            }
        }
        public const string StopByDesiredLengthProperty = "StopByDesiredLength";

        bool _IsAllowRouteLoop;
        public bool IsAllowRouteLoop
        {
            get { return _IsAllowRouteLoop; }
            set
            {
                if (value == _IsAllowRouteLoop)
                    return;
                _IsAllowRouteLoop = value;
                OnPropertyChanged(IsAllowRouteLoopProperty);
            }
        }
        public const string IsAllowRouteLoopProperty = "IsAllowRouteLoop";

        bool _IsViewConfirmLoopDialog;
        public bool IsViewConfirmLoopDialog
        {
            get { return _IsViewConfirmLoopDialog; }
            set
            {
                if (value == _IsViewConfirmLoopDialog)
                    return;
                _IsViewConfirmLoopDialog = value;
                OnPropertyChanged(IsViewConfirmLoopDialogProperty);
            }
        }
        public const string IsViewConfirmLoopDialogProperty = "IsViewConfirmLoopDialog";

        bool _IsKeepRoutingConnectionWhenMovingObject;
        public bool IsKeepRoutingConnectionWhenMovingObject
        {
            get { return _IsKeepRoutingConnectionWhenMovingObject; }
            set
            {
                if (value == _IsKeepRoutingConnectionWhenMovingObject)
                    return;
                _IsKeepRoutingConnectionWhenMovingObject = value;
                OnPropertyChanged(IsKeepRoutingConnectionWhenMovingObjectProperty);
            }
        }
        public const string IsKeepRoutingConnectionWhenMovingObjectProperty = "IsKeepRoutingConnectionWhenMovingObject";

        bool _ToDeleteUnconnectedPlaneAutomatically;
        public bool ToDeleteUnconnectedPlaneAutomatically
        {
            get { return _ToDeleteUnconnectedPlaneAutomatically; }
            set
            {
                if (value == _ToDeleteUnconnectedPlaneAutomatically)
                    return;
                _ToDeleteUnconnectedPlaneAutomatically = value;
                OnPropertyChanged(ToDeleteUnconnectedPlaneAutomaticallyProperty);
            }
        }
        public const string ToDeleteUnconnectedPlaneAutomaticallyProperty = "ToDeleteUnconnectedPlaneAutomatically";

        /// <summary>
        /// Defaults to true, while ToDeleteUnconnectedPlaneAutomatically above defaults to false.
        /// </summary>
        bool _IsShowDeleteUnconnectedPlaneDialog = true;
        public bool IsShowDeleteUnconnectedPlaneDialog
        {
            get { return _IsShowDeleteUnconnectedPlaneDialog; }
            set
            {
                if (value == _IsShowDeleteUnconnectedPlaneDialog)
                    return;
                _IsShowDeleteUnconnectedPlaneDialog = value;
                OnPropertyChanged(IsShowDeleteUnconnectedPlaneDialogProperty);
            }
        }
        public const string IsShowDeleteUnconnectedPlaneDialogProperty = "IsShowDeleteUnconnectedPlaneDialog";

        /// <summary>
        /// Defaults to true, so a fresh instance has automatic plane deletion during a full
        /// recalculation on but ordinary automatic deletion off.
        /// </summary>
        bool _ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing = true;
        public bool ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing
        {
            get { return _ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing; }
            set
            {
                if (value == _ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing)
                    return;
                _ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing = value;
                OnPropertyChanged(ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcingProperty);
            }
        }
        public const string ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcingProperty = "ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing";
        /// <summary>
        /// The name "PCBRoutingSettingConfig" goes to the ConfigSupport constructor; the defaults
        /// come from the field initializers above.
        /// </summary>
        public PCBRoutingSettingConfig() : base("PCBRoutingSettingConfig")
        {
        }

        #region "IEnvironmentableObject"
        /// <summary>
        /// The model string is parsed before the converter is called, and root is not used.
        /// Environment.Models.Parse decides what happens with an unrecognised model string.
        /// </summary>
        void Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            PCBRoutingSettingConverter.Convert(Environment.Models.Parse(model), this);
        }

        static class PCBRoutingSettingConverter
        {
            public static void Convert(Web.Environment.Model fromVer, PCBRoutingSettingConfig target)
            {
                // All work here depends on IsConvertModel(Variant10, fromVer); when it returns
                // false, this config and the global settings are left untouched.
                if (Environment.Models.IsConvertModel(Environment.Model.Variant10, fromVer)) //PCBRoutingSettingConfigからの変換
                {
                    //グローバル設定の方も書き換える
                    var config = AbstractConfig.DefaultEnvironmentsSettingConfig;
                    // The switch turns each fixed name into its EditType, so the default branch
                    // cannot be reached while the array keeps these three names.
                    foreach (var elemType in new string[] { "FootPrint", "PCB", "Panel" })
                    {
                        Type.EditType type;
                        switch (elemType)
                        {
                            case "FootPrint":
                                type = Type.EditType.FootPrint;
                                break;
                            case "PCB":
                                type = Type.EditType.PCB;
                                break;
                            case "Panel":
                                type = Type.EditType.Panel;
                                break;
                            default: // unreachable
                                continue;
                        }
                        // An existing saved environment for the name is reused, so values already
                        // set there come before the migrated ones.
                        var conf = config.GetOrCreateSavableEnvironment(elemType);
                        // A complete default environment for this edit type is built, and the
                        // routing values from this config are written into it.
                        var adddedConf = CreateEnvironmentWithSetting(target, type);
                        foreach (var elem in adddedConf.Elements)
                        {
                            // An element is added only when its Name is not already in the
                            // dictionary, so a global value that already exists is never
                            // overwritten by the migrated one.
                            if(!conf.Dicitonary.ContainsKey(elem.Name))
                                conf.Elements.Add(elem);
                        }
                        // The merged environment is saved before SetPath runs, so the path
                        // recorded for elemType is conf.Path as it stands after saving.
                        Extension.IPartsIO_v6_extensions_.Save(IO.Parts.DefaultIO, conf, null, null);
                        config.SetPath(elemType, conf.Path);
                    }
                }
            }
            
            /// <summary>
            /// 設定から 環境を作る
            /// </summary>
            static Web.Environment CreateEnvironmentWithSetting(PCBRoutingSettingConfig setting, Type.EditType editType)
            {
                // Starting from the edit type's default means any environment field not assigned
                // below keeps that default in the migrated result.
                var environment = PCB.PCBEnvironment.GetDefaultSetting(editType);
                environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting = setting.StopAtFirstObstacleDuringRouting;
                environment.PCBRouteSetting.WalkAroundObstacles = setting.WalkaroundObstacles;
                environment.PCBRouteSetting.KeepOnSnapDuringInterpolation = setting.KeepOnSnapDuringInterpolation;
                environment.PCBRouteSetting.TuningNetLengthDuringRouting = setting.TuningNetLengthDuringRouting;
                environment.PCBRouteSetting.StopByDesiredLength = setting.StopByDesiredLength;
                environment.PCBRouteSetting.IsAllowLoopRoute = setting.IsAllowRouteLoop;
                environment.PCBRouteSetting.IsShowConfirmLoopDialog = setting.IsViewConfirmLoopDialog;
                environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject = setting.IsKeepRoutingConnectionWhenMovingObject;
                environment.PCBRouteSetting.RouteMultipleViaPatten = setting.RouteMultipulViaPatten;
                environment.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically = setting.ToDeleteUnconnectedPlaneAutomatically;
                environment.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog = setting.IsShowDeleteUnconnectedPlaneDialog;
                environment.PCBCopperSetting.IsDeleteAllUnconnectedCopperOnRecalc = setting.ToDeleteUnconnectedPlaneAutomaticallyDuringAllRecalcing;

                // This reads the OnlineDRCType getter, which converts the shared OnlineDRC string,
                // so an invalid string is handled by ToOnlineDRCType.
                environment.DesignRule.RuleCheck.OnlineDRCType = setting.OnlineDRCType;

                // Each path is built with nameof, so renaming one of these properties changes its
                // string here too. Every assignment above has a matching entry in this list.
                var executeProps = new List<string>
                {
                    // 以下の条件は `environment` に設定を詰めて保存しているので常に真となる。
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.StopAtFirstObstacleDuringRouting),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.WalkAroundObstacles),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.KeepOnSnapDuringInterpolation),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.TuningNetLengthDuringRouting),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.StopByDesiredLength),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.IsAllowLoopRoute),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.IsShowConfirmLoopDialog),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject),
                    nameof(PCB.PCBEnvironment.PCBRouteSetting) + "." + nameof(PCB.PCBRouteSetting.RouteMultipleViaPatten),
                    nameof(PCB.PCBEnvironment.PCBCopperSetting) + "." + nameof(PCB.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically),
                    nameof(PCB.PCBEnvironment.PCBCopperSetting) + "." + nameof(PCB.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog),
                    nameof(PCB.PCBEnvironment.PCBCopperSetting) + "." + nameof(PCB.PCBCopperSetting.IsDeleteAllUnconnectedCopperOnRecalc),

                    nameof(PCB.PCBEnvironment.DesignRule) + "." + nameof(PCB.PCBDesignRule.RuleCheck) + "." + nameof(PCB.PcbEnvironmentRuleCheck.OnlineDRC),
                };
                // The environment is created with an empty first argument together with the filled
                // environment and the property path list, and the result is what the Convert loop
                // merges into the global settings.
                return Environment.CreateFrom(string.Empty, environment, executeProps);
            }
        }
        #endregion
    }
}
