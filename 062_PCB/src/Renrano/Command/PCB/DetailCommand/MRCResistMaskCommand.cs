/*
 * Reports pad stacks that lack a pad on a configured solder-resist or paste target layer.
 * CheckRegistMaskMain walks every pad stack and runs the resist check when IsCheckPad is set and
 * the paste check when IsCheckMetalMask is set. Each check skips stacks whose parent footprint
 * reference matches that check's own exclude list. Afterwards, when IsCheckVia is set, every via
 * stack gets the resist check with no exclusion. CheckMain and CheckPasteMain share one shape: for
 * each side the stack's LayerLength reaches, every target layer without a pad yields one error
 * from CreateError or CreatePasteError, and a true result means dest hit its limit and halts
 * everything.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Command.RuleCheck.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class MRCResistMaskCommand : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal MRCResistMaskCommand() : base()
        { }

        public bool Active(IRuleCheckSource source) 
            => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        /// <summary>
        /// An inactive rule returns false without reading the data source or building any errors.
        /// </summary>
        public bool Check(IRuleCheckSource source)
        {
            if (!this.Active(source))
            {
                return false;
            }
            // The `as` cast gives null when the setting is not an IRegistMaskRuleCheckSetting.
            return CheckRegistMaskMain(source.DataSource, source.GetSetting(this) as IRegistMaskRuleCheckSetting, source.GetDest());
        }

        private bool CheckRegistMaskMain(IRuleCheckDataSource data_source, IRegistMaskRuleCheckSetting setting, IRuleCheckDest dest)
        {
            IPCBDataCore core = data_source as IPCBDataCore;
            // The unit is read once and only used to format the stack view names placed in error
            // targets.
            UnitType type = core.Environment.Unit.ToUnitType();

            foreach (int id in core.DataManager.Objects.AllPadStackIDs)
            {
                PadStack stack = core.DataManager.Objects[id] as PadStack;
                // refe stays empty when the stack has no footprint parent, and an empty refe
                // bypasses both exclude lists, so such stacks are always checked.
                string refe = (stack.ParentData != null && stack.ParentData is FootPrint) ? stack.ParentData.SharedReference : string.Empty;
                if (setting.IsCheckPad)
                {
                    // The resist check uses ExcludeReferencesRegist and the paste check below uses
                    // ExcludeReferencesPaste, so a footprint can be excluded from one check and
                    // still be tested by the other. Each list is copied with ToList for every
                    // stack.
                    if (string.IsNullOrEmpty(refe) || !DRCPadOnViaCommand.CheckContainsWholeRefOrRefHeader(setting.ExcludeReferencesRegist.ToList(), refe))
                    {
                        // For each pad stack the resist check runs before the paste check, so a
                        // limit reached during the resist check skips the paste check for that
                        // stack and all later stacks.
                        if (CheckMain(setting, dest, type, stack))
                        {
                            return true;
                        }
                    }
                }
                if (setting.IsCheckMetalMask)
                {
                    if (string.IsNullOrEmpty(refe) || !DRCPadOnViaCommand.CheckContainsWholeRefOrRefHeader(setting.ExcludeReferencesPaste.ToList(), refe))
                    {
                        if (CheckPasteMain(setting, dest, type, stack))
                        {
                            return true;
                        }
                    }
                }
            }

            // Vias are visited only after all pad stacks, so a limit reached on pads means no via
            // is checked. The via loop uses resist targets only and has no reference exclusion.
            if (setting.IsCheckVia)
            {
                foreach (int id in core.DataManager.Objects.AllViaStackIDs)
                {
                    PadStack stack = core.DataManager.Objects[id] as PadStack;
                    if (CheckMain(setting, dest, type, stack))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The two sides are tested independently. For example, Type1 1 and Type2 255 check both
        /// the layer 1 and layer 255 resist targets, while a Type1 other than 1 skips the first
        /// side entirely.
        /// </summary>
        private bool CheckMain(IRegistMaskRuleCheckSetting setting, IRuleCheckDest dest, UnitType unit, PadStack stack)
        {
            LayerLength length = stack.GetLayerLength();
            switch (length.Type1)
            {
                case 1:
                    {
                        foreach (var config in ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(PCBMrcTargetLayerType.Resist, 1))
                        {
                            // A null pad for this side and target layer type counts as a missing
                            // resist opening; one error is added per missing target layer.
                            if (stack.GetPad(1, config.LayerType) == null)
                            {
                                dest.AddError(CreateError(setting, config, stack, unit));
                                if (dest.IsLimit())
                                {
                                    return true;
                                }
                            }
                        }
                        break;
                    }
            }
            switch (length.Type2)
            {
                case byte.MaxValue:
                    {
                        foreach (var config in ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(PCBMrcTargetLayerType.Resist, 255))
                        {
                            if (stack.GetPad(255, config.LayerType) == null)
                            {
                                dest.AddError(CreateError(setting, config, stack, unit));
                                if (dest.IsLimit())
                                {
                                    return true;
                                }
                            }
                        }
                        break;
                    }
            }
            return false;
        }

        /// <summary>
        /// Same shape as CheckMain, but each error also needs length.IsSMD. For a non-SMD stack the
        /// target lists are still walked, yet no paste error is ever added.
        /// </summary>
        private bool CheckPasteMain(IRegistMaskRuleCheckSetting setting, IRuleCheckDest dest, UnitType unit, PadStack stack)
        {
            LayerLength length = stack.GetLayerLength();
            switch (length.Type1)
            {
                case 1:
                    {
                        foreach (var config in ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(PCBMrcTargetLayerType.Paste, 1))
                        {
                            if (length.IsSMD && stack.GetPad(1, config.LayerType) == null)
                            {
                                dest.AddError(CreatePasteError(setting, config, stack, unit));
                                if (dest.IsLimit())
                                {
                                    return true;
                                }
                            }
                        }
                        break;
                    }
            }
            switch (length.Type2)
            {
                case byte.MaxValue:
                    {
                        foreach (var config in ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(PCBMrcTargetLayerType.Paste, 255))
                        {
                            if (length.IsSMD && stack.GetPad(255, config.LayerType) == null)
                            {
                                dest.AddError(CreatePasteError(setting, config, stack, unit));
                                if (dest.IsLimit())
                                {
                                    return true;
                                }
                            }
                        }
                        break;
                    }
            }
            return false;
        }

        /// <summary>
        /// The error target pairs the stack's unit-formatted view name with the layer type, and the
        /// point is the stack centre.
        /// </summary>
        private MrcErrorConfig CreateError(IRegistMaskRuleCheckSetting setting, IPcbMrcTargetLayer layer, PadStack stack, UnitType unit)
            => new MrcErrorConfig()
                .SetType(((IRuleCheckActiveSetting)setting).ToErrorType(), MRCCheckType.ResistExistence)
                .SetLayer(layer.LayerNumber)
                .SetTarget(stack.ViewName(unit), layer.LayerType)
                .SetPoint(stack.CenterPoint());

        /// <summary>
        /// Identical to CreateError except for the MetalmaskExistence check type, so paste and
        /// resist findings can be told apart in dest.
        /// </summary>
        private MrcErrorConfig CreatePasteError(IRegistMaskRuleCheckSetting setting, IPcbMrcTargetLayer layer, PadStack stack, UnitType unit)
            => new MrcErrorConfig()
                .SetType(((IRuleCheckActiveSetting)setting).ToErrorType(), MRCCheckType.MetalmaskExistence)
                .SetLayer(layer.LayerNumber)
                .SetTarget(stack.ViewName(unit), layer.LayerType)
                .SetPoint(stack.CenterPoint());
    }
}
