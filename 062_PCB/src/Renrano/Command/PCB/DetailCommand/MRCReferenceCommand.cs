/*
 * Checks the reference text of each footprint and reports misplaced, missing, duplicated or hidden
 * references to the rule-check destination. Check tests the active setting first. The data-source
 * overload then walks the footprints on layers 1 and 255 and runs two checks for each: the
 * layer-match check, then the per-target-layer count check for each configured target layer. Each
 * private check returns true only after dest reports its limit, and callers pass that true
 * straight up, so the whole run stops at the first limit hit.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Command.RuleCheck.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class MRCReferenceCommand : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal MRCReferenceCommand() : base()
        { }

        /// <summary>
        /// A direct cast, so a setting that does not implement IRuleCheckActiveSetting throws
        /// instead of reading as inactive.
        /// </summary>
        public bool Active(IRuleCheckSource source) 
            => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        /// <summary>
        /// The &amp;&amp; short-circuits, so an inactive rule touches no data and returns false.
        /// The `as` cast gives null when the setting is not an IReferenceRuleCheckSetting.
        /// </summary>
        public bool Check(IRuleCheckSource source)
            => this.Active(source) && CheckRefMain(source.DataSource, source.GetSetting(this) as IReferenceRuleCheckSetting, source.GetDest());

        /// <summary>
        /// Reports every reference attribute text whose layer number differs from its footprint's
        /// layer. Only the number is compared here; layer type is left to the target-layer
        /// overload.
        /// </summary>
        private bool CheckRefMain(FootPrint footprint, IReferenceRuleCheckSetting setting, IRuleCheckDest dest)
        {
            ErrorType error_type = ((IRuleCheckActiveSetting)setting).ToErrorType();
            foreach (AttributeText at in footprint.GetInnerAttributeTexts(DefinitionedAttribute.Reference.ToString()))
            {
                if (at.SharedLayer == footprint.SharedLayer)
                {
                    continue;
                }
                dest.AddError(new MrcErrorConfig()
                    .SetType(error_type, MRCCheckType.ReferenceLayer)
                    .SetLayer(at.SharedLayer)
                    .SetTarget(at.SharedLayerType, footprint.Reference)
                    .SetPoint(at.CenterPoint()));
                // Later texts are still reported until dest says its limit is reached; then true
                // ends the whole run.
                if (!dest.IsLimit()) continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counts reference texts whose layer number and layer type both equal this target layer.
        /// With 0 texts it reports ReferenceCount with measured value 0 and skips the visibility
        /// test. With 1 text only visibility is tested. With 3 texts visibility is tested, then
        /// ReferenceCount is reported with measured value 3.
        /// </summary>
        private bool CheckRefMain(FootPrint footprint, IReferenceRuleCheckSetting setting, IRuleCheckDest dest, IPcbMrcTargetLayer target_layer)
        {
            int count = 0;

            ErrorType error_type = ((IRuleCheckActiveSetting)setting).ToErrorType();
            foreach (AttributeText at in footprint.GetInnerAttributeTexts(DefinitionedAttribute.Reference.ToString()))
            {
                if (at.SharedLayer == target_layer.LayerNumber && at.SharedLayerType == target_layer.LayerType)
                {
                    count++;
                }
            }
            if (count == 0)
            {
                dest.AddError(new MrcErrorConfig()
                    .SetType(error_type, MRCCheckType.ReferenceCount)
                    .SetLayer(target_layer.LayerNumber)
                    .SetTarget(target_layer.LayerType, footprint.Reference)
                    .SetPoint(footprint.CenterPoint())
                    .SetMeasuredvalue(0));
                if (dest.IsLimit())
                {
                    return true;
                }
                return false;
            }
            // Visibility comes from the footprint's reference attribute as a whole, not from the
            // individual texts counted above.
            if (!footprint.GetAttributeVisible(DefinitionedAttribute.Reference.ToString()))
            {
                dest.AddError(new MrcErrorConfig()
                    .SetType(error_type, MRCCheckType.ReferenceVisible)
                    .SetLayer(target_layer.LayerNumber)
                    .SetTarget(DefinitionedAttribute.Reference.ToString(), footprint.Reference)
                    .SetPoint(footprint.CenterPoint()));
                if (dest.IsLimit())
                {
                    return true;
                }
            }
            if (count == 1)
            {
                return false;
            }
            dest.AddError(new MrcErrorConfig()
                .SetType(error_type, MRCCheckType.ReferenceCount)
                .SetLayer(target_layer.LayerNumber)
                .SetTarget(target_layer.LayerType, footprint.Reference)
                .SetPoint(footprint.CenterPoint())
                .SetMeasuredvalue(count));
            if (dest.IsLimit())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The target layer lists for layers 1 and 255 are fetched once, before the loop, and
        /// reused for every footprint.
        /// </summary>
        private bool CheckRefMain(IRuleCheckDataSource data_source, IReferenceRuleCheckSetting setting, IRuleCheckDest dest)
        {
            IPCBDataCore core = data_source as IPCBDataCore;

            var top_layers = ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(1);
            var bottom_layers = ((IPcbMrcRuleCheckSetting)setting).GetTargetLayers(255);

            // A footprint on any layer other than 1 or 255 matches neither branch below and is
            // never checked.
            foreach (FootPrint footprint in core.DataManager.Objects.For<FootPrint>(core.DataManager.Objects.SymbolIDs))
            {
                // Layer 1 footprints are gated by IsEnabledTop and layer 255 footprints by
                // IsEnabledBottom, so a disabled side is skipped entirely.
                if(footprint.SharedLayer == 1 && !setting.IsEnabledTop)
                {
                    continue;
                }
                if (footprint.SharedLayer == 255 && !setting.IsEnabledBottom)
                {
                    continue;
                }

                if (footprint.SharedLayer == 1)
                {
                    // The layer-match check runs before the target-layer checks, so its errors
                    // come first in dest for each footprint.
                    if (CheckRefMain(footprint, setting, dest))
                    {
                        return true;
                    }
                    foreach (var config in top_layers)
                    {
                        if (CheckRefMain(footprint, setting, dest, config))
                        {
                            return true;
                        }
                    }
                }
                if (footprint.SharedLayer == 255)
                {
                    if (CheckRefMain(footprint, setting, dest))
                    {
                        return true;
                    }
                    foreach (var config in bottom_layers)
                    {
                        if (CheckRefMain(footprint, setting, dest, config))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
