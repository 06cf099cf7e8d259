/*
 * Builds the property-grid rows that show and edit the settings of PCB creation and editing
 * commands, adding each row to the inherited rowInfos list. Most rows pair a getter, which looks
 * up the mode setting for the command manager's current command type and falls back to a default
 * when none exists, with a setter that either runs a SetCreatingObjects command or writes straight
 * to the environment. Each row carries a command bit mask built from the static mode-bit fields
 * and ToBit values. Some rows also set ObservePropertyNames, CustomVisibleFunc or an edit-type
 * mask. Combo-box rows hook SelectionChanged so that every new pick calls the row's FixValue.
 */
namespace Renrano.UI.Window.Property.Control
{
    using System;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    
    using Renrano.Command;
    using Renrano.Command.PCB;
    using Renrano.Data.PCB;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.UI.Window.Property.Control.PCBRow;
    using Renrano.UserControlLibrary;
    
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// Static masks shared by every instance, passed where a row takes its command bit set and
        /// ORed with ToBit values, as in DimensionModeBit | CREATE_ARROWTEXT.ToBit(); a BigInteger
        /// mask has no fixed width, so it is not limited to 64 command bits.
        /// </summary>
        protected static BigInteger DimensionModeBit;
        protected static BigInteger BasicCopperModeBit;
        protected static BigInteger NetModeBit;
        protected static BigInteger RouteModeBit;
        protected static BigInteger TuningNetLengthsModeBit;
        protected static BigInteger OnlineDRCModeBit;
        protected static BigInteger LineBrokenModeBit;
        protected static BigInteger CopperModeBit;
        protected static BigInteger HeightLimitAreaModeBit;
        protected static BigInteger DesignRuleAreaModeBit;
        protected static BigInteger AssemblyAreaModeBit;
        protected static BigInteger TuningModeBit;
        protected static BigInteger MoveModeBit;
        protected static BigInteger CreateModeBit;
        protected static BigInteger ArcCornerModeBit;
        protected static BigInteger RectangleOrMultiRouteCornerModeBit;
        protected static BigInteger ReadOnlyArcCornerModeBit;

        private IPCBDataCore observedDataCore;

        private bool isComponentLoaded;

        /// <summary>
        /// Route-mode row: the getter casts the current mode setting to AbstractRouteModeSetting,
        /// so commands whose setting is not a route setting (or have none) read as false.
        /// </summary>
        protected void CreateSharedIsHoldThickness()
        {
            rowInfos.Add(new BoolRowInfo2(this, LM.GetResource(1246), RouteModeBit, delegate (IPCBDataCore core)
            {
                AbstractRouteModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType) as AbstractRouteModeSetting;
                if (setting == null)
                {
                    return false;
                }
                return setting.SharedIsHoldThickness;
            }, delegate (IPCBDataCore core, bool value)
            {
                AbstractRouteModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType) as AbstractRouteModeSetting;
                if (setting != null)
                {
                    setting.SharedIsHoldThickness = value;
                }
                // Raised even when the cast failed and nothing was written; the name matches
                // ObservePropertyNames below, so the row's watch on SharedIsHoldThickness sees
                // every set attempt.
                core.Environment.Mode.OnPropertyChanged("SharedIsHoldThickness");
            })
            {
                ObservePropertyNames = new[] { "SharedIsHoldThickness" }
            });
        }
        /// <summary>
        /// Row limited to CREATE_DIFFERENTIALPAIRROUTE that reads and writes
        /// Environment.DifferentialPair.SharedHoldGap directly rather than through a command; a
        /// further delegate hands BoolRowInfo2 the current TuningNetLengthDuringRouting flag.
        /// </summary>
        protected void _create_hold_differential_pair_gap()
        {
            rowInfos.Add(new BoolRowInfo2(this, LM.GetResource(1245), PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE.ToBit(), (x) => x.Environment.DifferentialPair.SharedHoldGap, (x, value) => x.Environment.DifferentialPair.SharedHoldGap = value, (x) => x.Environment.PCBRouteSetting.TuningNetLengthDuringRouting)
            {
                ObservePropertyNames = new[] { "SharedHoldGap" }
            });
        }
        /// <summary>
        /// Colour row limited to CopperModeBit commands in PCB and Panel edit types. The getter
        /// returns 0xFFFFFF in Automatic creating mode, otherwise the colour stored for
        /// SelectedNetName, falling back to 0xFFFFFF when that net has no NetColorSetting. It
        /// re-reads on IsSelectedNet and NetColorSettings changes.
        /// </summary>
        protected void CreateCopperNetColor()
        {
            rowInfos.Add(new ColorRowInfo2(this, LM.GetResource(605), CopperModeBit, EditType.PCB.ToBit() | EditType.Panel.ToBit(), delegate (IPCBDataCore core)
            {
                if (core.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Automatic)
                    return 0xFFFFFF;
                NetColorSetting netColorSetting = core.Environment.NetColorSettings.GetSetting(core.Environment.SelectedNetName);
                if (netColorSetting != null)
                    return netColorSetting.Color;
                return 0xFFFFFF;
            }, delegate (IPCBDataCore core, uint value)
            {

            })
            {
                ObservePropertyNames = new[]
                {
                   "IsSelectedNet","NetColorSettings"
                }
            });
        }
        /// <summary>
        /// Target-layer row for distance dimension, pad dimension and subtract commands, usable in
        /// PCB, Panel and FootPrint edits. The getter packs SharedTargetLayer and
        /// SharedTargetLayerType into one Pair, returning default(Pair&lt;int, string&gt;) when no
        /// mode setting exists.
        /// </summary>
        protected void CreateTargetLayer()
        {
            var combo = new ComboBox();
            var targetReference = new TargetLayerRowInfo(
                this,
                combo,
                LM.GetResource(651),
                PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION.ToBit()
                | PCBDetailCmdExecuteType.CREATE_PADDIMENSION.ToBit()
                | PCBDetailCmdExecuteType.SUBTRACT.ToBit(),
                delegate (IPCBDataCore core)
                {
                    var setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                    if (setting == null)
                        return default;
                    return new Pair<int, string>(setting.SharedTargetLayer, setting.SharedTargetLayerType);
                },
                delegate (IPCBDataCore core, int layer, string layertype)
                {
                    // Layer number and layer type go out as two separate commands, number first.
                    core.CommandManager.Commands.SetCreatingObjectsTargetLayer.Exucecute(layer);
                    core.CommandManager.Commands.SetCreatingObjectsTargetLayerType.Exucecute(layertype);
                })
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() | EditType.FootPrint.ToBit() };
            // The combo handed to the row is the same one whose selection changes trigger FixValue
            // on that row.
            combo.SelectionChanged += (a, b) => { targetReference.FixValue(); };
            rowInfos.Add(targetReference);
        }
        /// <summary>
        /// Same shape as CreateTargetLayer, but for the create layer of dimension and arrow-text
        /// commands, reading SharedCreateLayer and SharedCreateLayerType and setting them with the
        /// two SetCreatingObjectsCreateLayer commands.
        /// </summary>
        protected void _create_create_layer()
        {
            var combo = new ComboBox();
            var reference = new CreateLayerRowInfo(
                this,
                combo,
                LM.GetResource(122),
                DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(),
                delegate (IPCBDataCore core)
                {
                    var setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                    if (setting == null)
                        return default;
                    return new Pair<int, string>(setting.SharedCreateLayer, setting.SharedCreateLayerType);
                },
                delegate (IPCBDataCore core, int layer, string layertype)
                {
                    core.CommandManager.Commands.SetCreatingObjectsCreateLayer.Exucecute(layer);
                    core.CommandManager.Commands.SetCreatingObjectsCreateLayerType.Exucecute(layertype);
                })
            { EnableEditModeBit = EditType.PCB.ToBit() | EditType.Panel.ToBit() | EditType.FootPrint.ToBit() };
            combo.SelectionChanged += (a, b) => { reference.FixValue(); };
            rowInfos.Add(reference);
        }

        /// <summary>
        /// Fill-type row for CopperModeBit commands, added to rowInfos and also returned to the
        /// caller. The combo's SelectedItem is read and written as a PlaneFilledType. One delegate
        /// is true only when the core's EditType is FootPrint. The fill type and the mesh flag each
        /// have their own getter, both falling back to defaults when no mode setting exists, and
        /// their own setter, which skips a null core.
        /// </summary>
        protected AbstractTempRowInfo CreatePlaneFilledType()
        {
            EditPlaneFilledTypeComboBox planeFilledTypeComboBox = new EditPlaneFilledTypeComboBox();
            ComboBoxRowInfo<PlaneFilledType> filledTypeRow = new ComboBoxRowInfo<PlaneFilledType>(this, planeFilledTypeComboBox, () => (PlaneFilledType)planeFilledTypeComboBox.SelectedItem, (PlaneFilledType obj) => planeFilledTypeComboBox.SelectedItem = obj, LM.GetResource(724), CopperModeBit, delegate (IPCBDataCore core)
            {
                if (core.EditType == EditType.FootPrint)
                {
                    return true;
                }
                return false;
            }, delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return default(PlaneFilledType);
                }
                return setting.SharedPlaneFilledType;
            }, delegate (IPCBDataCore core, PlaneFilledType value)
            {
                if (core != null)
                {
                    core.CommandManager.Commands.SetCreatingObjectsPlaneFilledType.Exucecute(value);
                }
            }, delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return false;
                }
                return setting.SharedUseMesh;
            }, delegate (IPCBDataCore core, bool value)
            {
                if (core != null)
                {
                    core.CommandManager.Commands.SetCreatingObjectsUseMesh.Exucecute(value);
                }
            });
            // Every selection change calls FixValue on the fill-type row.
            planeFilledTypeComboBox.SelectionChanged += delegate (object obj, SelectionChangedEventArgs ev)
            {
                filledTypeRow.FixValue();
            };
            rowInfos.Add(filledTypeRow);
            return filledTypeRow;
        }
        /// <summary>
        /// Display-only row: IsEnabled is false and the setter is empty, so it only reports a value
        /// under the SELECT command.
        /// </summary>
        protected void _create_max_height_top()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(547), PCBDetailCmdExecuteType.SELECT.ToBit(), delegate (IPCBDataCore core)
            {
                // Takes the tallest top-side (layer 1; the bottom is 255) assembly area by SharedHeight; with no top-side
                // areas, or when the chosen item is not an AssemblyArea, the row shows 0.
                AssemblyArea assemblyArea = core.DataManager.Objects.AssemblyAreas.Where((AbstractData area) => area.SharedLayer == 1).OrderByDescending((AbstractData area) => area.SharedHeight).FirstOrDefault() as AssemblyArea;
                // Ordering uses the SharedHeight of AbstractData, but the value shown is Height of
                // the cast AssemblyArea; with top areas of SharedHeight 3 and 7, the second one's
                // Height is returned.
                return assemblyArea?.Height ?? 0;
            }, delegate
            {

            })
            {
                CustomVisibleFunc = IsFootPrintEdit,
                IsEnabled = false
            });
        }
        /// <summary>
        /// Mirror of the top-height row for layer 255, using IsFootPrintEditAlt rather than
        /// IsFootPrintEdit for visibility.
        /// </summary>
        protected void _create_max_height_bottom()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(546), PCBDetailCmdExecuteType.SELECT.ToBit(), delegate (IPCBDataCore core)
            {
                AssemblyArea assemblyArea = core.DataManager.Objects.AssemblyAreas.Where((AbstractData area) => area.SharedLayer == 255).OrderByDescending((AbstractData area) => area.SharedHeight).FirstOrDefault() as AssemblyArea;
                return assemblyArea?.Height ?? 0;
            }, delegate
            {

            })
            {
                CustomVisibleFunc = IsFootPrintEditAlt,
                IsEnabled = false
            });
        }
        /// <summary>
        /// Arrow-size row for dimension and arrow-text commands; it reads 0 when the current
        /// command has no mode setting.
        /// </summary>
        protected void CreateArrowSize()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(38), DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit(), delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return 0L;
                }
                return setting.SharedArrowSize;
            }, delegate (IPCBDataCore core, long value)
            {
                core.CommandManager.Commands.SetCreatingObjectsArrowSize.Exucecute(value);
            }));
        }
        /// <summary>
        /// Angle row for footprint, IPC footprint and library creation. The getter shows
        /// SharedAngle of the first symbol in TempDataManager, or 0 when it holds none, and
        /// SymbolIDs changes trigger a re-read.
        /// </summary>
        protected void CreateAngle()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(30), PCBDetailCmdExecuteType.CREATE_FOOTPRINT.ToBit() | PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT.ToBit() | PCBDetailCmdExecuteType.CREATE_LIBRARY.ToBit(), (x) => x.TempDataManager.Objects.SymbolIDs.Any() ? x.TempDataManager.Objects[x.TempDataManager.Objects.SymbolIDs.First()].SharedAngle : 0, (x, value) => x.CommandManager.Commands.SetCreatingObjectsAngle.Exucecute(value))
            {
                ObservePropertyNames = new[] { "SymbolIDs" }
            });
        }
        /// <summary>
        /// Editable arc-radius row. Visibility requires a mode setting whose cap is
        /// LineCapType.Circle and corner shape is CornerShapeType.Arc, so Circle with any other
        /// corner shape, or no setting at all, hides it. The observed names include the cap and
        /// corner-shape properties that this test reads.
        /// </summary>
        protected void CreateArcCornerRadius()
        {
            LongRowInfo longRowInfo = new LongRowInfo(this, LM.GetResource(35), RectangleOrMultiRouteCornerModeBit, delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return 0L;
                }
                return setting.SharedArcCornerRadius;
            }, delegate (IPCBDataCore core, long value)
            {
                core.CommandManager.Commands.SetCreatingObjectsArcCornerRadius.Exucecute(value);
            })
            {
                ObservePropertyNames = new[]
            {
                "SharedArcCornerRadius",
                "SharedLineCapType",
                "SharedCornerShapeType"
            },
                CustomVisibleFunc = delegate (IPCBDataCore cm)
                {
                    AbstractModeSetting setting = cm.Environment.GetModeSetting(cm.CommandManager.CurrentType);
                    if (setting == null)
                    {
                        return false;
                    }
                    if (setting.SharedLineCapType == LineCapType.Circle)
                    {
                        return setting.SharedCornerShapeType == CornerShapeType.Arc;
                    }
                    return false;
                }
            };
            rowInfos.Add(longRowInfo);
        }
        /// <summary>
        /// Read-only sibling of CreateArcCornerRadius under ReadOnlyArcCornerModeBit. It shows
        /// TempEnv.CreatingArcRadius, ignores writes, and uses the same Circle-plus-Arc visibility
        /// test.
        /// </summary>
        protected void CreateReadOnlyArcCornerRadius()
        {
            LongRowInfo longRowInfo = new LongRowInfo(this, LM.GetResource(35), ReadOnlyArcCornerModeBit, (x) => x.Environment.TempEnv.CreatingArcRadius, (x, value) => { })
            {
                ObservePropertyNames = new[]
            {
                StringResources.LookupString(3185),
                StringResources.LookupString(3142),
                StringResources.LookupString(3158),
                StringResources.LookupString(3114)
            },
                CustomVisibleFunc = delegate (IPCBDataCore cm)
                {
                    AbstractModeSetting setting = cm.Environment.GetModeSetting(cm.CommandManager.CurrentType);
                    if (setting == null)
                    {
                        return false;
                    }
                    if (setting.SharedLineCapType == LineCapType.Circle)
                    {
                        return setting.SharedCornerShapeType == CornerShapeType.Arc;
                    }
                    return false;
                }
            };
            // The element returned by CreateInputElement is disabled before the row is added, so
            // the value cannot be typed in.
            longRowInfo.CreateInputElement().IsEnabled = false;
            rowInfos.Add(longRowInfo);
        }
        /// <summary>
        /// Height-limit row for HeightLimitAreaModeBit commands, reading SharedHeightLimit (0 when
        /// no setting) and writing through SetCreatingObjectsHeightLimit.
        /// </summary>
        protected void CreateHeightLimit()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(477), HeightLimitAreaModeBit, delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return 0L;
                }
                return setting.SharedHeightLimit;
            }, delegate (IPCBDataCore core, long value)
            {
                core.CommandManager.Commands.SetCreatingObjectsHeightLimit.Exucecute(value);
            }));
        }
        /// <summary>
        /// Height row for AssemblyAreaModeBit commands; same fallback to 0 and command-based write
        /// as the height-limit row.
        /// </summary>
        protected void CreateHeight()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(476), AssemblyAreaModeBit, delegate (IPCBDataCore core)
            {
                AbstractModeSetting setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
                if (setting == null)
                {
                    return 0L;
                }
                return setting.SharedHeight;
            }, delegate (IPCBDataCore core, long value)
            {
                core.CommandManager.Commands.SetCreatingObjectsHeight.Exucecute(value);
            }));
        }
        /// <summary>
        /// Tuning row that reads and writes TuningNetLengthsMode.MaximumAmplitude directly. It is
        /// always visible during TUNING_NETLENGTHS or TUNING_DIFFERENTIALPAIRNETLENGTHS. For any
        /// other command in TuningModeBit it shows only while
        /// PCBRouteSetting.TuningNetLengthDuringRouting is true.
        /// </summary>
        protected void CreateMaximumAmplitude()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(549), TuningModeBit, (x) => x.Environment.Mode.TuningNetLengthsMode.MaximumAmplitude, (x, value) => x.Environment.Mode.TuningNetLengthsMode.MaximumAmplitude = value)
            {
                ObservePropertyNames = new[] { "MaximumAmplitude" },
                CustomVisibleFunc = (cm) => !cm.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS, PCBDetailCmdExecuteType.TUNING_NETLENGTHS) ? cm.Environment.PCBRouteSetting.TuningNetLengthDuringRouting : true
            });
        }
        /// <summary>
        /// Gap row with the same direct TuningNetLengthsMode access and the same visibility rule as
        /// CreateMaximumAmplitude.
        /// </summary>
        protected void CreateGap()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(462), TuningModeBit, (x) => x.Environment.Mode.TuningNetLengthsMode.Gap, (x, value) => x.Environment.Mode.TuningNetLengthsMode.Gap = value)
            {
                ObservePropertyNames = new[] { "Gap" },
                CustomVisibleFunc = (cm) => !cm.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS, PCBDetailCmdExecuteType.TUNING_NETLENGTHS) ? cm.Environment.PCBRouteSetting.TuningNetLengthDuringRouting : true
            });
        }
        /// <summary>
        /// Trimming-length row following the CreateMaximumAmplitude pattern: direct read and write
        /// of TuningNetLengthsMode.TrimmingLength, and hidden outside the two tuning commands
        /// unless tuning during routing is on.
        /// </summary>
        protected void CreateTrimmingLength()
        {
            rowInfos.Add(new LongRowInfo(this, LM.GetResource(1165), TuningModeBit, (x) => x.Environment.Mode.TuningNetLengthsMode.TrimmingLength, (x, value) => x.Environment.Mode.TuningNetLengthsMode.TrimmingLength = value)
            {
                ObservePropertyNames = new[] { "TrimmingLength" },
                CustomVisibleFunc = (cm) => !cm.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS, PCBDetailCmdExecuteType.TUNING_NETLENGTHS) ? cm.Environment.PCBRouteSetting.TuningNetLengthDuringRouting : true
            });
        }
    }
}
