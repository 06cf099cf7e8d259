/*
 * Reports direction items that must be checked but have not been, in three groups: component, net
 * and other. Each group is counted on its own and adds at most one error, whose measured value is
 * the number of unchecked required items and whose setting value is the group's total size. The
 * error limit is tested after each added error, and reaching it returns true before the later
 * groups are counted.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCUnCheckedDirectionCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCUnCheckedDirectionCommand()
        {
        }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }

            return Check(source.DataSource, source.GetSetting(this));
        }

        private bool Check(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var core = p as IPCBDataCore;
            var dataManager = core.DataManager;
            var errorDictionary = dataManager.ErrorDataDictionary;
            var errorType = ((IRuleCheckActiveSetting)x).ToErrorType();

            // Only items marked as required count; items already checked or not required are
            // ignored. With ten component items of which three are required and unchecked, the
            // error measures 3 against 10.
            var libraryUnChecked = 0;
            foreach (var pcbDirectionComponent in core.Environment.PCBDirection.Component)
            {
                if (pcbDirectionComponent.MustBeChecked && !pcbDirectionComponent.Checked)
                {
                    libraryUnChecked++;
                }
            }

            // No error is logged for a group with nothing unchecked, so a fully checked board adds
            // nothing.
            if (libraryUnChecked > 0)
            {
                errorDictionary.AddDrcError(new DrcErrorConfig()
                    .SetType(errorType, DRCCheckType.UnCheckedDirectionLibrary)
                    .Setmeasuredvalue(libraryUnChecked)
                    .SetSettingValue(core.Environment.PCBDirection.Component.Count));
                // Stopping here leaves the net and other groups uncounted.
                if (core.Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                {
                    return true;
                }
            }

            var netUnChecked = 0;
            foreach (var pcbDirectionComponent in core.Environment.PCBDirection.Net)
            {
                if (pcbDirectionComponent.MustBeChecked && !pcbDirectionComponent.Checked)
                {
                    netUnChecked++;
                }
            }

            if (netUnChecked > 0)
            {
                errorDictionary.AddDrcError(new DrcErrorConfig()
                    .SetType(errorType, DRCCheckType.UnCheckedDirectionNet)
                    .Setmeasuredvalue(netUnChecked)
                    .SetSettingValue(core.Environment.PCBDirection.Net.Count));
                if (core.Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                {
                    return true;
                }
            }

            // Other items are counted last, so they are reached only when the first two groups did
            // not hit the limit.
            var otherUnChecked = 0;
            foreach (var pcbDirectionComponent in core.Environment.PCBDirection.Other)
            {
                if (pcbDirectionComponent.MustBeChecked && !pcbDirectionComponent.Checked)
                {
                    otherUnChecked++;
                }
            }

            if (otherUnChecked > 0)
            {
                errorDictionary.AddDrcError(new DrcErrorConfig()
                    .SetType(errorType, DRCCheckType.UnCheckedDirectionOther)
                    .Setmeasuredvalue(otherUnChecked)
                    .SetSettingValue(core.Environment.PCBDirection.Other.Count));
                if (core.Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                {
                    return true;
                }
            }

            // False means the limit was not reached, whether or not errors were added.
            return false;
        }
    }
}
