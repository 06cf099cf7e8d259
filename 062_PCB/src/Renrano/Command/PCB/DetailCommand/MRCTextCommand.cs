/*
 * Verifies that texts and footprint attribute texts on configured layers have an allowed rotation
 * and the expected mirror state. Check runs the angle pass and then, only if that pass did not
 * reach dest's limit, the mirror pass. Each pass walks the setting's TextAngles entries. For every
 * enabled entry it scans the attribute texts and texts inside each footprint, then every
 * standalone text, testing only visible items on one of the entry's layers. A true from any test
 * means dest is full and ends both passes at once.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.RuleCheck.Interface;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Command.PCB.DetailCommand
{
    public class MRCTextCommand : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal MRCTextCommand() : base()
        { }

        public bool Active(IRuleCheckSource source)
            => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

        public bool Check(IRuleCheckSource source)
        {
            if (!this.Active(source))
            {
                return false;
            }
            // The `as` cast gives null when the setting is not an ITextRuleCheckSetting.
            return CheckTextMain(source.DataSource, source.GetSetting(this) as ITextRuleCheckSetting, source.GetDest());
        }

        /// <summary>
        /// The || short-circuits: when the angle pass hits dest's limit, the mirror pass never
        /// runs.
        /// </summary>
        private bool CheckTextMain(IRuleCheckDataSource data_source, ITextRuleCheckSetting setting, IRuleCheckDest dest)
            => this.CheckAngle(data_source, setting, dest) || this.CheckMirror(data_source, setting, dest);

        /// <summary>
        /// Each enabled entry builds its own allowed-angle list and label, then scans all items
        /// against that entry's layers, so one item can be tested once per entry whose layers
        /// include it.
        /// </summary>
        public bool CheckAngle(IRuleCheckDataSource data_source, ITextRuleCheckSetting setting, IRuleCheckDest dest)
        {
            foreach (var text_angle in setting.TextAngles)
            {
                if (!text_angle.Enabled)
                {
                    continue;
                }
                // Example: with Angle0 and Angle180 set, types is {0, 180_000_000_000} and message
                // is "0/180". With no flag set, types is empty and every matching item is
                // reported.
                List<long> types = new List<long>();
                string message = string.Empty;
                if (text_angle.Angle0)
                {
                    types.Add(0);
                    message += "0";
                }
                if (text_angle.Angle90)
                {
                    types.Add(90_000_000_000);
                    message += message.IsEmpty() ? "90" : "/90";
                }
                if (text_angle.Angle180)
                {
                    types.Add(180_000_000_000);
                    message += message.IsEmpty() ? "180" : "/180";
                }
                if (text_angle.Angle270)
                {
                    types.Add(270_000_000_000);
                    message += message.IsEmpty() ? "270" : "/270";
                }

                List<LayerDef> layers = text_angle.LayerSets.ToList();

                // The data source is cast again for every entry; a non-IPCBDataCore source makes
                // core null.
                IPCBDataCore core = data_source as IPCBDataCore;

                foreach (var footprint in core.DataManager.Objects.For<FootPrint>(core.DataManager.Objects.SymbolIDs))
                {
                    foreach (var data in footprint.SharedInnerObjects.AttributeTexts)
                    {
                        if (CheckDrawingLayer(data, layers) && CheckMain(setting, dest, data, message, types))
                        {
                            return true;
                        }
                    }
                    foreach (var data in footprint.SharedInnerObjects.Texts)
                    {
                        if (CheckDrawingLayer(data, layers) && CheckMain(setting, dest, data, message, types))
                        {
                            return true;
                        }
                    }
                }

                // Standalone texts are scanned after every footprint's inner items, which fixes
                // the order of errors in dest.
                foreach (var data in core.DataManager.Objects.For<Text>(core.DataManager.Objects.TextIDs))
                {
                    if (CheckDrawingLayer(data, layers) && CheckMain(setting, dest, data, message, types))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The expected mirror state comes from the entry's position in TextAngles, not from any
        /// per-item value.
        /// </summary>
        public bool CheckMirror(IRuleCheckDataSource data_source, ITextRuleCheckSetting rule_check_setting, IRuleCheckDest dest)
        {
            int loop = -1;

            foreach (var text_angle in rule_check_setting.TextAngles)
            {
                // loop starts at -1, so the first entry sets it to 1 and every later entry sets it
                // to byte.MaxValue. It is updated before the skip test, so a skipped first entry
                // still makes the next entry a later one.
                loop = loop < 0 ? 1 : byte.MaxValue;

                // Entries with Mirror set are skipped by this pass altogether, as are disabled
                // ones.
                if (!text_angle.Enabled || text_angle.Mirror)
                {
                    continue;
                }

                // b is false only for the first entry, so items matched by the first entry must be
                // unmirrored and those matched by any later entry must be mirrored.
                bool b = loop == byte.MaxValue;

                List<LayerDef> layers = text_angle.LayerSets.ToList();

                IPCBDataCore core = data_source as IPCBDataCore;

                foreach (var footprint in core.DataManager.Objects.For<FootPrint>(core.DataManager.Objects.SymbolIDs))
                {
                    foreach (var data in footprint.SharedInnerObjects.AttributeTexts)
                    {
                        if (CheckDrawingLayer(data, layers) && CheckMain(rule_check_setting, dest, data, b))
                        {
                            return true;
                        }
                    }
                    foreach (var data in footprint.SharedInnerObjects.Texts)
                    {
                        if (CheckDrawingLayer(data, layers) && CheckMain(rule_check_setting, dest, data, b))
                        {
                            return true;
                        }
                    }
                }

                foreach (var data in core.DataManager.Objects.For<Text>(core.DataManager.Objects.TextIDs))
                {
                    if (CheckDrawingLayer(data, layers) && CheckMain(rule_check_setting, dest, data, b))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Attribute texts use GetAttributeVisible in place of SharedVisible, so a hidden attribute
        /// text is never tested even when the object itself is visible.
        /// </summary>
        private bool CheckDrawingLayer(AbstractData data, List<LayerDef> list)
        {
            AttributeText text = data as AttributeText;
            if (text != null)
            {
                if (!text.GetAttributeVisible())
                {
                    return false;
                }
            }
            else if (!data.SharedVisible)
            {
                return false;
            }
            // An item matches only when both layer number and layer type equal some entry in the
            // list. The while returns on its first pass, so it acts as a single test.
            foreach (LayerDef layer in list)
            {
                if (data.SharedLayer == layer.LayerNo)
                {
                    while (data.SharedLayerType == layer.LayerType)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
 
        /// <summary>
        /// Needs an exact match of SharedAngle against the list, so any other value is reported.
        /// The error carries the measured angle and the allowed-angle label built in CheckAngle.
        /// </summary>
        private bool CheckMain(ITextRuleCheckSetting setting, IRuleCheckDest dest, AbstractData data, string angle_text, List<long> angles)
        {
            ErrorType error_type = ((IRuleCheckActiveSetting)setting).ToErrorType();
            bool contains = angles.Contains(data.SharedAngle);
            if (!contains)
            {
                dest.AddError(new MrcErrorConfig()
                    .SetType(error_type, MRCCheckType.TextAngle)
                    .SetLayer(data.SharedLayer)
                    .SetTarget(data.SharedLayerType, data.ItemType.ToDescription())
                    .SetMeasuredvalue(data.SharedAngle)
                    .SetSettingAngle(angle_text)
                    .SetPoint(data.CenterPoint()));
                if (dest.IsLimit())
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Reports when the item's mirror flag differs from the one its entry expects. No measured
        /// value is set, only layer, target and centre point.
        /// </summary>
        private bool CheckMain(ITextRuleCheckSetting setting, IRuleCheckDest dest, AbstractData data, bool expected_mirror)
        {
            ErrorType error_type = ((IRuleCheckActiveSetting)setting).ToErrorType();
            bool mirror = data.SharedMirror;
            if (mirror != expected_mirror)
            {
                dest.AddError(new MrcErrorConfig()
                    .SetType(error_type, MRCCheckType.TextMirror)
                    .SetLayer(data.SharedLayer)
                    .SetTarget(data.SharedLayerType, data.ItemType.ToDescription())
                    .SetPoint(data.CenterPoint()));
                if (dest.IsLimit())
                {
                    return true;
                }

            }
            return false;
        }
    }
}
